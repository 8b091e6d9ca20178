/*
 * Shows the plan's optimum in a grid with one editable row per main or fractional variable, and
 * the optimal function value under it. Values are coded or natural according to the main form's
 * czy_kodowane flag. The calculate button parses every row, writes a coded value into each
 * variable's wartoscOptymalnaKodowana_calc, and lets the plan compute the function result.
 * Switching the sought optimum reruns the optimisation on the plan, refills the grid and updates
 * the main form. The plan object is shared with the main form, so these writes are visible there.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ProgramDoE.Dane;
using ProgramDoE.Operacje;

namespace ProgramDoE.Formularze
{
    /// <summary>
    /// Optimum planu: wartości optymalne zmiennych liniowych (kodowane lub naturalne, jak w oknie
    /// głównym), wynik dla wartości wpisanych przez użytkownika i wybór maksimum lub minimum.
    /// </summary>
    public partial class FormOptZmiennych : Form
    {
        /// <summary>
        /// The flag is read again at every refresh and calculation, so values follow the main
        /// form's current coded or natural mode.
        /// </summary>
        FormMain formMain;
        PlanEksperymentow aktualnyPlan;

        public Kolory kolory;

        public FormOptZmiennych(FormMain parent, PlanEksperymentow plan, Kolory kolory)
        {
            this.kolory = kolory;
            this.formMain = parent;
            this.aktualnyPlan = plan;
            // Must come before DostosujKolory and UstawTeksty, which set properties of the
            // controls created here.
            InitializeComponent();

            DostosujKolory();
            UstawTeksty();

            // Przy zgodności z planem zmiana zaznaczenia nie uruchamia optymalizacji.
            if (aktualnyPlan.ustawieniaOptymalizacji.Maksimum)
                radioButtonMaksimum.Checked = true;
            else
                radioButtonMinimum.Checked = true;

            OdswiezTabele();
        }

        public void DostosujKolory()
        {
            this.BackColor = kolory.glowny;
            this.ForeColor = kolory.czcionkaJasny;

            dataGridViewOpt.BackgroundColor = kolory.glowny;
            dataGridViewOpt.DefaultCellStyle.BackColor = kolory.textbox;
            dataGridViewOpt.DefaultCellStyle.ForeColor = kolory.czcionkaSredni;

            groupBoxOptimum.ForeColor = kolory.czcionkaJasny;

            buttonOblicz.BackColor = kolory.button;
            buttonZamknij.BackColor = kolory.button;
            buttonOblicz.ForeColor = kolory.czcionkaPrzycisk;
            buttonZamknij.ForeColor = kolory.czcionkaPrzycisk;
        }

        private void UstawTeksty()
        {
            // Only the exact culture name pl-PL selects Polish; any other name, including the
            // neutral pl, gets the English texts.
            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
            {
                this.Text = "Optymalizacja";
                ColumnZmienna.HeaderText = "Zmienna";
                if (formMain.czy_kodowane)
                    ColumnWartosc.HeaderText = "Wartość kodowana";
                else
                    ColumnWartosc.HeaderText = "Wartość naturalna";
                buttonOblicz.Text = "Oblicz wynik";
                groupBoxOptimum.Text = "Szukane optimum";
                radioButtonMaksimum.Text = "Maksimum";
                radioButtonMinimum.Text = "Minimum";
                buttonZamknij.Text = "Zamknij";
            }
            else
            {
                this.Text = "Optimization";
                ColumnZmienna.HeaderText = "Variable";
                if (formMain.czy_kodowane)
                    ColumnWartosc.HeaderText = "Coded value";
                else
                    ColumnWartosc.HeaderText = "Natural value";
                buttonOblicz.Text = "Calculate result";
                groupBoxOptimum.Text = "Optimum sought";
                radioButtonMaksimum.Text = "Maximum";
                radioButtonMinimum.Text = "Minimum";
                buttonZamknij.Text = "Close";
            }
        }

        /// <summary>
        /// Zaokrąglenie jak na liście zmiennych okna głównego.
        /// </summary>
        private string Zaokraglij(double wartosc)
        {
            // The format writes the value in fixed notation with up to 339 decimals and no
            // exponent or trailing zeros. It always uses a dot, whatever the UI culture.
            // OperacjeForm.MiejscePoPrzecinku then takes a decimal position from that text.
            int miejsceDoZaokr = OperacjeForm.MiejscePoPrzecinku(wartosc.ToString("0." + new string('#', 339), CultureInfo.InvariantCulture));
            // Rounds to four places past that position, with midpoints away from zero: at four
            // places 0.03125 becomes 0.0313, where the default to-even rounding gives 0.0312.
            return Math.Round(wartosc, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Jeden wiersz dla każdej zmiennej głównej lub ułamkowej, z jej wartością optymalną.
        /// </summary>
        public void OdswiezTabele()
        {
            double wartoscOpt;

            // Clearing first lets this run again after re-optimisation without duplicating rows.
            dataGridViewOpt.Rows.Clear();
            foreach (Zmienna zmienna in aktualnyPlan.zmienne)
                if (zmienna.glowna || zmienna.ulamkowa)
                {
                    if (formMain.czy_kodowane)
                        wartoscOpt = zmienna.wartoscOptymalnaKodowana;
                    else
                        wartoscOpt = zmienna.wartoscOptymalnaNaturalna;
                    int i = dataGridViewOpt.Rows.Add(zmienna.nazwa, Zaokraglij(wartoscOpt));
                    // The row keeps its Zmienna so the calculate handler can write each parsed
                    // value to the right variable without a lookup by name.
                    dataGridViewOpt.Rows[i].Tag = zmienna;
                }

            if (formMain.czy_kodowane)
                wartoscOpt = aktualnyPlan.wynikOptymalizacji_K;
            else
                wartoscOpt = aktualnyPlan.wynikOptymalizacji_N;

            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                labelOptimum.Text = "Wartość optymalna: " + Zaokraglij(wartoscOpt);
            else
                labelOptimum.Text = "Optimal value: " + Zaokraglij(wartoscOpt);
            // An earlier result no longer matches the refreshed rows.
            labelWynik.Text = "";
        }

        /// <summary>
        /// Wynik funkcji dla wartości z tabeli. Wartości wpisane jako naturalne są przeliczane na
        /// kodowane; wartości naturalne wszystkich członów (także efektów współdziałania i
        /// kwadratowych) wyznacza plan, a wynik liczony jest z równania w wartościach naturalnych.
        /// </summary>
        private void buttonOblicz_Click(object sender, EventArgs e)
        {
            double wartosc;

            // Commits the cell still being edited; otherwise its Value would hold the text from
            // before the edit.
            dataGridViewOpt.EndEdit();
            foreach (DataGridViewRow wiersz in dataGridViewOpt.Rows)
            {
                Zmienna zmienna = (Zmienna)wiersz.Tag;
                // An empty cell gives an empty string, which fails to parse. Commas become dots,
                // so 1,5 and 1.5 both give 1.5.
                string tekst = Convert.ToString(wiersz.Cells[1].Value, CultureInfo.InvariantCulture).Replace(",", ".");

                if (!double.TryParse(tekst, NumberStyles.Any, CultureInfo.InvariantCulture, out wartosc))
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
                    labelWynik.Text = "";
                    // Variables in rows above the bad one already hold their new _calc values, but
                    // no result is computed.
                    return;
                }

                // The plan works from coded inputs, so natural values are first coded with the
                // variable's minWartosc and maxWartosc.
                if (formMain.czy_kodowane)
                    zmienna.wartoscOptymalnaKodowana_calc = wartosc;
                else
                    zmienna.wartoscOptymalnaKodowana_calc = OperacjeStatystyczne.WartoscKodowana(wartosc, zmienna.minWartosc, zmienna.maxWartosc);
            }

            // This must follow the loop, because it derives the natural values from the _calc
            // values just written.
            aktualnyPlan.WyznaczWartosciOptymalneNaturalne(true);
            double wynik = aktualnyPlan.WynikFunkcji(czyEdytowane: true, czyKodowane: false);

            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                labelWynik.Text = "Wynik: " + Zaokraglij(wynik);
            else
                labelWynik.Text = "Result: " + Zaokraglij(wynik);
        }

        /// <summary>
        /// Zmiana szukanego optimum uruchamia ponownie optymalizację i odświeża okno główne.
        /// Obsługuje tylko radioButtonMaksimum, więc jedna zmiana wyboru daje jedno wywołanie.
        /// </summary>
        private void radioButtonMaksimum_CheckedChanged(object sender, EventArgs e)
        {
            // Equal values mean the plan already seeks this optimum, as when the constructor sets
            // the button from the settings, so no optimisation runs.
            if (radioButtonMaksimum.Checked == aktualnyPlan.ustawieniaOptymalizacji.Maksimum)
                return;

            aktualnyPlan.ustawieniaOptymalizacji.Maksimum = radioButtonMaksimum.Checked;

            // The optimisation runs synchronously on the UI thread, so the window does not respond
            // until it returns.
            this.Cursor = Cursors.WaitCursor;
            Optymalizacja.Optymalizuj(aktualnyPlan);
            this.Cursor = Cursors.Default;

            // The grid and label show the new optimum before the main form is updated through
            // ZmienTypZmiennych_Form.
            OdswiezTabele();
            formMain.ZmienTypZmiennych_Form();
        }

        private void buttonZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
