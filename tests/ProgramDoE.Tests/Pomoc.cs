using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ProgramDoE.Dane;
using ProgramDoE.Formularze;
using ProgramDoE.Operacje;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ProgramDoE.Tests
{
    /// <summary>
    /// Wspólne kroki testów: okno główne w wybranym języku, zamykanie komunikatów i wywoływanie
    /// prywatnych zdarzeń formularzy tak, jak robi to kliknięcie.
    /// </summary>
    static class Pomoc
    {
        public static void UstawJezyk(string kultura)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(kultura);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(kultura);
        }

        public static FormMain OknoGlowne(string kultura)
        {
            Properties.Settings.Default.Lang = kultura == "pl-PL" ? "POL" : "ENG";
            Properties.Settings.Default.Style = "dark";
            UstawJezyk(kultura);
            FormMain okno = new FormMain();
            okno.Show();
            return okno;
        }

        /// <summary>
        /// Wykonuje akcję, zamykając każde okno komunikatu, które w tym czasie się pokaże; zwraca
        /// ich teksty.
        /// </summary>
        public static List<string> ZKomunikatami(Action akcja)
        {
            List<string> teksty = new List<string>();
            System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        teksty.Add(Pole<string>(f, "msgbox_text"));
                        f.Close();
                    }
            };
            zegar.Start();
            try { akcja(); }
            finally { zegar.Stop(); zegar.Dispose(); }
            return teksty;
        }

        /// <summary>
        /// Wykonuje akcję, wybierając podany plik w oknie otwierania pliku, jak użytkownik (nazwa
        /// pliku i Open); zwraca teksty komunikatów, które potem się pokażą.
        /// </summary>
        public static List<string> ZPlikiem(string plik, Action akcja)
        {
            System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer { Interval = 50 };
            zegar.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm").ToList())
                {
                    f.Controls.OfType<ComboBox>().First(k => k.GetType() == typeof(ComboBox) && k.DropDownStyle != ComboBoxStyle.DropDownList).Text = plik;
                    f.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
                }
            };
            zegar.Start();
            try { return ZKomunikatami(akcja); }
            finally { zegar.Stop(); zegar.Dispose(); }
        }

        /// <summary>
        /// Wykonuje akcję i przywraca zapisane ustawienia języka i stylu.
        /// </summary>
        public static void ZUstawieniami(Action akcja)
        {
            Properties.Settings.Default.Reload();
            string jezyk = Properties.Settings.Default.Lang, styl = Properties.Settings.Default.Style;
            try { akcja(); }
            finally
            {
                Properties.Settings.Default.Lang = jezyk;
                Properties.Settings.Default.Style = styl;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Pole (także prywatne) obiektu lub jego klasy bazowej, np. kontrolka formularza.
        /// </summary>
        public static T Pole<T>(object obiekt, string nazwa)
        {
            for (Type t = obiekt.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo pole = t.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (pole != null)
                    return (T)pole.GetValue(obiekt);
            }
            throw new MissingFieldException(obiekt.GetType().Name, nazwa);
        }

        /// <summary>
        /// Wywołuje obsługę zdarzenia formularza (np. "buttonOK_Click"), także z klasy bazowej.
        /// </summary>
        public static void Kliknij(object obiekt, string metoda)
        {
            for (Type t = obiekt.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (m != null)
                {
                    m.Invoke(obiekt, new object[] { obiekt, EventArgs.Empty });
                    return;
                }
            }
            throw new MissingMethodException(obiekt.GetType().Name, metoda);
        }

        public static PlanEksperymentow Plan(FormMain okno)
        {
            return Pole<PlanEksperymentow>(okno, "aktualnyPlan");
        }

        /// <summary>
        /// Otwiera okno nowego planu jak FormMain.NowyForm (bez czekania na nie).
        /// </summary>
        public static FormNowyPlan OknoNowegoPlanu(FormMain okno)
        {
            okno.WyczyscForm(nowyPlan: true);
            FormNowyPlan nowy = new FormNowyPlan(parent: okno, plan: Plan(okno), kolory: Pole<Kolory>(okno, "kolory"));
            nowy.Show();
            return nowy;
        }

        /// <summary>
        /// Wpisuje nazwę, minimum i maksimum w okno zmiennej i zatwierdza je; zwraca komunikaty.
        /// </summary>
        public static List<string> Zatwierdz(Form okno, string nazwa, string min, string max)
        {
            okno.Show();
            Pole<TextBox>(okno, "textBoxNazwa").Text = nazwa;
            Pole<TextBox>(okno, "textBoxMin").Text = min;
            Pole<TextBox>(okno, "textBoxMax").Text = max;
            return ZKomunikatami(() => Kliknij(okno, "buttonOK_Click"));
        }

        public static List<string> DodajZmienna(FormNowyPlan nowy, string nazwa, string min, string max)
        {
            return Zatwierdz(new FormNowyPlan_Zmienna_Dodaj(nowy, nowy.aktualnyPlan, nowy.kolory), nazwa, min, max);
        }

        /// <summary>
        /// Plan wybranego rodzaju (pozycja listy comboBoxPlan) ze zmiennymi głównymi podanymi
        /// trójkami nazwa, minimum, maksimum, wygenerowany przyciskiem OK okna nowego planu.
        /// </summary>
        public static PlanEksperymentow NowyPlan(FormMain okno, int rodzajPlanu, params string[] zmienne)
        {
            FormNowyPlan nowy = OknoNowegoPlanu(okno);
            Pole<ComboBox>(nowy, "comboBoxPlan").SelectedIndex = rodzajPlanu;
            for (int i = 0; i < zmienne.Length; i += 3)
                DodajZmienna(nowy, zmienne[i], zmienne[i + 1], zmienne[i + 2]);
            Generuj(nowy);
            return Plan(okno);
        }

        public static List<string> Generuj(FormNowyPlan nowy)
        {
            return ZKomunikatami(() => Kliknij(nowy, "buttonOK_Click"));
        }

        /// <summary>
        /// Każda komórka siatki mieści swoją wartość; pod Mono komórka niższa od wiersza tekstu i 4 px
        /// nie pokazuje jej wcale.
        /// </summary>
        public static void WartosciWidoczne(DataGridView siatka)
        {
            foreach (DataGridViewCell komorka in siatka.Rows.Cast<DataGridViewRow>().SelectMany(w => w.Cells.Cast<DataGridViewCell>()))
            {
                Size tekst = TextRenderer.MeasureText(komorka.FormattedValue.ToString(), komorka.InheritedStyle.Font);
                Xunit.Assert.True(tekst.Width <= komorka.Size.Width && tekst.Height + 4 <= komorka.Size.Height, komorka.FormattedValue + " " + komorka.Size);
            }
        }

        /// <summary>
        /// Zaznacza zmienne na liście okna efektu współdziałania lub zmiennej ułamkowej.
        /// </summary>
        static void Zaznacz(Form okno, params string[] nazwy)
        {
            okno.Show();
            CheckedListBox lista = Pole<CheckedListBox>(okno, "checkedListBoxZmienne");
            foreach (string nazwa in nazwy)
                lista.SetItemChecked(lista.Items.IndexOf(nazwa), true);
        }

        public static List<string> DodajEfekt(FormNowyPlan nowy, params string[] nazwy)
        {
            FormNowyPlan_EfektWspoldzialania_Dodaj efekt = new FormNowyPlan_EfektWspoldzialania_Dodaj(nowy, nowy.aktualnyPlan, nowy.kolory);
            Zaznacz(efekt, nazwy);
            List<string> komunikaty = ZKomunikatami(() => Kliknij(efekt, "buttonOK_Click"));
            efekt.Close();
            return komunikaty;
        }

        public static List<string> DodajUlamkowa(FormNowyPlan nowy, string nazwa, string min, string max, params string[] generujace)
        {
            FormNowyPlan_Zmienna_Ulamkowa_Dodaj ulamkowa = new FormNowyPlan_Zmienna_Ulamkowa_Dodaj(nowy, nowy.aktualnyPlan, nowy.kolory);
            Zaznacz(ulamkowa, generujace);
            List<string> komunikaty = Zatwierdz(ulamkowa, nazwa, min, max);
            ulamkowa.Close();
            return komunikaty;
        }
    }
}
