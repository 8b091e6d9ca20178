/*
 * Lets the user assemble an experiment plan, meaning the plan type, the number of centre-point
 * runs and a list of main, fractional and interaction variables, and then has the main window
 * generate its runs. The form and the add and edit dialogs it opens all work on aktualnyPlan, and
 * OdswiezListView redraws the list from that plan after each change. UstawOdpowiedniePrzyciski
 * keeps the optional buttons in step with the chosen plan type and the number of main variables.
 * It runs on load, on a plan change, after a delete and each time the form is reactivated.
 * buttonOK_Click checks the variable count and adds Plackett-Burman dummy variables when needed.
 * It then calls formMain.GenerujPlan, rejects a plan with too few runs and restores the chosen
 * variables, and warns about negative star points before it updates the main window. Every label
 * and plan-type comparison uses a Polish or an English string, picked by whether the thread
 * culture is exactly "pl-PL".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using ProgramDoE.Operacje;
using ProgramDoE.Dane;
using System.Drawing;

namespace ProgramDoE.Formularze
{
    /// <summary>
    /// Formularz dodawania nowego planu.
    /// </summary>
    public partial class FormNowyPlan : Form
    {
        public ListViewItem item_ = new ListViewItem();
        /// <summary>
        /// The plan being built. Its zmienne list also holds a constant-term entry, which the list
        /// view hides but the counts in buttonOK_Click include.
        /// </summary>
        public PlanEksperymentow aktualnyPlan;
        /// <summary>
        /// The main window. buttonOK_Click calls its GenerujPlan to produce the runs, then has it
        /// refill its grid and variable list.
        /// </summary>
        public FormMain formMain;
        public bool userOpenedSettings = false;
        /// <summary>
        /// Default palette, replaced by the one the caller passes to the three-argument
        /// constructor.
        /// </summary>
        public Kolory kolory = new Kolory(true);

        /// <summary>
        /// Only InitializeComponent runs, so aktualnyPlan and formMain keep their null initial
        /// values.
        /// </summary>
        public FormNowyPlan()
        {
            InitializeComponent();
        }

        public FormNowyPlan(string textB)
        {
            InitializeComponent();
        }

        public FormNowyPlan(string nazwaZmiennej, string maxWartosc, string minWartosc, string lPoziomow)
        {
            InitializeComponent();
        }

        #region Metoda ustawiająca kolory formularza

        /// <summary>
        /// Applies the palette to every control. The two optional buttons get the active or the
        /// inactive background according to their current Enabled state, so calling this after the
        /// button state changes keeps the colour consistent with it.
        /// </summary>
        public void DostosujKolory()
        {
            this.BackColor = kolory.glowny;
            this.ForeColor = kolory.czcionkaJasny;

            this.groupBox2.ForeColor = kolory.czcionkaJasny;

            this.comboBoxPlan.BackColor = kolory.textbox;
            this.comboBoxPlan.ForeColor = kolory.czcionkaSredni;

            this.checkBoxAIstot.BackColor = kolory.glowny;
            this.checkBoxAIstot.ForeColor = kolory.czcionkaJasny;

            this.listViewVar.BackColor = kolory.glowny;
            this.listViewVar.ForeColor = kolory.czcionkaJasny;

            this.buttonAddV.BackColor = kolory.button;
            this.buttonEditV.BackColor = kolory.button;
            this.buttonDeleteV.BackColor = kolory.button;
            this.buttonCofnij.BackColor = kolory.button;
            this.buttonOK.BackColor = kolory.button;

            this.buttonAddV.ForeColor = kolory.czcionkaPrzycisk;
            this.buttonEditV.ForeColor = kolory.czcionkaPrzycisk;
            this.buttonDeleteV.ForeColor = kolory.czcionkaPrzycisk;
            this.buttonCofnij.ForeColor = kolory.czcionkaPrzycisk;
            this.buttonOK.ForeColor = kolory.czcionkaPrzycisk;

            // UstawOdpowiedniePrzyciski gives enabled buttons a fixed colour, and this replaces it
            // with the palette's button colour.
            if (this.buttonAddEff.Enabled)
            {
                this.buttonAddEff.BackColor = kolory.button;
            }
            else
            {
                this.buttonAddEff.BackColor = kolory.buttonInactive;
            }

            if (this.buttonAddVFrac.Enabled)
            {
                this.buttonAddVFrac.BackColor = kolory.button;
            }
            else
            {
                this.buttonAddVFrac.BackColor = kolory.buttonInactive;
            }
            this.buttonAddEff.ForeColor = kolory.czcionkaPrzycisk;
            this.buttonAddVFrac.ForeColor = kolory.czcionkaPrzycisk;

            this.checkBoxPB.ForeColor = kolory.czcionkaJasny;
            this.labelMidPlan.ForeColor = kolory.czcionkaJasny;
            this.comboBoxMidPlan.BackColor = kolory.textbox;
            this.comboBoxMidPlan.ForeColor = kolory.czcionkaSredni;
        }

        #endregion

        /// <summary>
        /// The fields are assigned before InitializeComponent, and DostosujKolory runs after it,
        /// because the colours can only be applied once the controls exist.
        /// </summary>
        public FormNowyPlan(FormMain parent, PlanEksperymentow plan, Kolory kolory)
        {
            this.kolory = kolory;
            formMain = parent;
            aktualnyPlan = plan;
            InitializeComponent();
            DostosujKolory();
        }

        #region Metoda ładowania formularza

        private void FormNowyPlan_Load(object sender, EventArgs e)
        {
            // Any culture other than exactly "pl-PL" gets the English strings. The same test is
            // repeated throughout the form.
            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") comboBoxPlan.Text = "Plan czynnikowy całkowity lub ułamkowy";
            else comboBoxPlan.Text = "Factorial or fractional factorial design";
            // The plan type is set directly to the same default name, so the plan and the combo
            // box start with the same type before the buttons are set.
            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") aktualnyPlan.typPlanu = "Plan czynnikowy całkowity lub ułamkowy";
            else aktualnyPlan.typPlanu = "Factorial or fractional factorial design";

            // This text acts as a marker. buttonOK_Click replaces it with the plan's computed
            // default number of centre runs.
            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") this.comboBoxMidPlan.Text = "(domyślnie)";
            else this.comboBoxMidPlan.Text = "(default)";
            UstawOdpowiedniePrzyciski();
        }

        #endregion

        #region Metody odświeżające i aktualizujące formularz

        /// <summary>
        /// Rebuilds the list from scratch in the order of aktualnyPlan.zmienne. The name in the
        /// first column is the key that the edit and delete handlers use to find the variable
        /// again.
        /// </summary>
        public void OdswiezListView()
        {
            listViewVar.Items.Clear();

            foreach (Zmienna z in this.aktualnyPlan.zmienne)
            {
                // The constant term is skipped under either of its names, so it never appears in
                // the list and cannot be selected.
                if (z.nazwa != "Wyraz wolny" && z.nazwa != "Constant")
                {
                    if (z.glowna || z.ulamkowa == true)
                    {
                        ListViewItem dodajV = new ListViewItem(z.nazwa);
                        // Invariant formatting writes 2.5, not 2,5 as the Polish culture would.
                        // buttonEditV_Click passes these column texts straight to the edit
                        // dialogs.
                        dodajV.SubItems.Add(z.minWartosc.ToString(CultureInfo.InvariantCulture));
                        dodajV.SubItems.Add(z.maxWartosc.ToString(CultureInfo.InvariantCulture));
                        dodajV.SubItems.Add(z.znak);
                        // The type column checks main first, then fractional, then interaction, so
                        // the first flag that is set decides the label.
                        if (z.glowna == true)
                        {
                            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") dodajV.SubItems.Add("Główna");
                            else dodajV.SubItems.Add("Main");
                        }
                        else if (z.ulamkowa == true)
                        {
                            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") dodajV.SubItems.Add("Ułamkowa");
                            else dodajV.SubItems.Add("Fractional");
                        }
                        else if (z.efektWspoldzialania == true)
                        {
                            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") dodajV.SubItems.Add("Efekt współdziałania");
                            else dodajV.SubItems.Add("Interaction");
                        }
                        listViewVar.Items.Add(dodajV);
                    }
                    else
                    {
                        // Rows for any other kind of entry, such as an interaction, show empty
                        // minimum and maximum cells. If none of the three flags is set, no type
                        // cell is added and the row ends after the symbol column.
                        ListViewItem dodajV = new ListViewItem(z.nazwa);
                        dodajV.SubItems.Add("");
                        dodajV.SubItems.Add("");
                        dodajV.SubItems.Add(z.znak);
                        if (z.glowna == true)
                        {
                            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") dodajV.SubItems.Add("Główna");
                            else dodajV.SubItems.Add("Main");
                        }
                        else if (z.ulamkowa == true)
                        {
                            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") dodajV.SubItems.Add("Ułamkowa");
                            else dodajV.SubItems.Add("Fractional");
                        }
                        else if (z.efektWspoldzialania == true)
                        {
                            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") dodajV.SubItems.Add("Efekt współdziałania");
                            else dodajV.SubItems.Add("Interaction");
                        }
                        listViewVar.Items.Add(dodajV);
                    }
                }
            }
        }

        /// <summary>
        /// Chooses the buttons from the combo text, not from typPlanu. The fractional and
        /// interaction buttons need more than one main variable: with a single main variable both
        /// are disabled, and with two they are enabled where the plan type allows them.
        /// </summary>
        public void UstawOdpowiedniePrzyciski()
        {
            // Plackett-Burman shows the no-centre-runs option and hides the fractional button.
            // This branch leaves the centre-run combo in whatever state checkBoxPB_CheckedChanged
            // last set.
            if (comboBoxPlan.Text == "Plan Placketta-Burmana" || comboBoxPlan.Text == "Plackett-Burman design")
            {
                checkBoxPB.Visible = true;
                // This re-enables the option even after buttonOK_Click has disabled it.
                // FormNowyPlan_Activated works around that, but a change of plan type through the
                // combo box does not.
                checkBoxPB.Enabled = true;
                buttonAddVFrac.Enabled = false;
                buttonAddVFrac.Visible = false;
                if (aktualnyPlan.lZmiennychGlownych() > 1)
                {
                    buttonAddEff.Enabled = true;
                    buttonAddEff.BackColor = Color.FromArgb(42, 44, 54);
                }
                else
                {
                    buttonAddEff.Enabled = false;
                    buttonAddEff.BackColor = kolory.buttonInactive;
                }
            }
            
            else if (comboBoxPlan.Text == "Plan czynnikowy całkowity lub ułamkowy" || comboBoxPlan.Text == "Rotatabilny plan kompozycyjny 2 stopnia" || comboBoxPlan.Text == "Ortogonalny plan kompozycyjny 2 stopnia" || comboBoxPlan.Text == "Factorial or fractional factorial design" || comboBoxPlan.Text == "Rotatable composite design" || comboBoxPlan.Text == "Orthogonal composite design")
            {
                // The factorial and composite plans are the only ones offered the
                // fractional-variable button.
                comboBoxMidPlan.Enabled = true;
                labelMidPlan.Enabled = true;

                checkBoxPB.Visible = false;
                buttonAddVFrac.Visible = true;


                if (aktualnyPlan.lZmiennychGlownych() > 1)
                {
                    buttonAddVFrac.Enabled = true;
                    buttonAddEff.Enabled = true;

                    buttonAddVFrac.BackColor = Color.FromArgb(42, 44, 54);
                    buttonAddEff.BackColor = Color.FromArgb(42, 44, 54);
                }
                else
                {
                    buttonAddVFrac.Enabled = false;
                    buttonAddEff.Enabled = false;

                    buttonAddVFrac.BackColor = kolory.buttonInactive;
                    buttonAddEff.BackColor = kolory.buttonInactive;
                }
            }
            else
            {
                // Reached for Box-Behnken, or for any text that matches neither list. The
                // fractional button is both disabled and hidden there.
                comboBoxMidPlan.Enabled = true;
                labelMidPlan.Enabled = true;

                checkBoxPB.Visible = false;
                buttonAddVFrac.Enabled = false;
                buttonAddVFrac.BackColor = kolory.buttonInactive;
                buttonAddVFrac.Visible = false;

                if (aktualnyPlan.lZmiennychGlownych() > 1)
                {
                    buttonAddEff.Enabled = true;
                    buttonAddEff.BackColor = Color.FromArgb(42, 44, 54);
                }
                else
                {
                    buttonAddEff.Enabled = false;
                    buttonAddEff.BackColor = kolory.buttonInactive;
                }
            }
        }

        /// <summary>
        /// Re-points every interaction entry that matches the given index to the variable
        /// object found in the plan's list, so the interaction lists and the plan's list share one
        /// instance. This matters because removal in buttonDeleteV_Click finds dependent
        /// interactions by reference equality, not by name or index.
        /// </summary>
        public void PoprawZmienneWspoldzialajace(int idZmiennej, string nazwaZmiennej)
        {
            // A match needs both the index and the name. If nothing matches, zmiennaPlanu stays
            // null and that null is what gets written into the matching interaction entries.
            Zmienna zmiennaPlanu = null;

            for (int i = 0; i < aktualnyPlan.zmienne.Count; i++)
            {
                if (aktualnyPlan.zmienne[i].indeks == idZmiennej && aktualnyPlan.zmienne[i].nazwa == nazwaZmiennej)
                {
                    zmiennaPlanu = aktualnyPlan.zmienne[i];
                    break;
                }
            }

            for (int i = 0; i < aktualnyPlan.zmienne.Count; i++)
            {
                if (aktualnyPlan.zmienne[i].zmienneWspoldzialajace.Count > 0)
                {
                    for (int j = 0; j < aktualnyPlan.zmienne[i].zmienneWspoldzialajace.Count; j++)
                    {
                        // Only the index is compared here. For example, with idZmiennej 2, every
                        // interaction entry with indeks 2 is replaced by the plan's variable with
                        // index 2 and the given name.
                        if (aktualnyPlan.zmienne[i].zmienneWspoldzialajace[j].indeks == idZmiennej)
                        {
                            aktualnyPlan.zmienne[i].zmienneWspoldzialajace[j] = zmiennaPlanu;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the equation degree from typPlanu, which must already hold the new type, and then
        /// redraws the list.
        /// </summary>
        public void UstawZmienneDoPlanu()
        {
            // The composite and Box-Behnken plans are second degree, in both languages.
            if (aktualnyPlan.typPlanu == "Rotatabilny plan kompozycyjny 2 stopnia" ||
                aktualnyPlan.typPlanu == "Ortogonalny plan kompozycyjny 2 stopnia" ||
                aktualnyPlan.typPlanu == "Plan Boxa-Behnkena" ||
                aktualnyPlan.typPlanu == "Rotatable composite design" ||
                aktualnyPlan.typPlanu == "Orthogonal composite design" ||
                aktualnyPlan.typPlanu == "Box-Behnken design")
            {
                aktualnyPlan.stopienRownania = 2;

                // Quadratic entries are removed first and then filled in again from the current
                // variables.
                aktualnyPlan.UsunZmienneKwadratowe();
                aktualnyPlan.UzupelnijZmienneKwadratowe();
            }
            else
            {
                aktualnyPlan.stopienRownania = 1;

                // First-degree plans keep no quadratic entries.
                aktualnyPlan.UsunZmienneKwadratowe();
            }

            OdswiezListView();
        }

        #endregion

        #region Zdarzenia przycisków

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (aktualnyPlan != null)
            {
                // The counts below cover every entry in the variable list, including the constant
                // term that the list view hides.
                if (aktualnyPlan.zmienne.Count < 2)
                {
                    string mess;
                    string capt;

                    if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    {
                        capt = "Informacja";
                        mess = "Nie dodano żadnej zmiennej!\nProszę dodać analizowane zmienne.";
                    }
                    else
                    {
                        capt = "Information";
                        mess = "No variable added!\nPlease add chosen variables.";
                    }

                    MessageBox.Show(mess, capt, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The constant plus one user variable gives a Count of 2, which is still rejected.
                if (aktualnyPlan.zmienne.Count == 2)
                {
                    string mess;
                    string capt;
                    if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    {
                        capt = "Informacja";
                        mess = "Dodano jedynie jedną zmienną! Minimalna liczba zmiennych, to 2.\nProszę dodać więcej zmiennych.";
                    }
                    else
                    {
                        capt = "Informacja";
                        mess = "Only one variable has been added! The minimum number of variables is 2.\nPlease add more variables.";
                    }
                    MessageBox.Show(mess, capt, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            aktualnyPlan.funkcjaWynikowa_N = "";

            // The displayed name is stored, so the identifier is in the interface language.
            aktualnyPlan.identyfikatorPlanu = comboBoxPlan.Text;
            
            // The marker text is replaced by the computed default, formatted invariantly, and
            // added as an item so that Convert.ToInt32 below can parse it. After that the text is
            // numeric, so a second click does not add the item again. A rejected plan also keeps
            // this number.
            if (comboBoxMidPlan.Text == "(domyślnie)" || comboBoxMidPlan.Text == "(default)")
            {
                string lDomyslna = aktualnyPlan.lDoswiadczenSrodekPlanuDomyslna().ToString(CultureInfo.InvariantCulture);
                comboBoxMidPlan.Items.Add(lDomyslna);
                comboBoxMidPlan.Text = lDomyslna;
            }

            // The variables as chosen, put back if the plan is rejected below.
            List<Zmienna> zmienneWybrane = new List<Zmienna>(aktualnyPlan.zmienne);
            if (comboBoxPlan.Text == "Plan Placketta-Burmana" || comboBoxPlan.Text == "Plackett-Burman design")
            {
                if (checkBoxPB.Checked)
                {
                    // Count includes the constant term. If lDoswiadczenPlackettBurman returned 8
                    // for a Count of 5, then 8 - 4 = 4 < 5 and the plan is refused. If it returned
                    // 12, then 8 >= 5 and the plan goes ahead.
                    if (OperacjeStatystyczne.lDoswiadczenPlackettBurman(aktualnyPlan.zmienne.Count()) - 4 < aktualnyPlan.zmienne.Count())
                    {
                        string mess;
                        string capt;

                        if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                        {
                            capt = "Błąd";
                            mess = "Zbyt mała liczba możliwych zmiennych fikcyjnych.\nDo obliczeń wariancji powtarzalności należy dodać doświadczenia w miejscu zerowym.\n\nProszę wybrać liczbę tych doświadczeń.";
                        }
                        else
                        {
                            capt = "Błąd";
                            mess = "Too few possible fictitious variables.\nTo calculate repeatability variance, add test at the center point\n\nPlease choose the number of these tests.";
                        }

                        MessageBox.Show(mess, capt, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // Unchecking the option also fires checkBoxPB_CheckedChanged, which
                        // re-enables the centre-run combo. The user then has to pick a number of
                        // centre runs and press OK again.
                        checkBoxPB.Checked = false;
                        checkBoxPB.Enabled = false;
                        comboBoxMidPlan.Enabled = true;
                        return;
                    }
                    else
                    {
                        // The dummies fill the gap between the run count and the current Count.
                        // For example, a run count of 12 with a Count of 5 gives 7 dummies.
                        int lZmiennychFikcyjnych = OperacjeStatystyczne.lDoswiadczenPlackettBurman(aktualnyPlan.zmienne.Count()) - aktualnyPlan.zmienne.Count();
                        for (int i = 0; i < lZmiennychFikcyjnych; i++)
                        {
                            // Each dummy takes the list's current Count as its index, so the ids
                            // follow the existing entries. All dummies are added after
                            // zmienneWybrane was copied, so a rejection below drops them again.
                            int id = aktualnyPlan.zmienne.Count();
                            string lit = OperacjeForm.LiteraZLiczby(aktualnyPlan.lZmiennychGlownych());
                            // Names are numbered from 1 with no space, for example "Zmienna
                            // fikcyjna1", "Zmienna fikcyjna2".
                            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL") aktualnyPlan.DodajZmienna(id, lit, 1, "Zmienna fikcyjna" + (i + 1).ToString(CultureInfo.InvariantCulture), -1, 1, true, false, false, new List<Zmienna>());
                            else aktualnyPlan.DodajZmienna(id, lit, 1, "Fictional variable" + (i + 1).ToString(CultureInfo.InvariantCulture), -1, 1, true, false, false, new List<Zmienna>());
                        }
                    }
                }
            }

            // A Plackett–Burman plan with the no-centre-runs option checked is generated with zero
            // centre-point runs. Every other plan uses the number picked in the combo box.
            if((comboBoxPlan.Text == "Plan Placketta-Burmana" || comboBoxPlan.Text == "Plackett-Burman design") && checkBoxPB.Checked)
                formMain.GenerujPlan(0, "");
            else formMain.GenerujPlan(Convert.ToInt32(comboBoxMidPlan.Text, CultureInfo.InvariantCulture), "");
            // Runs only after formMain.GenerujPlan has produced the runs.
            aktualnyPlan.DodajWartosciZmiennychDodatkowychDoPlanu();
            aktualnyPlan.lDoswiadczenPlanu();

            // A plan needs at least one more run than there are terms in the regression equation,
            // or it is rejected. For example, 8 runs with 8 terms fails, while 9 runs with 8 terms
            // passes. The count includes interaction and quadratic entries as well as main ones,
            // but not the dummy variables of a Plackett-Burman plan.
            if (aktualnyPlan.lDoswiadczenPlanu() <= aktualnyPlan.lWspolczynnikowRownaniaRegresji())
            {
                string mess;
                string capt;
                if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                {
                    capt = "Błąd";
                    mess = "Zbyt duża liczba zmiennych w stosunku do liczby doświadczeń.\n\nAby wygenerować plan, usuń zmienną ułamkową lub efekt współdziałania albo dodaj zmienną główną.";
                }
                else
                {
                    capt = "Error";
                    mess = "Too many variables in relation to the number of experiments.\n\nTo generate a plan, remove the fractional variable or the interaction effect or add the main variable.";
                }

                MessageBox.Show(mess, capt, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The generated runs are discarded, and the variables put back as chosen, so that a
                // rejected plan is not left half-built in the main window.
                aktualnyPlan.doswiadczenia = new List<Doswiadczenie>();
                // Clear and AddRange restore the list object in place, with the entries and order
                // it had before the dummies were added.
                aktualnyPlan.zmienne.Clear();
                aktualnyPlan.zmienne.AddRange(zmienneWybrane);
                return;
            }

            // Only the rotatable plan is checked for negative star-point values.
            if (comboBoxPlan.Text == "Rotatabilny plan kompozycyjny 2 stopnia" || comboBoxPlan.Text == "Rotatable composite design")
            {
                bool ujemnaWartosc = false;
                for (int i = 0; i < aktualnyPlan.zmienne.Count; i++)
                {
                    // Variables whose minimum is already negative are skipped, since negative
                    // values are within their range. For example, a variable from 0 to 10 whose
                    // star point lands at -2 sets the flag.
                    if (aktualnyPlan.zmienne[i].minWartosc >= 0)
                    {
                        for (int j = 0; j < aktualnyPlan.doswiadczenia.Count; j++)
                        {
                            // This indexes warunkiZmiennych with the same i as zmienne, so the run
                            // conditions must follow the order of the variable list.
                            if (aktualnyPlan.doswiadczenia[j].punktGwiezdny && aktualnyPlan.doswiadczenia[j].warunkiZmiennych[i].wartoscNaturalna < 0)
                            {
                                ujemnaWartosc = true;
                            }
                        }
                    }
                }

                if (ujemnaWartosc == true)
                {
                    string mess;
                    string capt;

                    if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    {
                        capt = "Ostrzeżenie";
                        mess = "W punktach gwiezdnych wartości zmiennych osiągnęły wartość poniżej zera.\n\nCzy chcesz kontynuować?";
                    }
                    else
                    {
                        capt = "Warning";
                        mess = "The variable values at star points have reached values below zero.\n\nDo you want to continue?";
                    }
                    DialogResult result = MessageBox.Show(mess, capt, MessageBoxButtons.YesNo);

                    if (result == DialogResult.No)
                    {
                        // On No, only the runs are cleared and the form stays open, so the user
                        // can change the variables and try again.
                        aktualnyPlan.doswiadczenia = new List<Doswiadczenie>();
                        return;
                    }
                }
            }

            // The main window is refreshed from the finished plan before this form closes. The
            // success message appears after Close.
            formMain.UzupelnijDataGridView();
            formMain.UzupelnijListeZmiennych();
            formMain.DostosujKolory();
            this.Close();
            string capt2;
            string mess2;
            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
            {
                capt2 = "Informacja";
                mess2 = "Plan wygenerowany!";
            }
            else
            {
                capt2 = "Information";
                mess2 = "Plan has been generated!";
            }

            MessageBox.Show(mess2, capt2, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void buttonCofnij_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonAddV_Click(object sender, EventArgs e)
        {
            // The child dialog gets this form and the plan, so it can change the variables and
            // refresh the list.
            FormNowyPlan_Zmienna_Dodaj add = new FormNowyPlan_Zmienna_Dodaj(this, aktualnyPlan, kolory);
            add.ShowDialog();
            // Re-applies the palette, so any enabled optional button gets the palette's colour
            // instead of the fixed one.
            DostosujKolory();
        }

        private void buttonEditV_Click(object sender, EventArgs e)
        {
            ListViewItem selectedItem = null;

            // MultiSelect is off, so the loop finds at most one selected item.
            if (this.listViewVar.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in this.listViewVar.Items)
                {
                    if (item.Selected)
                    {
                        selectedItem = item;
                        break;
                    }
                }

                // The variable is found by its list name, so the first entry with that name wins.
                // The constant term is never listed, so it cannot be reached here.
                if (this.aktualnyPlan.zmienne.Find(p => p.nazwa == selectedItem.SubItems[0].Text) != null)
                {
                    int idZmiennej = this.aktualnyPlan.zmienne.Find(p => p.nazwa == selectedItem.SubItems[0].Text).indeks;

                    Zmienna zmiennaDoEdycji = this.aktualnyPlan.zmienne.Find(p => p.nazwa == selectedItem.SubItems[0].Text);
                    // The dialog is picked by the variable's kind. Main and fractional dialogs get
                    // the name and the minimum and maximum column texts; the interaction dialog
                    // gets only the index. An entry with none of these flags opens nothing.
                    if (zmiennaDoEdycji.glowna == true)
                    {
                        FormNowyPlan_Zmienna_Edytuj edit = new FormNowyPlan_Zmienna_Edytuj(this, aktualnyPlan, idZmiennej, selectedItem.SubItems[0].Text, selectedItem.SubItems[1].Text, selectedItem.SubItems[2].Text, kolory);
                        edit.ShowDialog();
                    }
                    else if (zmiennaDoEdycji.ulamkowa == true)
                    {
                        FormNowyPlan_Zmienna_Ulamkowa_Edytuj edit = new FormNowyPlan_Zmienna_Ulamkowa_Edytuj(this, aktualnyPlan, idZmiennej, selectedItem.SubItems[0].Text, selectedItem.SubItems[1].Text, selectedItem.SubItems[2].Text, kolory);
                        edit.ShowDialog();
                    }
                    else if (zmiennaDoEdycji.efektWspoldzialania == true)
                    {
                        FormNowyPlan_EfektWspoldzialania_Edytuj edit = new FormNowyPlan_EfektWspoldzialania_Edytuj(this, aktualnyPlan, idZmiennej, kolory);
                        edit.ShowDialog();
                    }
                }
            }
            else
            {
                string mess;
                string capt;

                if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                {
                    capt = "Błąd";
                    mess = "Żeby edytować zmienną, zaznacz ją na liście!";
                }
                else
                {
                    capt = "Error";
                    mess = "To edit a variable, select it on the list!";
                }

                MessageBox.Show(mess, capt, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        private void buttonDeleteV_Click(object sender, EventArgs e)
        {
            ListViewItem selectedItem = null;

            if (listViewVar.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in this.listViewVar.Items)
                {
                    if (item.Selected)
                    {
                        // The selected entry is always deleted. Deleting a main or fractional
                        // variable also deletes every entry whose interaction list holds that same
                        // object. For example, deleting A also removes the interaction AB.
                        List<Zmienna> usunZmienne = new List<Zmienna>();
                        selectedItem = item;
                        var zmiennaDoUsuniecia = aktualnyPlan.zmienne.Find(p => p.nazwa == selectedItem.SubItems[0].Text);
                        usunZmienne.Add(zmiennaDoUsuniecia);
                        if (zmiennaDoUsuniecia.glowna == true || zmiennaDoUsuniecia.ulamkowa == true)
                        {
                            for (int i = aktualnyPlan.zmienne.Count() - 1; i >= 0; i--)
                            {
                                if (aktualnyPlan.zmienne[i].zmienneWspoldzialajace.Count > 0)
                                {
                                    foreach (Zmienna x in aktualnyPlan.zmienne[i].zmienneWspoldzialajace)
                                    {
                                        // The comparison is by reference, which is why
                                        // PoprawZmienneWspoldzialajace makes interaction lists
                                        // point at the plan's own objects.
                                        if (x == zmiennaDoUsuniecia)
                                        {
                                            usunZmienne.Add(aktualnyPlan.zmienne[i]);
                                        }
                                    }
                                }
                            }
                        }

                        // Entries are collected first and removed afterwards, so
                        // aktualnyPlan.zmienne is not changed while it is being scanned.
                        foreach (Zmienna to_del in usunZmienne)
                        {
                            aktualnyPlan.UsunZmienna(to_del);
                        }
                        break;
                    }
                }
                OdswiezListView();
                // Rebuilds the quadratic entries for the remaining variables and redraws the list.
                UstawZmienneDoPlanu();
            }
            else
            {
                string mess;
                string capt;

                if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                {
                    capt = "Błąd";
                    mess = "Żeby usunąć zmienną, zaznacz ją na liście!";
                }
                else
                {
                    capt = "Error";
                    mess = "To remove a variable, select it on the list!";
                }

                MessageBox.Show(mess, capt, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A delete can bring the main-variable count down to one, which disables the
            // fractional and interaction buttons.
            UstawOdpowiedniePrzyciski();
        }

        private void listViewVar_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Checked, the list offers the factorial, rotatable and Box-Behnken plans; unchecked, the
        /// factorial, orthogonal and Plackett-Burman plans. Clearing the items drops the current
        /// selection, so the previous text is put back afterwards.
        /// </summary>
        private void checkBoxAIstot_CheckedChanged(object sender, EventArgs e)
        {
            string plan = comboBoxPlan.Text;

            if (checkBoxAIstot.Checked == true)
            {
                // The factorial plan is in both lists, so a factorial selection is kept when the
                // box is toggled.
                comboBoxPlan.Items.Clear();

                if(Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                {
                    comboBoxPlan.Items.Add("Plan czynnikowy całkowity lub ułamkowy");
                    comboBoxPlan.Items.Add("Rotatabilny plan kompozycyjny 2 stopnia");
                    comboBoxPlan.Items.Add("Plan Boxa-Behnkena");
                }
                else
                {
                    comboBoxPlan.Items.Add("Factorial or fractional factorial design");
                    comboBoxPlan.Items.Add("Rotatable composite design");
                    comboBoxPlan.Items.Add("Box-Behnken design");
                }

            }
            else
            {
                comboBoxPlan.Items.Clear();
                
                if(Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                {
                    comboBoxPlan.Items.Add("Plan czynnikowy całkowity lub ułamkowy");
                    comboBoxPlan.Items.Add("Ortogonalny plan kompozycyjny 2 stopnia");
                    comboBoxPlan.Items.Add("Plan Placketta-Burmana");
                }
                else
                {
                    comboBoxPlan.Items.Add("Factorial or fractional factorial design");
                    comboBoxPlan.Items.Add("Orthogonal composite design");
                    comboBoxPlan.Items.Add("Plackett-Burman design");
                }
            }
            this.comboBoxPlan.Text = plan;
        }

        /// <summary>
        /// typPlanu must be set before UstawZmienneDoPlanu, which reads it.
        /// UstawOdpowiedniePrzyciski reads the combo text, so it can run first.
        /// </summary>
        private void comboBoxPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            UstawOdpowiedniePrzyciski();
            aktualnyPlan.typPlanu = comboBoxPlan.Text;
            UstawZmienneDoPlanu();
        }

        private void textBoxOptWartosc_TextChanged(object sender, EventArgs e)
        {
        }

        private void comboBoxUlamkowy_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        #region Poprzednie zdarzenia

        private void buttonAddEff_Click(object sender, EventArgs e)
        {
            // Opens the interaction dialog modally on the plan.
            FormNowyPlan_EfektWspoldzialania_Dodaj efekt = new FormNowyPlan_EfektWspoldzialania_Dodaj(this, aktualnyPlan, kolory);
            efekt.ShowDialog();
        }

        #endregion

        private void comboBoxMidPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxPB_CheckedChanged(object sender, EventArgs e)
        {
            // Matches buttonOK_Click, which ignores the centre-run combo for a Plackett-Burman
            // plan with this option checked.
            if (checkBoxPB.Checked == true)
            {
               comboBoxMidPlan.Enabled = false;
                labelMidPlan.Enabled = false;
            }
            else
            {
                comboBoxMidPlan.Enabled = true;
                labelMidPlan.Enabled = true;
            }
        }

        private void buttonAddVFrac_Click(object sender, EventArgs e)
        {
            // Opens the fractional-variable dialog modally. When it closes, FormNowyPlan_Activated
            // updates the buttons.
            FormNowyPlan_Zmienna_Ulamkowa_Dodaj add = new FormNowyPlan_Zmienna_Ulamkowa_Dodaj(this, aktualnyPlan, kolory);
            add.ShowDialog();
        }

        /// <summary>
        /// The buttons are re-evaluated whenever the dialog is reactivated, so that variables added
        /// in the modal child dialogs can enable the fractional and interaction buttons. The
        /// Plackett-Burman option locked by the too-few-dummies error stays locked.
        /// </summary>
        private void FormNowyPlan_Activated(object sender, EventArgs e)
        {
            // Read before the call, because the Plackett-Burman branch of
            // UstawOdpowiedniePrzyciski sets Enabled back to true.
            bool zablokowanyPB = !checkBoxPB.Enabled;
            UstawOdpowiedniePrzyciski();
            // Puts back the lock that buttonOK_Click set, which UstawOdpowiedniePrzyciski has just
            // removed.
            if (zablokowanyPB) checkBoxPB.Enabled = false;
        }

        private void buttonAddEff_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void buttonAddEff_Click_1(object sender, EventArgs e)
        {
            // The designer wires this handler to the interaction button's Click event. It opens
            // the dialog modally on the plan.
            FormNowyPlan_EfektWspoldzialania_Dodaj add = new FormNowyPlan_EfektWspoldzialania_Dodaj(this, aktualnyPlan, kolory);
            add.ShowDialog();
        }
    }
}
