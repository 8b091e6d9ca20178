/*
 * Collects a name and a numeric range for a plan variable and saves it as a new main variable or
 * over the one being edited. The OK handler parses both bounds and hands them to the virtual
 * Zapisz, which subclasses override to add their own choices before calling ZapiszZmienna.
 * ZapiszZmienna adds or edits the entry, rebuilds interaction effects that use an edited variable,
 * then refreshes the parent plan form and closes. WolnyIndeks and WolnyZnak pick the index and
 * sign of a new entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ProgramDoE.Dane;
using ProgramDoE.Operacje;

namespace ProgramDoE.Formularze
{
    /// <summary>
    /// Dodawanie zmiennej głównej: nazwa, minimum i maksimum. Formularze zmiennej ułamkowej i
    /// formularze edycji dziedziczą z niego; przy edycji pole edytowana wskazuje zmienianą zmienną.
    /// </summary>
    public partial class FormNowyPlan_Zmienna_Dodaj : Form
    {
        protected FormNowyPlan formNowyPlan;
        protected PlanEksperymentow aktualnyPlan;
        /// <summary>
        /// Null while adding. Edit subclasses set it in their constructor, and ZapiszZmienna
        /// branches on it.
        /// </summary>
        protected Zmienna edytowana;

        public Kolory kolory;

        public FormNowyPlan_Zmienna_Dodaj(FormNowyPlan parent, PlanEksperymentow plan, Kolory kolory)
        {
            this.kolory = kolory;
            this.formNowyPlan = parent;
            this.aktualnyPlan = plan;
            InitializeComponent();
            DostosujKolory();

            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
            {
                this.Text = "Dodaj zmienną";
                labelNazwa.Text = "Nazwa:";
                labelMax.Text = "Maksimum:";
                buttonCofnij.Text = "Anuluj";
            }
            else
            {
                this.Text = "Add variable";
                labelNazwa.Text = "Name:";
                labelMax.Text = "Maximum:";
                buttonCofnij.Text = "Cancel";
            }
        }

        public void DostosujKolory()
        {
            this.BackColor = kolory.glowny;
            this.ForeColor = kolory.czcionkaJasny;

            textBoxNazwa.BackColor = kolory.textbox;
            textBoxMin.BackColor = kolory.textbox;
            textBoxMax.BackColor = kolory.textbox;
            textBoxNazwa.ForeColor = kolory.czcionkaCiemny;
            textBoxMin.ForeColor = kolory.czcionkaCiemny;
            textBoxMax.ForeColor = kolory.czcionkaCiemny;

            buttonOK.BackColor = kolory.button;
            buttonCofnij.BackColor = kolory.button;
            buttonOK.ForeColor = kolory.czcionkaPrzycisk;
            buttonCofnij.ForeColor = kolory.czcionkaPrzycisk;
        }

        /// <summary>
        /// Najmniejszy indeks bez zmiennej planu. Człony kwadratowe się nie liczą, bo
        /// UzupelnijZmienneKwadratowe numeruje je od nowa od liczby zmiennych.
        /// </summary>
        internal static int WolnyIndeks(PlanEksperymentow plan)
        {
            // Counts up from 1 over entries with potega 1. With such entries at 1, 2 and 4 it
            // returns 3, and on an empty plan it returns 1.
            int indeks = 1;
            while (plan.zmienne.Exists(p => p.indeks == indeks && p.potega == 1))
                indeks++;
            return indeks;
        }

        /// <summary>
        /// Pierwsza litera z LiteraZLiczby, której nie ma jeszcze żadna zmienna planu.
        /// </summary>
        internal static string WolnyZnak(PlanEksperymentow plan)
        {
            // Stops after 26 tries even if every tried letter is taken, and then returns
            // LiteraZLiczby(26).
            int numer = 0;
            while (numer < 26 && plan.zmienne.Exists(p => p.znak == OperacjeForm.LiteraZLiczby(numer)))
                numer++;
            return OperacjeForm.LiteraZLiczby(numer);
        }

        protected virtual void Zapisz(string nazwa, double min, double max)
        {
            // A main variable has no interacting variables, so an empty list is passed.
            ZapiszZmienna(nazwa, min, max, true, new List<Zmienna>());
        }

        /// <summary>
        /// Przy edycji wpisy, które trzymały stary obiekt, dostają nowy, a efekty współdziałania z
        /// tą zmienną biorą jej nową nazwę i zakres.
        /// </summary>
        protected void ZapiszZmienna(string nazwa, double min, double max, bool glowna, List<Zmienna> zmienneWspoldzialajace)
        {
            // A new entry gets the lowest free index and sign. The flags glowna and !glowna mark
            // it as main or fractional, never as an effect.
            if (edytowana == null)
                aktualnyPlan.DodajZmienna(WolnyIndeks(aktualnyPlan), WolnyZnak(aktualnyPlan), 1, nazwa, min, max, glowna, !glowna, false, zmienneWspoldzialajace);
            else
            {
                aktualnyPlan.EdytujZmienna(edytowana.indeks, nazwa, -1, min, max, glowna, !glowna, false, zmienneWspoldzialajace);
                formNowyPlan.PoprawZmienneWspoldzialajace(edytowana.indeks, nazwa);

                // FindAll returns a separate list, so removing entries from aktualnyPlan.zmienne
                // inside the loop does not disturb the enumeration. Each effect is re-added under
                // its own index, so DodajEfekt recomputes its sign, name and range from its
                // current variables.
                foreach (Zmienna z in aktualnyPlan.zmienne.FindAll(p => p.efektWspoldzialania && p.zmienneWspoldzialajace.Exists(w => w.indeks == edytowana.indeks)))
                {
                    aktualnyPlan.UsunZmienna(z);
                    FormNowyPlan_EfektWspoldzialania_Dodaj.DodajEfekt(aktualnyPlan, z.indeks, z.zmienneWspoldzialajace);
                }
            }

            // Odświeża też listę formularza planu; człony kwadratowe biorą nowy zakres, a przyciski
            // zmiennej ułamkowej i efektu współdziałania liczbę zmiennych głównych.
            formNowyPlan.UstawZmienneDoPlanu();
            formNowyPlan.UstawOdpowiedniePrzyciski();
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            double min, max;
            // Commas become dots before parsing with the invariant culture, so both "2,5" and
            // "2.5" give 2.5. The maximum is parsed only if the minimum succeeded. Any failure,
            // such as an empty box, shows an error and keeps the form open.
            if (double.TryParse(textBoxMin.Text.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out min) &&
                double.TryParse(textBoxMax.Text.Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out max))
            {
                // The name is passed on unchecked, and the two bounds are not compared with each
                // other.
                Zapisz(textBoxNazwa.Text, min, max);
            }
            else
            {
                string blad;
                string tytul;

                if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                {
                    tytul = "Błąd";
                    blad = "Nieprawidłowy format liczby!\nSpróbuj ponownie.";
                }
                else
                {
                    tytul = "Error";
                    blad = "Wrong number format!\nTry again.";
                }
                MessageBox.Show(blad, tytul, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void buttonCofnij_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
