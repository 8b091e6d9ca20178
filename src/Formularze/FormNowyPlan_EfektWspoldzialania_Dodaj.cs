/*
 * Builds an interaction effect from two or more ticked main or fractional variables and stores it
 * as a new plan entry, or as a replacement for the entry being edited. The constructor fills the
 * check list from zmienneDoWyboru in the same order, so a ticked row index maps straight back to a
 * variable. WybraneZmienne turns the ticks into variables, DodajEfekt derives the effect's sign,
 * name and range, and the OK handler picks the index, calls both and refreshes the plan form. Both
 * static helpers are also used by the variable forms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ProgramDoE.Dane;
using ProgramDoE.Operacje;

namespace ProgramDoE.Formularze
{
    /// <summary>
    /// Dodawanie efektu współdziałania wybranych zmiennych głównych lub ułamkowych. Znak efektu to
    /// znaki tych zmiennych po kolei, nazwa to ich nazwy połączone znakiem ×, a zakres, jak przy
    /// członach kwadratowych, to iloczyny ich minimów i maksimów.
    /// </summary>
    public partial class FormNowyPlan_EfektWspoldzialania_Dodaj : Form
    {
        protected FormNowyPlan formNowyPlan;
        protected PlanEksperymentow aktualnyPlan;
        /// <summary>
        /// Null when adding. The edit subclass sets it after this constructor has run, so the OK
        /// handler chooses between adding and replacing at click time.
        /// </summary>
        protected Zmienna edytowana;
        /// <summary>
        /// Row i of checkedListBoxZmienne is zmienneDoWyboru[i]. Sorting the list or inserting
        /// items into it would break that mapping.
        /// </summary>
        protected List<Zmienna> zmienneDoWyboru;

        public Kolory kolory;

        public FormNowyPlan_EfektWspoldzialania_Dodaj(FormNowyPlan parent, PlanEksperymentow plan, Kolory kolory)
        {
            this.kolory = kolory;
            this.formNowyPlan = parent;
            this.aktualnyPlan = plan;
            InitializeComponent();
            DostosujKolory();

            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
            {
                this.Text = "Dodaj efekt współdziałania";
                labelZmienne.Text = "Zmienne współdziałające:";
                buttonCofnij.Text = "Anuluj";
            }
            else
            {
                this.Text = "Add interaction effect";
                labelZmienne.Text = "Interacting variables:";
                buttonCofnij.Text = "Cancel";
            }

            // Main and fractional variables are both offered. The filtered order is kept, and
            // WybraneZmienne relies on it.
            zmienneDoWyboru = plan.zmienne.FindAll(p => p.glowna || p.ulamkowa);
            foreach (Zmienna z in zmienneDoWyboru)
                checkedListBoxZmienne.Items.Add(z.nazwa);
        }

        public void DostosujKolory()
        {
            this.BackColor = kolory.glowny;
            this.ForeColor = kolory.czcionkaJasny;

            checkedListBoxZmienne.BackColor = kolory.textbox;
            checkedListBoxZmienne.ForeColor = kolory.czcionkaCiemny;

            buttonOK.BackColor = kolory.button;
            buttonCofnij.BackColor = kolory.button;
            buttonOK.ForeColor = kolory.czcionkaPrzycisk;
            buttonCofnij.ForeColor = kolory.czcionkaPrzycisk;
        }

        /// <summary>
        /// Zaznaczone zmienne listy. Przy mniej niż dwóch pokazuje komunikat i zwraca null.
        /// </summary>
        internal static List<Zmienna> WybraneZmienne(CheckedListBox lista, List<Zmienna> zmienneDoWyboru)
        {
            List<Zmienna> wybrane = new List<Zmienna>();
            // CheckedIndices gives positions in the list, not variables, so they are looked up in
            // zmienneDoWyboru by position.
            foreach (int i in lista.CheckedIndices)
                wybrane.Add(zmienneDoWyboru[i]);

            // With zero or one tick an error is shown and null is returned. Callers must check for
            // null and leave the form open.
            if (wybrane.Count < 2)
            {
                string mess;
                string capt;

                if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                {
                    capt = "Błąd";
                    mess = "Zaznacz co najmniej dwie zmienne!";
                }
                else
                {
                    capt = "Error";
                    mess = "Select at least two variables!";
                }

                MessageBox.Show(mess, capt, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            return wybrane;
        }

        internal static void DodajEfekt(PlanEksperymentow plan, int indeks, List<Zmienna> zmienne)
        {
            // Both products start at 1 and multiply in each variable's bounds. For example, ranges
            // [2, 5] and [10, 20] give min 20 and max 100.
            double min = 1, max = 1;
            foreach (Zmienna z in zmienne)
            {
                min *= z.minWartosc;
                max *= z.maxWartosc;
            }
            // For variables with signs A and C named Temp and Time, the sign is "AC" and the name
            // is "Temp × Time". The chosen list itself is passed as the last argument.
            plan.DodajZmienna(indeks, string.Concat(zmienne.Select(z => z.znak)), 1, string.Join(" × ", zmienne.Select(z => z.nazwa)), min, max, false, false, true, zmienne);
        }

        /// <summary>
        /// Edytowany efekt jest usuwany i dodawany od nowa pod tym samym indeksem, bo EdytujZmienna
        /// zostawiłaby mu stary znak.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            List<Zmienna> wybrane = WybraneZmienne(checkedListBoxZmienne, zmienneDoWyboru);
            if (wybrane == null)
                return;

            // A free index is taken first. When editing, it is replaced by the old index before
            // the old entry is removed, so the effect keeps its place.
            int indeks = FormNowyPlan_Zmienna_Dodaj.WolnyIndeks(aktualnyPlan);
            if (edytowana != null)
            {
                indeks = edytowana.indeks;
                aktualnyPlan.UsunZmienna(edytowana);
            }

            DodajEfekt(aktualnyPlan, indeks, wybrane);

            formNowyPlan.OdswiezListView();
            this.Close();
        }

        private void buttonCofnij_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
