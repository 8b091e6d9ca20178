/*
 * Edits an experiment plan passed into the constructor: the four values in its
 * ustawieniaOptymalizacji, its badanyParametrMinimum and badanyParametrMaksimum bounds, and the
 * confidence levels and flag in its statistics part. The constructor recolors the controls from
 * the kolory palette, then copies the plan's current values into labels and combo boxes through
 * odswiezObecnie and ustawStatystyke. Each change button turns commas in its text box into dots,
 * parses the text with the invariant culture, writes the result into the plan and calls
 * odswiezObecnie so the "Currently:" labels show the new value; a parse failure only shows a
 * message box. Statistics are written only by buttonZapiszStat_Click, all together. User-facing
 * text switches between Polish and English by comparing the current thread culture name with
 * "pl-PL".
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ProgramDoE.Formularze
{
    public partial class FormOpt_Ustawienia : Form
    {
        /// <summary>
        /// Parent form supplied by the three-argument constructor.
        /// </summary>
        FormMain formMain;
        /// <summary>
        /// Plan that odswiezObecnie and ustawStatystyke read and the button handlers overwrite;
        /// each successful button writes into it at once, with no pending copy to cancel.
        /// </summary>
        Dane.PlanEksperymentow aktualnyPlan;

        /// <summary>
        /// Palette read by DostosujKolory, so it has to be assigned before that method runs.
        /// </summary>
        public Operacje.Kolory kolory;

        /// <summary>
        /// Builds the layout only; formMain, aktualnyPlan and kolory stay null, so the refresh,
        /// statistics and change methods need the three-argument constructor to have anything to
        /// read.
        /// </summary>
        public FormOpt_Ustawienia()
        {
            InitializeComponent();
        }

        public FormOpt_Ustawienia(FormMain parent, Dane.PlanEksperymentow plan, Operacje.Kolory kolory)
        {
            // kolory is assigned before DostosujKolory runs below, because that method reads every
            // color from it.
            this.kolory = kolory;

            this.formMain = parent;
            this.aktualnyPlan = plan;
            // InitializeComponent has to come before the three calls below, since they set
            // properties on controls it creates; the designer's colors are then overwritten by
            // DostosujKolory.
            InitializeComponent();

            DostosujKolory();
            // odswiezObecnie fills the optimisation and range labels, ustawStatystyke the
            // statistics tab, both from aktualnyPlan.
            odswiezObecnie();
            ustawStatystyke();
        }

        /// <summary>
        /// Overwrites the designer colors with the palette: glowny as background and czcionkaJasny
        /// as text for the form, tab pages, group boxes and the listed labels; button and
        /// czcionkaPrzycisk for the listed buttons; textbox with czcionkaCiemny for text boxes and
        /// textbox with czcionkaSredni for combo boxes.
        /// </summary>
        public void DostosujKolory()
        {
            this.BackColor = kolory.glowny;
            this.ForeColor = kolory.czcionkaJasny;

            tabPageUStat.BackColor = kolory.glowny;
            tabPageUStat.ForeColor = kolory.czcionkaJasny;

            tabPageUOpt.BackColor = kolory.glowny;
            tabPageUOpt.ForeColor = kolory.czcionkaJasny;

            checkBox1.ForeColor = kolory.czcionkaJasny;

            groupBoxIstotZm.BackColor = kolory.glowny;
            groupBoxEq.BackColor = kolory.glowny;

            groupBoxIstotZm.ForeColor = kolory.czcionkaJasny;
            groupBoxEq.ForeColor = kolory.czcionkaJasny;

            label1.BackColor = kolory.glowny;
            label2.BackColor = kolory.glowny;
            label4.BackColor = kolory.glowny;
            label5.BackColor = kolory.glowny;
            label7.BackColor = kolory.glowny;
            label8.BackColor = kolory.glowny;
            label9.BackColor = kolory.glowny;
            label10.BackColor = kolory.glowny;
            label11.BackColor = kolory.glowny;
            label12.BackColor = kolory.glowny;
            label13.BackColor = kolory.glowny;
            label14.BackColor = kolory.glowny;
            label15.BackColor = kolory.glowny;
            label18.BackColor = kolory.glowny;
            label19.BackColor = kolory.glowny;
            labelOd.BackColor = kolory.glowny;
            labelDo.BackColor = kolory.glowny;

            label1.ForeColor = kolory.czcionkaJasny;
            label2.ForeColor = kolory.czcionkaJasny;
            label4.ForeColor = kolory.czcionkaJasny;
            label5.ForeColor = kolory.czcionkaJasny;
            label7.ForeColor = kolory.czcionkaJasny;
            label8.ForeColor = kolory.czcionkaJasny;
            label9.ForeColor = kolory.czcionkaJasny;
            label10.ForeColor = kolory.czcionkaJasny;
            label11.ForeColor = kolory.czcionkaJasny;
            label12.ForeColor = kolory.czcionkaJasny;
            label13.ForeColor = kolory.czcionkaJasny;
            label14.ForeColor = kolory.czcionkaJasny;
            label15.ForeColor = kolory.czcionkaJasny;
            label18.ForeColor = kolory.czcionkaJasny;
            label19.ForeColor = kolory.czcionkaJasny;
            labelOd.ForeColor = kolory.czcionkaJasny;
            labelDo.ForeColor = kolory.czcionkaJasny;

            buttonBack.BackColor = kolory.button;
            buttonZapiszStat.BackColor = kolory.button;
            buttonZmienOpt.BackColor = kolory.button;
            buttonZmienZakresOd.BackColor = kolory.button;
            buttonSkasujOd.BackColor = kolory.button;
            buttonZmienZakresDo.BackColor = kolory.button;
            buttonSkasujDo.BackColor = kolory.button;
            button1.BackColor = kolory.button;
            button4.BackColor = kolory.button;

            buttonBack.ForeColor = kolory.czcionkaPrzycisk;
            buttonZapiszStat.ForeColor = kolory.czcionkaPrzycisk;
            buttonZmienOpt.ForeColor = kolory.czcionkaPrzycisk;
            buttonZmienZakresOd.ForeColor = kolory.czcionkaPrzycisk;
            buttonSkasujOd.ForeColor = kolory.czcionkaPrzycisk;
            buttonZmienZakresDo.ForeColor = kolory.czcionkaPrzycisk;
            buttonSkasujDo.ForeColor = kolory.czcionkaPrzycisk;
            button1.ForeColor = kolory.czcionkaPrzycisk;
            button4.ForeColor = kolory.czcionkaPrzycisk;

            textBox1.BackColor = kolory.textbox;
            textBox2.BackColor = kolory.textbox;
            textBox3.BackColor = kolory.textbox;
            textBox4.BackColor = kolory.textbox;
            textBoxOd.BackColor = kolory.textbox;
            textBoxDo.BackColor = kolory.textbox;

            textBox1.ForeColor = kolory.czcionkaCiemny;
            textBox2.ForeColor = kolory.czcionkaCiemny;
            textBox3.ForeColor = kolory.czcionkaCiemny;
            textBox4.ForeColor = kolory.czcionkaCiemny;
            textBoxOd.ForeColor = kolory.czcionkaCiemny;
            textBoxDo.ForeColor = kolory.czcionkaCiemny;

            comboBoxZmStat.BackColor = kolory.textbox;
            comboBoxZmPU.BackColor = kolory.textbox;
            comboBoxEqStat.BackColor = kolory.textbox;
            comboBoxEqPU.BackColor = kolory.textbox;

            comboBoxZmStat.ForeColor = kolory.czcionkaSredni;
            comboBoxZmPU.ForeColor = kolory.czcionkaSredni;
            comboBoxEqStat.ForeColor = kolory.czcionkaSredni;
            comboBoxEqPU.ForeColor = kolory.czcionkaSredni;

        }

        /// <summary>
        /// Rebuilds the "Currently:" labels from aktualnyPlan; each change handler calls it after a
        /// successful write so the label shows the newly stored value.
        /// </summary>
        public void odswiezObecnie()
        {
            string obecnie;

            // Only the exact culture name "pl-PL" gets Polish; any other name, including the
            // neutral "pl", gets English.
            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
            {
                obecnie = "Obecnie: ";
            }

            else
            {
                obecnie = "Currently: ";
            }

            // Invariant formatting always uses a dot, so a mutation rate of 0.05 shows as
            // "Currently: 0.05" whatever the UI culture, matching the dot that the change buttons
            // convert input to.
            label1.Text = obecnie + aktualnyPlan.ustawieniaOptymalizacji.WielkoscPopulacjiPoczatkowej.ToString(CultureInfo.InvariantCulture);
            label2.Text = obecnie + aktualnyPlan.ustawieniaOptymalizacji.LiczbaGeneracji.ToString(CultureInfo.InvariantCulture);
            label3.Text = obecnie + aktualnyPlan.ustawieniaOptymalizacji.WskaznikMutacji.ToString(CultureInfo.InvariantCulture);
            label4.Text = obecnie + aktualnyPlan.ustawieniaOptymalizacji.WskaznikKrzyzowania.ToString(CultureInfo.InvariantCulture);

            // -99999 and 99999 are the values the clear buttons store to mean no bound, and they
            // are shown as "-" instead of a number; an explicitly entered minimum of -99999 or
            // maximum of 99999 is displayed the same way.
            if (aktualnyPlan.badanyParametrMinimum != -99999)
            {
                labelOd.Text = obecnie + aktualnyPlan.badanyParametrMinimum.ToString(CultureInfo.InvariantCulture);
            }

            else
            {
                labelOd.Text = obecnie + "-";
            }

            if (aktualnyPlan.badanyParametrMaksimum != 99999)
            {
                labelDo.Text = obecnie + aktualnyPlan.badanyParametrMaksimum.ToString(CultureInfo.InvariantCulture);
            }
            else
            {
                labelDo.Text = obecnie + "-";
            }
        }

        /// <summary>
        /// Loads the statistics tab from the plan: the checkbox state, whether the significance
        /// group is usable and its texts, and the approximation group's texts.
        /// </summary>
        public void ustawStatystyke()
        {
            if (aktualnyPlan.uwzgledniajZmNieistotne)
            {
                checkBox1.Checked = true;
            }

            else
            {
                checkBox1.Checked = false;
            }

            // When significance testing is off the group is only disabled; its Visible state stays
            // as the designer set it and its combo boxes keep their designer text.
            if (aktualnyPlan.statystyka.badanieIstotnosciZmiennych)
            {
                groupBoxIstotZm.Visible = true;
                groupBoxIstotZm.Enabled = true;

                // Only the statistic code "t" sets a displayed name, and that name depends on the
                // UI culture while the stored code stays "t"; any other code leaves comboBoxZmStat
                // at its designer text.
                if (aktualnyPlan.statystyka.statystykaIstotnosciZmiennych == "t")
                {
                    if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    {
                        comboBoxZmStat.Text = "t-Studenta (t)";
                    }

                    else
                    {
                        comboBoxZmStat.Text = "t-Student (t)";
                    }

                }

                // Shown in invariant form, e.g. 0.95 becomes "0.95", which buttonZapiszStat_Click
                // can parse back to the same value.
                comboBoxZmPU.Text = aktualnyPlan.statystyka.poziomUfnosciIstotnosciZmiennych.ToString(CultureInfo.InvariantCulture);

            }

            else
            {
                groupBoxIstotZm.Enabled = false;
            }

            // Unlike the significance group, this group is shown and enabled regardless of the
            // plan.
            groupBoxEq.Visible = true;
            groupBoxEq.Enabled = true;

            // Only the code "F" sets a displayed name, chosen by UI culture; other codes leave
            // comboBoxEqStat as the designer set it.
            if (aktualnyPlan.statystyka.statystykaPrzyblizeniaFunkcji == "F")
            {
                if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                {
                    comboBoxEqStat.Text = "Fishera (F)";
                }

                else
                {
                    comboBoxEqStat.Text = "Fisher (F)";
                }

            }

            comboBoxEqPU.Text = aktualnyPlan.statystyka.poziomUfnosciPrzyblizeniaFunkcji.ToString(CultureInfo.InvariantCulture);


        }


        //Metody

        private void FormOpt_Ustawienia_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Values already applied by the change buttons stay in the plan; confidence levels typed
        /// into the combo boxes but not saved are not written.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Sets the population size: the text is normalised, parsed as a double and then converted
        /// to an int.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // InvariantCulture's decimal separator is ".", so this branch runs and turns commas
            // into dots, e.g. "0,5" becomes "0.5"; the replaced text is written back into the box
            // even when parsing then fails.
            if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                textBox1.Text = textBox1.Text.Replace(",", ".");
            }

            else if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                textBox1.Text = textBox1.Text.Replace(".", ",");
            }


            double wartosc;
            // NumberStyles.Any with the invariant culture also accepts surrounding whitespace, a
            // leading sign and an exponent such as "1e2"; an empty box fails and shows the error.
            if (double.TryParse(textBox1.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out wartosc))
            {
                // Convert.ToInt32 rounds to the nearest integer with ties to even, so 50.5 gives
                // 50 and 51.5 gives 52; a value outside the Int32 range makes it throw
                // OverflowException. No lower bound such as zero is enforced here.
                aktualnyPlan.ustawieniaOptymalizacji.WielkoscPopulacjiPoczatkowej = Convert.ToInt32(wartosc, CultureInfo.InvariantCulture);

                odswiezObecnie();
            }

            else
            {
                // On failure the plan is left unchanged; only a localized warning is shown.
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

        /// <summary>
        /// Same steps as button1_Click, storing the generation count, including the rounding to
        /// int.
        /// </summary>
        private void buttonZmienOpt_Click(object sender, EventArgs e)
        {
            if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                textBox2.Text = textBox2.Text.Replace(",", ".");
            }

            else if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                textBox2.Text = textBox2.Text.Replace(".", ",");
            }

            double wartosc;
            if (double.TryParse(textBox2.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out wartosc))
            {
                aktualnyPlan.ustawieniaOptymalizacji.LiczbaGeneracji = Convert.ToInt32(wartosc, CultureInfo.InvariantCulture);

                odswiezObecnie();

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

        /// <summary>
        /// Sets the mutation rate; the parsed double is stored as it is, so "0,1" becomes 0.1, with
        /// no range check here.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                textBox3.Text = textBox3.Text.Replace(",", ".");
            }

            else if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                textBox3.Text = textBox3.Text.Replace(".", ",");
            }

            double wartosc;
            if (double.TryParse(textBox3.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out wartosc))
            {
                aktualnyPlan.ustawieniaOptymalizacji.WskaznikMutacji = wartosc;

                odswiezObecnie();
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

        /// <summary>
        /// Same steps for WskaznikKrzyzowania, stored as an unrounded double.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                textBox4.Text = textBox4.Text.Replace(",", ".");
            }

            else if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                textBox4.Text = textBox4.Text.Replace(".", ",");
            }

            double wartosc;
            if (double.TryParse(textBox4.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out wartosc))
            {
                aktualnyPlan.ustawieniaOptymalizacji.WskaznikKrzyzowania = wartosc;

                odswiezObecnie();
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

        /// <summary>
        /// Empty, so typing into textBox1 changes nothing until button1 is clicked.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Does nothing; the checkbox state reaches uwzgledniajZmNieistotne only when
        /// buttonZapiszStat_Click runs.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void comboBoxZmPU_SelectedIndexChanged(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Empty; a chosen confidence level is stored only when buttonZapiszStat_Click runs.
        /// </summary>
        private void comboBoxEqPU_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves both confidence levels and the checkbox flag; both combo texts are parsed before
        /// anything is written, so a failure in either leaves the plan untouched.
        /// </summary>
        private void buttonZapiszStat_Click(object sender, EventArgs e)
        {
            // Both combo texts get commas turned into dots, e.g. "0,95" becomes "0.95", before
            // parsing.
            if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                comboBoxZmPU.Text = comboBoxZmPU.Text.Replace(",", ".");
                comboBoxEqPU.Text = comboBoxEqPU.Text.Replace(",", ".");
            }

            else if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                comboBoxZmPU.Text = comboBoxZmPU.Text.Replace(".", ",");
                comboBoxEqPU.Text = comboBoxEqPU.Text.Replace(".", ",");
            }
            double poziomUfnosciZm;
            double poziomUfnosciEq;

            // comboBoxZmPU is parsed even when its group is disabled, so its text must still be a
            // number for the save to go through.
            if (!double.TryParse(comboBoxZmPU.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out poziomUfnosciZm))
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
                return;
            }

            // Reached only after the first level parsed; the early return above keeps a half-valid
            // pair from being stored.
            if (!double.TryParse(comboBoxEqPU.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out poziomUfnosciEq))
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
                return;
            }

            // Written back in invariant form, so a typed "0,950" is stored as 0.95 and the box
            // then shows "0.95".
            aktualnyPlan.statystyka.poziomUfnosciIstotnosciZmiennych = poziomUfnosciZm;
            comboBoxZmPU.Text = poziomUfnosciZm.ToString(CultureInfo.InvariantCulture);

            aktualnyPlan.statystyka.poziomUfnosciPrzyblizeniaFunkcji = poziomUfnosciEq;
            comboBoxEqPU.Text = poziomUfnosciEq.ToString(CultureInfo.InvariantCulture);

            // Only the two confidence levels and this flag are saved; the statistic choices in
            // comboBoxZmStat and comboBoxEqStat are not read.
            if (checkBox1.Checked)
            {
                aktualnyPlan.uwzgledniajZmNieistotne = true;
            }

            else
            {
                aktualnyPlan.uwzgledniajZmNieistotne = false;
            }

            string komunikat;
            string tytulK;
            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
            {
                tytulK = "Zapis";
                komunikat = "Zmiany zostały zapisane!";
            }
            else
            {
                tytulK = "Saving";
                komunikat = "The changes have been saved!";
            }
            // Shown only after all three values have been stored.
            MessageBox.Show(komunikat, tytulK, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void comboBoxZmStat_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void tabPageUStat_Click(object sender, EventArgs e)
        {

        }

        private void tabPageUOpt_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the lower bound; any parsed double is accepted and not compared with the maximum,
        /// e.g. "-2,5" is stored as -2.5 and shown as "Currently: -2.5".
        /// </summary>
        private void buttonZmienZakresOd_Click(object sender, EventArgs e)
        {
            if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                textBoxOd.Text = textBoxOd.Text.Replace(",", ".");
            }

            else if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                textBoxOd.Text = textBoxOd.Text.Replace(".", ",");
            }

            double wartosc;
            if (double.TryParse(textBoxOd.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out wartosc))
            {
                aktualnyPlan.badanyParametrMinimum = wartosc;

                odswiezObecnie();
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

        /// <summary>
        /// Clears the lower bound by storing -99999, which odswiezObecnie displays as "-".
        /// </summary>
        private void buttonSkasujOd_Click(object sender, EventArgs e)
        {
            textBoxOd.Text = "";

            aktualnyPlan.badanyParametrMinimum = -99999;

            odswiezObecnie();

        }

        /// <summary>
        /// Clears the upper bound by storing 99999, which odswiezObecnie displays as "-".
        /// </summary>
        private void buttonSkasujDo_Click(object sender, EventArgs e)
        {
            textBoxDo.Text = "";

            aktualnyPlan.badanyParametrMaksimum = 99999;

            odswiezObecnie();
        }

        /// <summary>
        /// Sets the upper bound the same way as the minimum; it is not compared with
        /// badanyParametrMinimum, so a maximum below the minimum is accepted here.
        /// </summary>
        private void buttonZmienZakresDo_Click(object sender, EventArgs e)
        {
            if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ".")
            {
                textBoxDo.Text = textBoxDo.Text.Replace(",", ".");
            }

            else if (System.Globalization.CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator == ",")
            {
                textBoxDo.Text = textBoxDo.Text.Replace(".", ",");
            }

            double wartosc;
            if (double.TryParse(textBoxDo.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out wartosc))
            {
                aktualnyPlan.badanyParametrMaksimum = wartosc;

                odswiezObecnie();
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
    }
}
