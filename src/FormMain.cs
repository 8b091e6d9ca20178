/*
 * Runs the main window of a design-of-experiments tool. It builds or loads a plan (aktualnyPlan),
 * shows its runs in dataGridViewData and its variables in listViewZmienne, and reads the typed
 * results back from the grid's first column. It then has the plan compute regression coefficients,
 * an F test and an optimization, and shows the equation, the model verdict, the optimum and a
 * chart in the hosted wykres2 control. The flag czy_kodowane picks which of the two value sets
 * every display method reads, and wylaczEventy mutes the handlers that fire when the code itself
 * flips radio buttons and menu checks. Plans are saved and loaded as semicolon-separated text
 * through ZapisPliku and WczytajPlik, and a language or style change rebuilds or recolors the
 * controls from the current plan.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace ProgramDoE
{
    public partial class FormMain : Form
    {               
        /// <summary>
        /// The single plan every method reads and writes. It is null until a plan is created or
        /// loaded. WyczyscForm(true) swaps in an empty plan, WczytajPlik replaces it with the
        /// parsed one, and the child dialogs receive this same object and edit it in place.
        /// </summary>
        private ProgramDoE.Dane.PlanEksperymentow aktualnyPlan;
        /// <summary>
        /// Target of the plain save command. The open, save and save-as dialogs set it, and
        /// NowyForm resets it to "" so that the next save of a fresh plan asks for a location
        /// first.
        /// </summary>
        public string sciezkaPliku;
        public ProgramDoE.Formularze.FormOptZmiennych optymalizacjaZmiennych;
        public bool False { get; private set; }
        /// <summary>
        /// The constructor starts it as true and WyczyscForm resets it to false. Every handler that
        /// changes it then calls ZmienTypZmiennych_Form, so the list, equation, optimum text, chart
        /// and grid all agree on one value set.
        /// </summary>
        public bool czy_kodowane;//falsz-naturalna true-kodowana
        /// <summary>
        /// Held true while code assigns Checked on the type radio buttons and menu items. Without
        /// it, each assignment would raise CheckedChanged and call ZmienTypZmiennych_Form again.
        /// textBoxWynik_TextChanged also ignores edits while it is set.
        /// </summary>
        public bool wylaczEventy;//zmiana typu zmiennych wywoluje to samo i bez tego
        /// <summary>
        /// Palette rebuilt by UstawKolory from stylCiemny. The same object is handed to
        /// FormNowyPlan, FormOptZmiennych, FormOpt_Ustawienia and FormProgramInfo so the dialogs
        /// match the main window.
        /// </summary>
        Operacje.Kolory kolory;
        /// <summary>
        /// Set from the saved Style setting in the parameterless constructor and by the two style
        /// menu items; it only takes effect through UstawKolory.
        /// </summary>
        public bool stylCiemny;//true-ciemny false-jasny

        //STYLE
        
        public void UstawKolory()
        {
            // Builds a new palette on every call, so it must run after stylCiemny changes and
            // before any control reads kolory; DostosujKolory calls it first for that reason.
            kolory = new ProgramDoE.Operacje.Kolory(stylCiemny);
        }
        /// <summary>
        /// Recolors every visible control from a fresh palette. Each of the four action buttons
        /// takes the active or inactive button color from its current Enabled state, so call this
        /// after enabling or disabling them. It also runs after a language switch, because
        /// InitializeComponent brings back the fixed colors set in InitializeComponent.
        /// </summary>
        public void DostosujKolory()
        {
            UstawKolory();

            BackColor = kolory.glowny;
            ForeColor = kolory.czcionkaJasny;

            toolStripFile.BackColor = kolory.toolstrip;

            dataGridViewData.BackgroundColor = kolory.glowny;

            // An enabled button gets kolory.button and a disabled one gets kolory.buttonInactive;
            // the same test follows for the other three buttons.
            if (buttonNewPlan.Enabled == true)
                buttonNewPlan.BackColor = kolory.button;
            else
                buttonNewPlan.BackColor = kolory.buttonInactive;

            if (buttonOptUst.Enabled == true)
                buttonOptUst.BackColor = kolory.button;
            else
                buttonOptUst.BackColor = kolory.buttonInactive;

            if (buttonShowResults.Enabled == true)
                buttonShowResults.BackColor = kolory.button;
            else
                buttonShowResults.BackColor = kolory.buttonInactive;

            if (buttonOptymalizacja.Enabled == true)
                buttonOptymalizacja.BackColor = kolory.button;
            else
                buttonOptymalizacja.BackColor = kolory.buttonInactive;

            buttonNewPlan.ForeColor = kolory.czcionkaPrzycisk;
            buttonOptUst.ForeColor = kolory.czcionkaPrzycisk;
            buttonShowResults.ForeColor = kolory.czcionkaPrzycisk;
            buttonOptymalizacja.ForeColor = kolory.czcionkaPrzycisk;

            statusStrip1.BackColor = kolory.glowny;

            textBoxPlan.BackColor = kolory.textbox;
            textBoxPoprawnosc.BackColor = kolory.textbox;
            textBoxWynik.BackColor = kolory.textbox;
            textBoxPlan.ForeColor = kolory.czcionkaSredni;
            textBoxPoprawnosc.ForeColor = kolory.czcionkaSredni;
            textBoxWynik.ForeColor = kolory.czcionkaSredni;

            richTextBoxRownanie.BackColor = kolory.textbox;
            richTextBoxWartoscOpt.BackColor = kolory.textbox;
            richTextBoxFobl.BackColor = kolory.textbox;
            richTextBoxFkryt.BackColor = kolory.textbox;
            richTextBoxRownanie.ForeColor = kolory.czcionkaSredni;
            richTextBoxWartoscOpt.ForeColor = kolory.czcionkaSredni;
            richTextBoxFobl.ForeColor = kolory.czcionkaSredni;
            richTextBoxFkryt.ForeColor = kolory.czcionkaSredni;

            listViewZmienne.BackColor = kolory.glowny;
            listViewZmienne.ForeColor = kolory.czcionkaJasny;

            radioButtonNaturalne.ForeColor = kolory.czcionkaJasny;
            radioButtonKodowane.ForeColor = kolory.czcionkaJasny;

            groupBoxWynik.BackColor = kolory.glowny;
            groupBoxZmX.BackColor = kolory.glowny;
            groupBoxZmZ.BackColor = kolory.glowny;
            groupBoxWynik.ForeColor = kolory.czcionkaJasny;
            groupBoxZmX.ForeColor = kolory.czcionkaJasny;
            groupBoxZmZ.ForeColor = kolory.czcionkaJasny;

            comboBoxZmienna1.BackColor = kolory.textbox;
            comboBoxZmienna2.BackColor = kolory.textbox;
            comboBoxZmienna1.ForeColor = kolory.czcionkaCiemny;
            comboBoxZmienna2.ForeColor = kolory.czcionkaCiemny;

            checkBoxOznY.ForeColor = kolory.czcionkaJasny;
            checkBoxOznX.ForeColor = kolory.czcionkaJasny;
            checkBoxOznZ.ForeColor = kolory.czcionkaJasny;
            checkBoxNazwaY.ForeColor = kolory.czcionkaJasny;
            checkBoxNazwaX.ForeColor = kolory.czcionkaJasny;
            checkBoxNazwaZ.ForeColor = kolory.czcionkaJasny;
        }
        /// <summary>
        /// Rebuilds listViewZmienne with one row per variable, in aktualnyPlan.zmienne order. The
        /// cells follow the eight headers: name, minimum, maximum, significance, coefficient,
        /// yes/no, sign, optimal value. Every branch adds the same number of sub-items, so the
        /// values always sit under the right header.
        /// </summary>
        public void UzupelnijListeZmiennych()
        {
            // This first item is never shown; each loop pass creates its own.
            ListViewItem l = new ListViewItem();
            // Counts loop passes so that aktualnyPlan.zmienne[j] is the same variable as i. It
            // must be incremented at the end of every pass, or coefficients and optima would be
            // read from the wrong variable.
            int j = 0;//By odniesc sie do indeksow list         
            String stan = "";

            // Clearing first means a null plan or a null variable list leaves an empty list
            // instead of stale rows.
            listViewZmienne.Items.Clear();

            if ((aktualnyPlan != null) && (aktualnyPlan.zmienne != null))
            {                                
                foreach (ProgramDoE.Dane.Zmienna i in aktualnyPlan.zmienne)
                {
                    l = new ListViewItem(i.nazwa);

                    // The range columns show the natural limits or the coded limits, depending on
                    // czy_kodowane.
                    if (!czy_kodowane)
                    {
                        l.SubItems.Add(i.minWartosc.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        l.SubItems.Add(i.maxWartosc.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        l.SubItems.Add(i.minWartoscKodowana.ToString(System.Globalization.CultureInfo.InvariantCulture));
                        l.SubItems.Add(i.maxWartoscKodowana.ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }

                    // A variable gets a coefficient only after results are computed. Until then
                    // the three statistics cells stay blank, but the sign is still shown.
                    if (i.wspolczynnik != null)
                    {
                        // Rounding rule used across this form: the number is printed with format
                        // "0." plus 339 '#', which never uses exponent notation.
                        // OperacjeForm.MiejscePoPrzecinku reads a digit position from that text,
                        // and four more places are kept. This call uses Math.Round's default
                        // midpoint mode (to even), while the coefficient and optimum calls below
                        // use AwayFromZero.
                        l.SubItems.Add((Math.Round(i.istotnosc, ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(i.istotnosc.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture)) + 4)).ToString(System.Globalization.CultureInfo.InvariantCulture));

                        // The coefficient shown follows czy_kodowane, the same as the range
                        // columns.
                        if (!czy_kodowane)
                        {
                            int miejsceDoZaokr = ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(aktualnyPlan.zmienne[j].wspolczynnik.wartoscNaturalna.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture));
                            l.SubItems.Add((Math.Round(aktualnyPlan.zmienne[j].wspolczynnik.wartoscNaturalna, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero)).ToString(System.Globalization.CultureInfo.InvariantCulture));
                        }
                        else
                        {
                            int miejsceDoZaokr = ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(aktualnyPlan.zmienne[j].wspolczynnik.wartoscKodowana.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture));
                            l.SubItems.Add((Math.Round(aktualnyPlan.zmienne[j].wspolczynnik.wartoscKodowana, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero)).ToString(System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // The yes/no text depends on the thread culture name; only "pl-PL" gives
                        // the Polish words, and any other culture gets English.
                        if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                        {
                            if (i.istotna)
                                stan = "TAK";
                            else
                                stan = "NIE";
                        }
                        else
                        {
                            if (i.istotna)
                                stan = "YES";
                            else
                                stan = "NO";
                        }

                        l.SubItems.Add(stan);

                        // The free term, recognised by its Polish or English name, shows "-" in
                        // the sign column instead of its znak.
                        if (i.nazwa == "Wyraz wolny" || i.nazwa == "Constant")
                            l.SubItems.Add("-");
                        else
                            l.SubItems.Add(i.znak);
                    }
                    else
                    {
                        // Three blanks stand in for significance, coefficient and yes/no, so the
                        // sign still lands in the seventh column.
                        l.SubItems.Add("");
                        l.SubItems.Add("");
                        l.SubItems.Add("");
                        if (i.nazwa == "Wyraz wolny" || i.nazwa == "Constant")
                            l.SubItems.Add("-");
                        else
                            l.SubItems.Add(i.znak);
                    }
     
                    //wartosc optymalna:
                    //dla pierwszej i dwoch ostatnich zmiennych nie wyswietla se wart optim bo sa one znalezione recznie
                    if (!czy_kodowane)
                    {
                        // The optimum is shown only after an optimization, and only for a variable
                        // that is not an interaction effect and whose power is below 2. Squares
                        // and interactions get "-".
                        if (aktualnyPlan.ustawieniaOptymalizacji.OptymalizacjaZrobiona && !aktualnyPlan.zmienne[j].efektWspoldzialania && aktualnyPlan.zmienne[j].potega < 2)
                        {
                            // Position 0 never shows an optimum, even when the conditions above
                            // hold.
                            if (j == 0)
                                l.SubItems.Add("-");
                            else
                            {
                                // Same digit rule as the coefficient: the digit position plus
                                // four, rounded away from zero.
                                int miejsceDoZaokr = ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(aktualnyPlan.zmienne[j].wartoscOptymalnaNaturalna.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture));
                                l.SubItems.Add((Math.Round(aktualnyPlan.zmienne[j].wartoscOptymalnaNaturalna, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero)).ToString(System.Globalization.CultureInfo.InvariantCulture));
                            }
                        }
                        else
                            l.SubItems.Add("-");
                    }
                    else
                    {
                        // Coded twin of the natural branch above, reading
                        // wartoscOptymalizowanaKodowana instead.
                        if (aktualnyPlan.ustawieniaOptymalizacji.OptymalizacjaZrobiona && !aktualnyPlan.zmienne[j].efektWspoldzialania && aktualnyPlan.zmienne[j].potega < 2)
                        {
                            if (j == 0)
                                l.SubItems.Add("-");
                            else
                            {
                                int miejsceDoZaokr = ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(aktualnyPlan.zmienne[j].wartoscOptymalnaKodowana.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture));
                                l.SubItems.Add((Math.Round(aktualnyPlan.zmienne[j].wartoscOptymalnaKodowana, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero)).ToString(System.Globalization.CultureInfo.InvariantCulture));
                            }
                        }
                        else
                            l.SubItems.Add("-");
                    }

                    // Items are added in plan order, so row n of the list is
                    // aktualnyPlan.zmienne[n].
                    listViewZmienne.Items.Add(l);

                    j++;//koniec petli ListViewItem
                }
            }
        }                
        
        /// <summary>
        /// Builds the runs of aktualnyPlan. Operacje.Plany.MacierzPlanu returns the design matrix,
        /// one row per point, and lDoswiadczenSrodkaPlanu center runs of all zeros are appended
        /// after it. Each run becomes a Doswiadczenie with its center, in-plan and star flags plus
        /// one condition per main variable. Run i is later reached as doswiadczenia[i], so the list
        /// must be empty when this starts.
        /// </summary>
        public void GenerujPlan(int lDoswiadczenSrodkaPlanu, String generator)
        {            
            List<double> tablicaTemp = new List<double>();

            bool czySrodek = false;
            bool czyPunktGwiezdny = false;
            bool czyWPlanie = false;
            int k = 0;//zmienna do iterowanie elementow list

            double[,] matryca;
            int m; //ilosc glownych zmiennych og zwyklych
            int l; //ilosc glownych zmiennych, ulamkowa
            // The fractional and main variable counts pick the matrix size together with the plan
            // type and the generator text.
            l = aktualnyPlan.lZmiennychUlamkowych();
            m = aktualnyPlan.lZmiennychGlownych();
                        
            //tworzenie macierzy z poszczegolnym przypadkiem planu DOE                    
            matryca = Operacje.Plany.MacierzPlanu(aktualnyPlan.typPlanu, m, l, lDoswiadczenSrodkaPlanu, generator);

            // Runs the matrix rows and then the extra center runs. Example: a matrix with upper
            // bound 7 (8 rows) and 3 center runs gives i = 0..10, where 8, 9 and 10 are the added
            // center runs.
            for (int i = 0; i < matryca.GetUpperBound(0) + (lDoswiadczenSrodkaPlanu) + 1; i++)
            {
                // A fresh buffer per run; it holds the free-term 1 (if any) followed by one value
                // per matrix column.
                tablicaTemp = new List<double>(); //bufor na wyrazy wolne jak i zmienne

                // The leading 1 lines the buffer up with the plan's variable order, so variable 0
                // takes the first value.
                if (aktualnyPlan.IstniejeWyrazWolny())
                    tablicaTemp.Add(1);

                czyWPlanie = true; //bo w numeracji z przyrostami dochodza kolejne srodki nie wychodzace poza plan
                // Indices past the last matrix row are the appended center runs, so every factor
                // column gets 0.
                if (i > matryca.GetUpperBound(0))
                {
                    //srodek planu doswiadczen
                    for (int j = 0; j < matryca.GetUpperBound(1) + 1; j++)
                        tablicaTemp.Add(0);
                }
                else
                {
                    //punkty planu doswiadczen
                    for (int j = 0; j < matryca.GetUpperBound(1) + 1; j++)   // (+ 1)bo getupperbound zwraca o jeden mniej
                        tablicaTemp.Add(matryca[i, j]);
                }

                //czy srodek planu doswiadczen
                czySrodek = aktualnyPlan.SrodekPlanu(tablicaTemp);
                
                //czy punkt gwiezdny
                czyPunktGwiezdny = aktualnyPlan.PunktGwiezdny(tablicaTemp);
                
                //czy punkt w planie badanym
                if (czySrodek == true)
                {
                    // A center run counts as part of the fitted plan only for a second-degree
                    // equation; otherwise it is flagged as outside the plan.
                    if (aktualnyPlan.stopienRownania == 2) 
                        czyWPlanie = true;                    
                    else
                        czyWPlanie = false;
                }                

                // The run number is i, equal to its list position, which the indexing on the next
                // lines relies on.
                aktualnyPlan.doswiadczenia.Add(new ProgramDoE.Dane.Doswiadczenie(i, czySrodek, czyWPlanie, czyPunktGwiezdny));

                //wpisanie do obiektu Doswiadczenia warunkow
                k = 0;
                // Variable 0 and every main variable take the next buffer value in order; other
                // variables get no condition here. k walks the buffer on its own because the
                // non-main variables are skipped.
                for (int j = 0; j < aktualnyPlan.zmienne.Count; j++)
                {
                    if (j == 0 || aktualnyPlan.zmienne[j].glowna == true)
                    {
                        aktualnyPlan.doswiadczenia[i].warunkiZmiennych.Add(new ProgramDoE.Dane.WarunekDoswiadczenia(aktualnyPlan.zmienne[j], tablicaTemp[k]));
                        k++;
                    } 
                }
            }
            
        }       
        /// <summary>
        /// Rebuilds the grid from aktualnyPlan. Column 0 holds the results and every variable from
        /// index 1 on gets a column, so grid column j matches zmienne[j] and warunkiZmiennych[j].
        /// One row is added per run. Each run must hold a condition for every variable; the load
        /// path ensures this by calling DodajWartosciZmiennychDodatkowychDoPlanu first.
        /// </summary>
        public void UzupelnijDataGridView()
        {
            double l;

            // An empty result name is replaced by a localized default and written back to the
            // plan, so it is also saved and used for the chart label.
            if (aktualnyPlan.wartoscOptymalizowana == "")
            {
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    aktualnyPlan.wartoscOptymalizowana = "Wynik Y";
                else
                    aktualnyPlan.wartoscOptymalizowana = "Result Y";
            }

            // Column 0 keeps both its header and its Name in step with the result name.
            dataGridViewData.Columns[0].HeaderText = aktualnyPlan.wartoscOptymalizowana;
            dataGridViewData.Columns[0].Name = aktualnyPlan.wartoscOptymalizowana;

            //Usuwanie kolumn i wierszy
            for (int i = dataGridViewData.Columns.Count - 1; i > 0; i--)
                dataGridViewData.Columns.Remove(dataGridViewData.Columns[i].Name);

            // Every row is removed from the last one down. The column loop above goes downward too
            // and stops at 1, keeping the result column.
            for (int i = dataGridViewData.Rows.Count - 1; i >= 0; i--)
                dataGridViewData.Rows.Remove(dataGridViewData.Rows[i]);           

            //Dodawania wierszy i kolumn
            for (int i = 1; i <= aktualnyPlan.doswiadczenia.Count; i++)
                dataGridViewData.Rows.Add();

            // The column Name is the variable name and the header shows its znak.
            for (int i = 1; i < aktualnyPlan.zmienne.Count; i++)
                dataGridViewData.Columns.Add(aktualnyPlan.zmienne[i].nazwa, aktualnyPlan.zmienne[i].znak);

            //Uzupelnienie danych                        
            dataGridViewData[0, 0].Value = "";
            // Cells get natural values here whatever czy_kodowane says;
            // ZmianaTypuZmiennych_dataGridView rewrites them when the coded view is chosen.
            for (int i = 0; i < aktualnyPlan.doswiadczenia.Count; i++)
            {
                for (int j = 1; j < aktualnyPlan.zmienne.Count; j++)
                {
                    l = aktualnyPlan.doswiadczenia[i].warunkiZmiennych[j].wartoscNaturalna;
                    // Rounded to the digit position plus two, fewer places than the list uses.
                    dataGridViewData[j, i].Value = Math.Round(l, Operacje.OperacjeForm.MiejscePoPrzecinku(l.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture)) + 2);

                    // Main and fractional factor cells are colored by run kind (center, star or
                    // other), and derived columns all share one color. A run that is both center
                    // and star takes the center color.
                    if (aktualnyPlan.doswiadczenia[i].warunkiZmiennych[j].zmienna.glowna || aktualnyPlan.doswiadczenia[i].warunkiZmiennych[j].zmienna.ulamkowa)
                    {
                        if (aktualnyPlan.doswiadczenia[i].srodekPlanu)
                            dataGridViewData[j, i].Style.BackColor = Color.FromArgb(134, 153, 124);
                        else if (aktualnyPlan.doswiadczenia[i].punktGwiezdny)
                            dataGridViewData[j, i].Style.BackColor = Color.FromArgb(124, 153, 143);
                        else
                            dataGridViewData[j, i].Style.BackColor = Color.FromArgb(134, 124, 154);
                    } 
                    else
                        dataGridViewData[j, i].Style.BackColor = Color.FromArgb(124, 143, 153);

                    // Variable cells are read-only, so the user can only type into the result
                    // column.
                    dataGridViewData[j, i].ReadOnly = true;
                }
                // The result column gets its own background in every row.
                dataGridViewData[0, i].Style.BackColor = Color.FromArgb(153, 138, 124);
            }
            dataGridViewData.AutoResizeColumns();

            
            // These commands are unlocked once a plan is on screen. The two button backgrounds are
            // set to a fixed color here, not taken from kolory.
            typZmiennychToolStripMenuItem.Enabled = true;
            buttonShowResults.Enabled = true;
            buttonShowResults.BackColor = Color.FromArgb(42, 44, 54);
            buttonOptUst.Enabled = true;
            buttonOptUst.BackColor = Color.FromArgb(42, 44, 54);
            // The plan identifier appears in the plan box.
            textBoxPlan.Text = aktualnyPlan.identyfikatorPlanu;
            textBoxPlan.ForeColor = kolory.czcionkaSredni;
        }  
        /// <summary>
        /// Copies the stored results into column 0 row by row. It expects the rows built by
        /// UzupelnijDataGridView, one per run, in the same order.
        /// </summary>
        public void UzupelnijDataGridView_Wyniki()
        {
            for (int i = 0; i < aktualnyPlan.doswiadczenia.Count; i++)
                dataGridViewData[0, i].Value = aktualnyPlan.doswiadczenia[i].wynik;
        }
        /// <summary>
        /// Rewrites every variable cell with the natural or coded value, following czy_kodowane.
        /// Columns are matched by the position j in warunkiZmiennych, which is why
        /// UzupelnijDataGridView lays columns out in variable order.
        /// </summary>
        private void ZmianaTypuZmiennych_dataGridView()
        {
            double x;
            double xk;

            for (int i = 0; i < aktualnyPlan.doswiadczenia.Count; i++)
            {
                for (int j = 1; j < aktualnyPlan.doswiadczenia[i].warunkiZmiennych.Count; j++)
                {
                    if (!czy_kodowane)
                    {
                        x = aktualnyPlan.doswiadczenia[i].warunkiZmiennych[j].wartoscNaturalna;
                        // Same rounding as the first fill: the digit position plus two.
                        dataGridViewData[j, i].Value = Math.Round(x, Operacje.OperacjeForm.MiejscePoPrzecinku(x.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture)) + 2);
                    }
                    else
                    {
                        xk = aktualnyPlan.doswiadczenia[i].warunkiZmiennych[j].wartoscKodowana;
                        dataGridViewData[j, i].Value = Math.Round(xk, Operacje.OperacjeForm.MiejscePoPrzecinku(xk.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture)) + 2);
                    }

                    dataGridViewData[j, i].ReadOnly = true;
                }
            }

            // Sorting is turned off for every column so that grid row i stays tied to
            // doswiadczenia[i]. PobieranieWynikowZGridView reads results back by that row index.
            foreach (DataGridViewColumn kolumna in dataGridViewData.Columns)
            {
                kolumna.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            dataGridViewData.AutoResizeColumns();
        }
        /// <summary>
        /// With nowyProces true it clears and disables the axis controls for the empty chart.
        /// Otherwise it lists the main and fractional variables (except the free term) in the axis
        /// combo boxes and shows zmienna1 and zmienna2 as selected. A null zmienna2 means a
        /// one-variable chart, so the second box and its label checkboxes stay off. zmienna1 must
        /// not be null when nowyProces is false.
        /// </summary>
        public void DostosujComboBoxyWykresu(ProgramDoE.Dane.Zmienna zmienna1, ProgramDoE.Dane.Zmienna zmienna2, bool nowyProces) //dla true nowyProces jest to wykres pustego stanu
        { 
            if (!nowyProces) 
            {
                textBoxWynik.Enabled = true;
                comboBoxZmienna1.Enabled = true;
                comboBoxZmienna1.Items.Clear();
                checkBoxOznY.Enabled = true;
                checkBoxNazwaY.Enabled = true;             
                // Two selected variables: both boxes get the same candidate list.
                if (zmienna2 != null) 
                {
                    comboBoxZmienna2.Enabled = true;
                    comboBoxZmienna2.Items.Clear();
                    foreach (ProgramDoE.Dane.Zmienna z in aktualnyPlan.zmienne) 
                    {
                        if (z.glowna == true || z.ulamkowa == true)
                            if (z.nazwa != "Wyraz wolny" && z.nazwa != "Constant") {
                                comboBoxZmienna1.Items.Add(z.nazwa);
                                comboBoxZmienna2.Items.Add(z.nazwa);
                            }
                    }
                    // With fewer than three candidates a box is locked. Example: with exactly two
                    // factors both are already shown, so there is nothing else to pick.
                    if (comboBoxZmienna1.Items.Count < 3)
                        comboBoxZmienna1.Enabled = false;
                    if (comboBoxZmienna2.Items.Count < 3)
                        comboBoxZmienna2.Enabled = false;

                    textBoxWynik.Text = aktualnyPlan.wartoscOptymalizowana;
                    // Assigning Text to a drop-down list selects the item with that text, so the
                    // names shown are the variables drawn.
                    comboBoxZmienna1.Text = zmienna1.nazwa;
                    comboBoxZmienna2.Text = zmienna2.nazwa;

                    checkBoxOznX.Enabled = true;
                    checkBoxNazwaX.Enabled = true;
                    checkBoxOznZ.Enabled = true;
                    checkBoxNazwaZ.Enabled = true;
                }
                else 
                {
                    // One-variable case: only the first box is filled.
                    comboBoxZmienna2.Enabled = false;
                    foreach (ProgramDoE.Dane.Zmienna z in aktualnyPlan.zmienne) 
                    {
                        if (z.glowna == true || z.ulamkowa == true)
                            if (z.nazwa != "Wyraz wolny" && z.nazwa != "Constant") {
                                comboBoxZmienna1.Items.Add(z.nazwa);                                
                            }
                    }
                    if (comboBoxZmienna1.Items.Count < 3)
                        comboBoxZmienna1.Enabled = false;
                    textBoxWynik.Text = aktualnyPlan.wartoscOptymalizowana;
                    comboBoxZmienna1.Text = zmienna1.nazwa;

                    checkBoxOznX.Enabled = true;
                    checkBoxNazwaX.Enabled = true;
                }
                // Saving the chart and switching the value type become available once a chart
                // exists.
                zapiszWykresToolStripMenuItem.Enabled = true;
                radioButtonNaturalne.Enabled = true;
                radioButtonKodowane.Enabled = true;
            }
            else 
            {
                // Empty state: lists, texts and the result name box are all cleared and disabled.
                comboBoxZmienna1.Items.Clear();
                comboBoxZmienna2.Items.Clear();
                textBoxWynik.Text = "";
                comboBoxZmienna1.Text = "";
                comboBoxZmienna2.Text = "";
                comboBoxZmienna1.Enabled = false;
                comboBoxZmienna2.Enabled = false;
                textBoxWynik.Enabled = false;
            }
        }
        /// <summary>
        /// Builds the "y = ..." equation from the coefficients and writes it into
        /// richTextBoxRownanie, then shrinks and shifts single characters to form subscripts and
        /// superscripts. Each term is a sign, the absolute rounded coefficient and a marker xy. A
        /// marker is "x" plus the first character of znak, plus the power when it is above 1; an
        /// interaction term joins the markers of its members. Terms whose coded coefficient is 0
        /// are left out.
        /// </summary>
        public void WypelnijRownanieFunkcji()
        {
            // Final character positions in the finished text: dolneIndeksy for subscripts,
            // gorneIndeksy for superscripts. The D lists hold positions inside the current term's
            // marker.
            List<int> dolneIndeksy = new List<int>();
            List<int> gorneIndeksy = new List<int>();
            List<int> dolneIndeksyD = new List<int>();
            List<int> gorneIndeksyD = new List<int>();
            string temp = "";
            string xy = "";
            double myDubVal;

            richTextBoxRownanie.Enabled = true;

            //funkcja wynikowa

            for (int i=0; i<aktualnyPlan.zmienne.Count; i++)
            {                
                // A zero coded coefficient drops the whole term, marker included, even in the
                // natural view; that variable's oznaczenieRownanie is then left unchanged.
                if (aktualnyPlan.zmienne[i].wspolczynnik.wartoscKodowana != 0)
                {
                    dolneIndeksyD = new List<int>();
                    gorneIndeksyD = new List<int>();
                    xy = "";
                    // Index 0 gets no marker, so its term is the number alone.
                    if (i == 0)
                        xy = "";
                    else if (aktualnyPlan.zmienne[i].efektWspoldzialania)
                    {
                        foreach (ProgramDoE.Dane.Zmienna zm in aktualnyPlan.zmienne[i].zmienneWspoldzialajace)
                        {
                            // Records the position of the character that follows the "x" about to
                            // be added, which is the subscript.
                            dolneIndeksyD.Add(xy.Length + 1);

                            xy += "x" + zm.znak[0];

                            if (zm.potega > 1)
                            {
                                // Records the position where the power digits start, which becomes
                                // the superscript.
                                gorneIndeksyD.Add(xy.Length);

                                xy += zm.potega;
                            }                                                        
                        }
                    }
                    else
                    {
                        // Single-variable marker: the subscript is always the character at
                        // position 1, right after the "x".
                        dolneIndeksyD.Add(1);

                        xy += "x" + aktualnyPlan.zmienne[i].znak[0];

                        if (aktualnyPlan.zmienne[i].potega > 1)
                        {
                            gorneIndeksyD.Add(xy.Length);

                            xy += aktualnyPlan.zmienne[i].potega;
                        }                        
                    }
                    
                    var dzialanie = " ";
                    if (czy_kodowane)
                        myDubVal = aktualnyPlan.zmienne[i].wspolczynnik.wartoscKodowana;
                    else
                        myDubVal = aktualnyPlan.zmienne[i].wspolczynnik.wartoscNaturalna;
                    // Rounded to the digit position plus four. The sign is taken from the
                    // unrounded value below and the absolute value is printed.
                    myDubVal = Math.Round(myDubVal, Operacje.OperacjeForm.MiejscePoPrzecinku(myDubVal.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture)) + 4);

                    if (czy_kodowane)
                    { 
                        if (aktualnyPlan.zmienne[i].wspolczynnik.wartoscKodowana < 0) 
                            dzialanie = "-";
                        else dzialanie = "+";
                    }
                    else 
                    {
                        if (aktualnyPlan.zmienne[i].wspolczynnik.wartoscNaturalna < 0) 
                            dzialanie = "-";
                        else dzialanie = "+";
                    }
                    
                    // Later terms are joined with " + " or " - ". The first term gets no leading
                    // sign when positive, and a bare "-" when negative, for example "-2.5".
                    if (temp.Length > 0)
                        temp += " " + dzialanie + " " + Math.Abs(myDubVal).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    else if (dzialanie == "-") temp += dzialanie + Math.Abs(myDubVal).ToString(System.Globalization.CultureInfo.InvariantCulture);
                    else temp += Math.Abs(myDubVal).ToString(System.Globalization.CultureInfo.InvariantCulture);

                    // wyswietlenie indeksow gornych i dolnych
                    for (int j = 0; j < dolneIndeksyD.Count; j++)
                        dolneIndeksy.Add(dolneIndeksyD[j] + temp.Length + 4);
                    for (int j = 0; j < gorneIndeksyD.Count; j++)
                        gorneIndeksy.Add(gorneIndeksyD[j] + temp.Length + 4);

                    //zmienna xy jest wypisywana w innym fontie wiec nie mogla byc wczesniej                    
                    aktualnyPlan.zmienne[i].oznaczenieRownanie = xy;

                    temp += xy;
                }
            }
            
            // This prefix is exactly the four characters counted in the offsets above.
            temp = "y = " + temp;          

                {
            
                    // Setting Text drops any earlier character formatting, so the index formatting
                    // has to come right after it, on exactly this text.
                    richTextBoxRownanie.Text = temp;

                    // Each stored position formats one character. Superscripts are raised by 5
                    // points and subscripts lowered by 2, both in a 7-point font.
                    for (int i = 0; i < gorneIndeksy.Count; i++)
                    {                       
                        //Select the desired characters
                        richTextBoxRownanie.Select(gorneIndeksy[i], 1);    
                        // Set offset                                             
                        richTextBoxRownanie.SelectionCharOffset = 5;       
                        // Set smaller font 
                        richTextBoxRownanie.SelectionFont = new Font(richTextBoxRownanie.SelectionFont.Name, 7.0f);
                    }

                    for (int i = 0; i < dolneIndeksy.Count; i++)
                    {
                        //Select the desired characters                        
                        richTextBoxRownanie.Select(dolneIndeksy[i], 1);    
                        //Set offset                        
                         richTextBoxRownanie.SelectionCharOffset = -2;   
                        //Set smaller font                        
                        richTextBoxRownanie.SelectionFont = new Font(richTextBoxRownanie.SelectionFont.Name, 7.0f);
                     }
                    
                    // Centering is applied last, to the whole text, after the per-character
                    // changes.
                    richTextBoxRownanie.SelectAll();
                    richTextBoxRownanie.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
                }
        }
        
        /// <summary>
        /// Switches every display to the value set chosen by czy_kodowane. It syncs the radio
        /// buttons and menu checks while events are muted, redraws the chart for the selected axis
        /// variables, and rebuilds the list, the equation (when optimized), the optimum text and
        /// the grid values. It returns without changes when there is no plan, no variable list, or
        /// funkcjaWynikowa_K is empty, so WyczyscForm can call it on an empty plan.
        /// </summary>
        public void ZmienTypZmiennych_Form()
        {
            int x;
            int y;

            if (czy_kodowane)
            {
                // -1 means no axis chosen. Only indeks values above 0 are drawn; the combo boxes
                // never list the free term.
                x = -1;
                y = -1;

                if (aktualnyPlan == null)
                    return;
                if (aktualnyPlan.zmienne == null)
                    return;
                if (aktualnyPlan.funkcjaWynikowa_K == "")
                    return;
                if (comboBoxZmienna1.Text != "")
                    x = aktualnyPlan.zmienne.Find(p => p.nazwa == comboBoxZmienna1.Text).indeks;
                if (comboBoxZmienna2.Text != "")
                    y = aktualnyPlan.zmienne.Find(p => p.nazwa == comboBoxZmienna2.Text).indeks;

                // Assigning Checked raises CheckedChanged on the radio buttons, and that would
                // call this method again without the guard.
                wylaczEventy = true;
                radioButtonNaturalne.Checked = false;
                radioButtonKodowane.Checked = true;
                naturalneToolStripMenuItem1.Checked = false;
                kodowaneToolStripMenuItem1.Checked = true;
                // Two axes give the two-variable chart, and one axis gives the single-variable
                // form. The last argument tells the chart to use coded values.
                if (x > 0 && y > 0)
                    wykres2.setChart(aktualnyPlan, x, y, true);
                else if (x > 0 && y < 0)
                    wykres2.setChart(aktualnyPlan, x, true);   
                else if (x < 0 && y > 0)
                    wykres2.setChart(aktualnyPlan, y, true);

                UzupelnijListeZmiennych();

                if (checkBoxOznX.Checked) checkBoxOznX.Checked = true; else checkBoxOznX.Checked = false;
                if (checkBoxOznY.Checked) checkBoxOznY.Checked = true; else checkBoxOznY.Checked = false;
                if (checkBoxOznZ.Checked) checkBoxOznZ.Checked = true; else checkBoxOznZ.Checked = false;
                if (checkBoxNazwaX.Checked) checkBoxNazwaX.Checked = true; else checkBoxNazwaX.Checked = false;
                if (checkBoxNazwaY.Checked) checkBoxNazwaY.Checked = true; else checkBoxNazwaY.Checked = false;
                if (checkBoxNazwaZ.Checked) checkBoxNazwaZ.Checked = true; else checkBoxNazwaZ.Checked = false;                

                // The guard is lifted before the equation, optimum and grid are refreshed, since
                // those raise no type-change events.
                wylaczEventy = false;

                // The equation needs coefficients, so it is only rebuilt after an optimization.
                if(aktualnyPlan.ustawieniaOptymalizacji.OptymalizacjaZrobiona)
                    WypelnijRownanieFunkcji();



                // The optimum text uses the list's rule: digit position plus four, rounded away
                // from zero.
                int miejsceDoZaokr = ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(aktualnyPlan.wynikOptymalizacji_K.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture));
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    richTextBoxWartoscOpt.Text = "Wart. opt.: " + Math.Round(aktualnyPlan.wynikOptymalizacji_K, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture);
                else
                    richTextBoxWartoscOpt.Text = "Opt. value: " + Math.Round(aktualnyPlan.wynikOptymalizacji_K, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture);

                // Grid values are switched last, after the other displays.
                ZmianaTypuZmiennych_dataGridView();
            }
            else
            {
                // Natural branch, mirroring the coded one with natural values and
                // wynikOptymalizacji_N.
                int xk = -1;
                int yk = -1;

                if (aktualnyPlan == null)
                    return;
                if (aktualnyPlan.zmienne == null)
                    return;
                // The same funkcjaWynikowa_K test gates both directions.
                if (aktualnyPlan.funkcjaWynikowa_K == "")
                    return;
                if (comboBoxZmienna1.Text != "")
                    xk = aktualnyPlan.zmienne.Find(p => p.nazwa == comboBoxZmienna1.Text).indeks;
                if (comboBoxZmienna2.Text != "")
                    yk = aktualnyPlan.zmienne.Find(p => p.nazwa == comboBoxZmienna2.Text).indeks;

                wylaczEventy = true;
                radioButtonNaturalne.Checked = true;
                radioButtonKodowane.Checked = false;
                naturalneToolStripMenuItem1.Checked = true;
                kodowaneToolStripMenuItem1.Checked = false;
                // false asks the chart for natural values.
                if (xk > 0 && yk > 0)
                    wykres2.setChart(aktualnyPlan, xk, yk, false);
                else if (xk > 0 && yk < 0)
                    wykres2.setChart(aktualnyPlan, xk, false);    
                else if (xk < 0 && yk > 0)
                    wykres2.setChart(aktualnyPlan, yk, false);

                UzupelnijListeZmiennych();

                if (checkBoxOznX.Checked) checkBoxOznX.Checked = true; else checkBoxOznX.Checked = false;
                if (checkBoxOznY.Checked) checkBoxOznY.Checked = true; else checkBoxOznY.Checked = false;
                if (checkBoxOznZ.Checked) checkBoxOznZ.Checked = true; else checkBoxOznZ.Checked = false;
                if (checkBoxNazwaX.Checked) checkBoxNazwaX.Checked = true; else checkBoxNazwaX.Checked = false;
                if (checkBoxNazwaY.Checked) checkBoxNazwaY.Checked = true; else checkBoxNazwaY.Checked = false;
                if (checkBoxNazwaZ.Checked) checkBoxNazwaZ.Checked = true; else checkBoxNazwaZ.Checked = false;                

                if (aktualnyPlan.ustawieniaOptymalizacji.OptymalizacjaZrobiona)
                    WypelnijRownanieFunkcji();

                // Natural optimum, rounded like the coded one.
                int miejsceDoZaokr = ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(aktualnyPlan.wynikOptymalizacji_N.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture));
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    richTextBoxWartoscOpt.Text = "Wart. opt.: " + Math.Round(aktualnyPlan.wynikOptymalizacji_N, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture);
                else
                    richTextBoxWartoscOpt.Text = "Opt. value: " + Math.Round(aktualnyPlan.wynikOptymalizacji_N, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture);


                wylaczEventy = false;

                ZmianaTypuZmiennych_dataGridView();

            }
        }
        //Inicjalizacji
        public FormMain()
        {
            // The culture must be set before InitializeComponent, because the localized control
            // texts are applied from CurrentUICulture while the controls are built. An empty Lang
            // setting first opens FormLanguage so the user can choose.
            if (ProgramDoE.Properties.Settings.Default.Lang == "")
            {
                Formularze.FormLanguage form = new Formularze.FormLanguage();
                form.ShowDialog();
            }

            if (ProgramDoE.Properties.Settings.Default.Lang == "POL")
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pl-PL");
            }
            else if (ProgramDoE.Properties.Settings.Default.Lang == "")
            {
                // If the dialog left Lang empty, Polish is stored as the default so the question
                // is not asked again.
                ProgramDoE.Properties.Settings.Default.Lang = "POL";
                ProgramDoE.Properties.Settings.Default.Save();
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pl-PL");
            }
            else
            {
                // Any other stored value, "ENG" included, gives US English.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            }

            // On first run the dark style is stored as the default.
            if (ProgramDoE.Properties.Settings.Default.Style == "")
            {
                ProgramDoE.Properties.Settings.Default.Style = "dark";
                ProgramDoE.Properties.Settings.Default.Save();
            }

            // Only the exact text "dark" selects the dark palette; the style menu stores "bright"
            // for the other one.
            if (ProgramDoE.Properties.Settings.Default.Style == "dark")
                stylCiemny = true;
            else stylCiemny = false;

            // The form starts in coded mode. WyczyscForm, used by new and open, switches to
            // natural.
            czy_kodowane = true;

            // Order matters: controls must exist before the palette is applied, and the axis
            // controls start in the empty-chart state.
            InitializeComponent();
            UstawKolory();

            DostosujKolory();
            DostosujComboBoxyWykresu(null, null, true);
        }
        /// <summary>
        /// Takes an existing plan and marks it to include insignificant variables. This constructor
        /// sets no culture and builds no palette, so kolory stays null until UstawKolory is called.
        /// </summary>
        public FormMain(ProgramDoE.Dane.PlanEksperymentow plan)
        {            
            aktualnyPlan = plan;
            czy_kodowane = true;
            aktualnyPlan.uwzgledniajZmNieistotne = true;

            InitializeComponent();
        }
        private void FormMain_Load(object sender, EventArgs e)
        {
        }
        
        //DataGridView
        private void dataGridViewData_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }      
        private void dataGridViewData_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
        /// <summary>
        /// Ctrl+V pastes clipboard text as a table from the current cell: each line goes to one row
        /// and each tab-separated field to one column to the right. Example at cell (0,0) with two
        /// columns: "1\t2\n3" puts 1 and 2 in row 0 and 3 in row 1. Fields past the last column are
        /// dropped, and a line past the last row adds a new row. Values are stored as text,
        /// including any trailing "\r", which PobieranieWynikowZGridView strips.
        /// </summary>
        private void dataGridViewData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                string[] rows = Clipboard.GetText().Split('\n');
                int rindex = dataGridViewData.CurrentCell.RowIndex;
                int cindex = dataGridViewData.CurrentCell.ColumnIndex;

                foreach (string rowVal in rows)
                {
                    if (rindex <= dataGridViewData.Rows.Count - 1)
                    {
                        string[] columnsVal = rowVal.Split('\t');
                        // i walks the columns and j the fields, and the loop stops at whichever
                        // runs out first.
                        for (int i = cindex, j = 0; j < columnsVal.Length && i <= dataGridViewData.Columns.Count - 1; j++)
                        {
                            dataGridViewData[i++, rindex].Value = columnsVal[j];
                        }

                        rindex++;
                    }
                    else
                    {
                        // A new row is appended before writing, so this line of the paste has
                        // somewhere to go.
                        dataGridViewData.Rows.Add();
                        string[] columnsVal = rowVal.Split('\t');
                        for (int i = cindex, j = 0; j < columnsVal.Length && i <= dataGridViewData.Columns.Count - 1; j++)
                        {
                            dataGridViewData[i++, rindex].Value = columnsVal[j];
                        }

                        rindex++;
                    }
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete empties the selected cells. An emptied result cell then fails the number
                // check in PobieranieWynikowZGridView.
                foreach (DataGridViewCell dgvc in dataGridViewData.SelectedCells)
                {
                    dgvc.Value = "";
                }
            }
        }
        
        //Ustawienia i Style
        private void nowyPlanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NowyForm();
        }
        private void buttonImportData_Click(object sender, EventArgs e)
        {

        }
        private void zamknijToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Writes to sciezkaPliku when it is not "". Otherwise it asks for a location and remembers
        /// the chosen path for the next save. ZapisPliku closes the writer, and a confirmation box
        /// follows.
        /// </summary>
        private void zapiszToolStripMenuItem_Click(object sender, EventArgs e)
        {            
            System.IO.StreamWriter file;

            if (sciezkaPliku != "")
            {
                //Wystarczy ze juz jakikolwiek plik zostal zapisany
                file = new StreamWriter(sciezkaPliku);
            }
            else
            {
                //Jezeli zaden plik nie zostal zapisany, saveDialog sie pojawia by wybrac folder                    

                var SaveFileDialog = new SaveFileDialog();

                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    SaveFileDialog.FileName = "ProjektDOE";
                else
                    SaveFileDialog.FileName = "ProjectDOE";

                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    SaveFileDialog.Filter = "Pliki formatu DOE|*.doef|All|*.*";
                else
                    SaveFileDialog.Filter = "DOE file format|*.doef|All|*.*";

                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    sciezkaPliku = SaveFileDialog.FileName;
                    // OpenFile creates or truncates the chosen file, and the writer wraps that
                    // stream.
                    file = new StreamWriter(SaveFileDialog.OpenFile());
                }
                else
                    return;
            }

            ZapisPliku(file);

            //komunikat ze zapisano
            string message;
            string mess;
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
            {
                mess = "Wiadomość";
                message = "Zapisane!";
            }
            else
            {
                mess = "Message";
                message = "Saved!";
            }
            MessageBox.Show(message, caption: mess, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// Loading resets the form and parses the chosen file into a new plan. Any exception while
        /// parsing is treated like a file with no plan and ends in the error message. On success
        /// the displays are rebuilt step by step, each step only when the previous data exists:
        /// more than one variable, a plan identifier, at least one run, and optimization settings.
        /// </summary>
        private void wczytajToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialog = new OpenFileDialog();

            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                OpenFileDialog.Filter = "Pliki formatu DOE|*.doef|All|*.*";
            else
                OpenFileDialog.Filter = "DOE format files|*.doef|All|*.*";

            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                OpenFileDialog.Title = "Wybierz plik DOEF";
            else
                OpenFileDialog.Title = "Choose a DOEF file";

            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                //progressbar i status
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    LadujProgressBar("Pobieranie danych...");
                else LadujProgressBar("Loading data...");

                sciezkaPliku = OpenFileDialog.FileName;

                // Clears every display with events muted before parsing, so nothing from the
                // previous plan is left on screen.
                WyczyscForm(nowyPlan: true);
                // A file with no plan line, or one that cannot be read, leaves no plan.
                aktualnyPlan = null;
                try
                {
                    WczytajPlik(sciezkaPliku);
                }
                catch (Exception)
                {
                    // A failure halfway through parsing may have built a partial plan; it is
                    // dropped so the error branch runs.
                    aktualnyPlan = null;
                }

                if (aktualnyPlan != null)
                {
                    zapiszToolStripMenuItem.Enabled = true;
                    zapiszJakoToolStripMenuItem.Enabled = true;

                    if (aktualnyPlan.zmienne.Count > 1)
                    {
                        // The file stores conditions only for variables without interacting
                        // members, so the values of derived variables must be rebuilt before the
                        // grid reads warunkiZmiennych[j] for every column.
                        aktualnyPlan.DodajWartosciZmiennychDodatkowychDoPlanu();

                        if (aktualnyPlan.identyfikatorPlanu != "")
                        {
                            UzupelnijDataGridView();

                            //progressbar i status
                            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                                LadujProgressBar("Uzupełnianie zmiennych...");
                            else LadujProgressBar("Collecting variables...");

                            // A plan with no runs stops after the empty grid.
                            if (aktualnyPlan.doswiadczenia.Count > 0)
                            {
                                UzupelnijDataGridView_Wyniki();

                                //progressbar i status
                                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                                    LadujProgressBar("Uzupełnianie ustawień i wyników...");
                                else LadujProgressBar("Adjusting settings and results...");

                                // The file holds no coefficients or statistics, so
                                // WynikiIOptymalizacja recomputes them all from the results just
                                // placed in the grid.
                                if (aktualnyPlan.ustawieniaOptymalizacji != null)
                                {
                                    //Zmienne i wyniki
                                    WynikiIOptymalizacja();
                                }
                            }
                        }
                    }
                }
                else
                {
                    string message;
                    string mess;
                    if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    {
                        mess = "Błąd";
                        message = "Błąd przy wczytywaniu.\nZły format wczytywanego pliku lub jest on pusty.\nSpróbuj ponownie.";
                    }
                    else
                    {
                        mess = "Error";
                        message = "Loading error.\nWrong file format or the file is empty.\nPlease try again.";
                    }
                    MessageBox.Show(message, caption: mess, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // After a failed load the status area is reset along with the message.
                    toolStripProgressBar1.Value = 0;
                    toolStripStatusLabel1.Text = "";
                }
            }
        }
        private void eksportujDoxlsxToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Always asks for a location, then writes through ZapisPliku and confirms. The chosen path
        /// becomes the target of later plain saves.
        /// </summary>
        private void zapiszJakoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.IO.StreamWriter file;
            var SaveFileDialog = new SaveFileDialog();

            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                SaveFileDialog.FileName = "ProjektDOE";
            else
                SaveFileDialog.FileName = "DOEproject";

            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                SaveFileDialog.Filter = "Pliki formatu DOE|*.doef|All|*.*";
            else
                SaveFileDialog.Filter = "DOE format files|*.doef|All|*.*";

            if (SaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                sciezkaPliku = SaveFileDialog.FileName;
                // The chosen file is created or truncated through the dialog's stream.
                file = new StreamWriter(SaveFileDialog.OpenFile());
            }
            else
                return;

            ZapisPliku(file);

            string message;
            string mess;
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
            {
                mess = "Wiadomość";
                message = "Zapisane!";
            }
            else
            {
                mess = "Message";
                message = "Saved!";
            }
            MessageBox.Show(message, caption: mess, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void toolStripFile_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }
        private void naturalneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!wylaczEventy)
            { 
                czy_kodowane = false;
                ZmienTypZmiennych_Form();
            }
        }
        private void kodowaneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!wylaczEventy)
            {
                czy_kodowane = true;
                ZmienTypZmiennych_Form();
            }
        }
        private void buttonNew_Click(object sender, EventArgs e)
        {
            if (aktualnyPlan != null)
            {
                string mess;
                string message;
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                {
                    message = "Czy na pewno chcesz stworzyć nowy projekt i zakończyć aktualny?";
                    mess = "Ostrzeżenie!";
                }
                else
                {
                    message = "Are you sure you want to create a new project and clear the current one?";
                    mess = "Warning!";
                }
                DialogResult dialogResult = MessageBox.Show(message, caption: mess, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (dialogResult == DialogResult.No)
                    return;
            }

            comboBoxZmienna1.Items.Clear();
            comboBoxZmienna2.Items.Clear();
            comboBoxZmienna1.Enabled = false;
            comboBoxZmienna2.Enabled = false;
            zapiszWykresToolStripMenuItem.Enabled = false;

            aktualnyPlan = new ProgramDoE.Dane.PlanEksperymentow("");
            Formularze.FormNowyPlan nowyPlan = new Formularze.FormNowyPlan(parent: this, plan: aktualnyPlan, kolory: kolory);
            nowyPlan.ShowDialog();

            //odblokowanie zajetych miejsc
            richTextBoxRownanie.BackColor = kolory.textbox;
            richTextBoxWartoscOpt.BackColor = kolory.textbox;
            textBoxPlan.BackColor = kolory.textbox;
            textBoxPlan.ForeColor = kolory.czcionkaSredni;
            textBoxPoprawnosc.BackColor = kolory.textbox;
            textBoxPoprawnosc.ForeColor = kolory.czcionkaSredni;
        }
        private void panelChart_Paint(object sender, PaintEventArgs e)
        {

        }

        private void toolStripProgressBar1_Click(object sender, EventArgs e)
        {

        }        
        private void panelWykres_Paint(object sender, PaintEventArgs e)
        {
        }  
        /// <summary>
        /// Runs the whole pipeline: read the results, fit, test, optimize and draw.
        /// </summary>
        private void buttonShowResults_Click(object sender, EventArgs e)
        {
            WynikiIOptymalizacja();
        }
        /// <summary>
        /// Parses column 0 of every row into doswiadczenia[i].wynik. It stops at the first cell
        /// that does not parse, shows a message and returns false; results before that row have
        /// already been overwritten. Carriage returns are removed and commas turned into dots, so
        /// "12,5\r" and "12.5" both become 12.5. An empty cell fails.
        /// </summary>
        private bool PobieranieWynikowZGridView()
        {
            double res;
            for (int i = 0; i < aktualnyPlan.doswiadczenia.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string, which then fails
                // TryParse instead of throwing.
                if (!double.TryParse(Convert.ToString(dataGridViewData[0, i].Value, System.Globalization.CultureInfo.InvariantCulture).Replace("\r", "").Replace(",", "."), System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, System.Globalization.CultureInfo.InvariantCulture, out res))
                {
                    if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                        MessageBox.Show("Nieprawidłowy format liczby!\nSpróbuj ponownie.", caption: "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    else
                        MessageBox.Show("Wrong number format!\nTry again.", caption: "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                // Row i feeds run i, which holds because sorting is disabled on every grid column.
                aktualnyPlan.doswiadczenia[i].wynik = res;
            }
            return true;
        }

        //Formatki
        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        private void comboBoxZmPU_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void comboBoxZmPU_TextUpdate(object sender, EventArgs e)
        {
        }
        private void elementHost1_ChildChanged(object sender, System.Windows.Forms.Integration.ChildChangedEventArgs e)
        {
        }
        private void buttonCh_Click(object sender, EventArgs e)
        {
            zapiszWykresToolStripMenuItem.Enabled = true;
        }
        private void toolStripButtonNew_Click(object sender, EventArgs e)
        {
            NowyForm();
        }
        private void buttonSaveChartAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "PNG Image|*.png|JPeg Image|*.jpg|BMP Image|*.bmp";
            dlg.Title = "Save Chart As Image File";
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                dlg.FileName = "WykresDOE.png";
            else
                dlg.FileName = "DOEchart.png";

            DialogResult result = dlg.ShowDialog();
            dlg.RestoreDirectory = true;

            // Save the image to a file
            if (result == DialogResult.OK && dlg.FileName != "")
            {
                try
                {
                    if (dlg.CheckPathExists)
                        wykres2.zdjecieWykres(dlg.FileName);
                    else
                    {
                        string message;
                        string mess;
                        if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                        {
                            mess = "Błąd";
                            message = "Podana ścieżka nie istnieje!";
                        }
                        else
                        {
                            mess = "Error";
                            message = "The specified path does not exist!";
                        }
                        MessageBox.Show(message, caption: mess, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, caption: "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void listViewZmienne_SelectedIndexChanged(object sender, EventArgs e)
        {
        }                    
        private void toolStripDropDownButtonVType_Click(object sender, EventArgs e)
        {
        }
        private void textBoxRownanie_TextChanged(object sender, EventArgs e)
        {
        }
        private void button1_Click(object sender, EventArgs e)
        {
        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }        
        private void comboBoxWynik_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Redraws the two-variable chart for the names now in the two axis boxes, then reapplies
        /// all three axis labels. k1 and k2 start at 0, so the chart is redrawn only when both
        /// names match variables with indeks above 0. Example: with the same name in both boxes,
        /// the first branch matches and k2 stays 0, so no redraw happens.
        /// </summary>
        private void comboBoxZmienna1_SelectedIndexChanged(object sender, EventArgs e)//zmiana zmiennej x
        {
            int k1 = 0;
            int k2 = 0;
            for (int k = 0; k < aktualnyPlan.zmienne.Count; k++)
            {
                if (aktualnyPlan.zmienne[k].nazwa == comboBoxZmienna1.Text)
                    k1 = aktualnyPlan.zmienne[k].indeks;
                else if (aktualnyPlan.zmienne[k].nazwa == comboBoxZmienna2.Text)
                    k2 = aktualnyPlan.zmienne[k].indeks;
            }
            // A one-variable chart is not redrawn from here; only the labels are refreshed.
            if (k1 > 0 && k2 > 0)
                wykres2.setChart(aktualnyPlan, k1, k2, czy_kodowane);

            UstawNazwyOsi(aktualnyPlan.wartoscOptymalizowana, "y", checkBoxOznY.Checked, checkBoxNazwaY.Checked);
            UstawNazwyOsi(comboBoxZmienna1.Text, "x", checkBoxOznX.Checked, checkBoxNazwaX.Checked);
            UstawNazwyOsi(comboBoxZmienna2.Text, "z", checkBoxOznZ.Checked, checkBoxNazwaZ.Checked);
        }
        /// <summary>
        /// Same lookup and redraw as the first box's handler, run when the second axis changes.
        /// </summary>
        private void comboBoxZmienna2_SelectedIndexChanged(object sender, EventArgs e)//zmiana zmiennej y
        {            
            int k1 = 0;
            int k2 = 0;
            for (int k = 0; k < aktualnyPlan.zmienne.Count; k++)
            {
                if (aktualnyPlan.zmienne[k].nazwa == comboBoxZmienna1.Text)
                    k1 = aktualnyPlan.zmienne[k].indeks;
                else if (aktualnyPlan.zmienne[k].nazwa == comboBoxZmienna2.Text)
                    k2 = aktualnyPlan.zmienne[k].indeks;
            }
            if (k1 > 0 && k2 > 0)
                wykres2.setChart(aktualnyPlan, k1, k2, czy_kodowane);

            UstawNazwyOsi(aktualnyPlan.wartoscOptymalizowana, "y", checkBoxOznY.Checked, checkBoxNazwaY.Checked);
            UstawNazwyOsi(comboBoxZmienna1.Text, "x", checkBoxOznX.Checked, checkBoxNazwaX.Checked);
            UstawNazwyOsi(comboBoxZmienna2.Text, "z", checkBoxOznZ.Checked, checkBoxNazwaZ.Checked);
        }
        private void groupBoxIstotZm_Enter(object sender, EventArgs e)
        {
        }
        private void richTextBoxRownanie_TextChanged(object sender, EventArgs e)
        {
        }        

        /// <summary>
        /// Each checkbox handler passes the current state of both options for its axis. The result
        /// goes on the chart's Z axis, the first box on X, and the second box on Y.
        /// </summary>
        private void checkBoxOznY_CheckedChanged(object sender, EventArgs e)
        {
            UstawNazwyOsi(aktualnyPlan.wartoscOptymalizowana, "y", checkBoxOznY.Checked, checkBoxNazwaY.Checked);
        }
        private void checkBoxNazwaY_CheckedChanged(object sender, EventArgs e)
        {
            UstawNazwyOsi(aktualnyPlan.wartoscOptymalizowana, "y", checkBoxOznY.Checked, checkBoxNazwaY.Checked);
        }
        private void checkBoxOznX_CheckedChanged(object sender, EventArgs e)
        {
            UstawNazwyOsi(comboBoxZmienna1.Text, "x", checkBoxOznX.Checked, checkBoxNazwaX.Checked);
        }
        private void checkBoxNazwaX_CheckedChanged(object sender, EventArgs e)
        {
            UstawNazwyOsi(comboBoxZmienna1.Text, "x", checkBoxOznX.Checked, checkBoxNazwaX.Checked);
        }
        private void checkBoxOznZ_CheckedChanged(object sender, EventArgs e)
        {
            UstawNazwyOsi(comboBoxZmienna2.Text, "z", checkBoxOznZ.Checked, checkBoxNazwaZ.Checked);
        }
        private void checkBoxNazwaZ_CheckedChanged(object sender, EventArgs e)
        {
            UstawNazwyOsi(comboBoxZmienna2.Text, "z", checkBoxOznZ.Checked, checkBoxNazwaZ.Checked);
        }

        /// <summary>
        /// The two radio buttons share one rule: the new type is stored and every display is
        /// switched, except while the code itself is setting them.
        /// </summary>
        private void radioButtonNaturalne_CheckedChanged(object sender, EventArgs e)
        {
            if (!wylaczEventy)
            {
                czy_kodowane = false;
                ZmienTypZmiennych_Form();
            }
        }
        private void radioButtonKodowane_CheckedChanged(object sender, EventArgs e)
        {
            if (!wylaczEventy)
            {
                czy_kodowane = true;
                ZmienTypZmiennych_Form();
            }
        }
        /// <summary>
        /// User edits of the result name are stored in the plan, so saving and later labels use
        /// them. The grid header is not changed here.
        /// </summary>
        private void textBoxWynik_TextChanged(object sender, EventArgs e)
        {
            if (wylaczEventy)
                return;
            aktualnyPlan.wartoscOptymalizowana = textBoxWynik.Text;
            UstawNazwyOsi(aktualnyPlan.wartoscOptymalizowana, "y", checkBoxOznY.Checked, checkBoxNazwaY.Checked);
        }       
        /// <summary>
        /// Opens the variable optimization dialog modally on the same plan and palette.
        /// </summary>
        private void buttonOptymalizacja_Click(object sender, EventArgs e)
        {
            Formularze.FormOptZmiennych optZmiennych = new Formularze.FormOptZmiennych(parent: this, plan: aktualnyPlan, kolory: kolory);
            optZmiennych.ShowDialog();
        }      
        /// <summary>
        /// Shows the program information dialog in the current palette.
        /// </summary>
        private void toolStripButtonAbout_Click(object sender, EventArgs e)
        {
            Formularze.FormProgramInfo programInfo = new Formularze.FormProgramInfo(kolory);
            programInfo.ShowDialog();
        }
        /// <summary>
        /// Opens the optimization settings dialog modally on the same plan and palette.
        /// </summary>
        private void buttonOptUst_Click(object sender, EventArgs e)
        {
            Formularze.FormOpt_Ustawienia optUst = new Formularze.FormOpt_Ustawienia(parent: this, plan: aktualnyPlan, kolory: kolory);
            optUst.ShowDialog();
        }       
        private void kodowaneToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!wylaczEventy)
            {
                czy_kodowane = true;
                ZmienTypZmiennych_Form();
            }
        }
        private void naturalneToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!wylaczEventy)
            {
                czy_kodowane = false;
                ZmienTypZmiennych_Form();
            }
        }
        private void typZmiennychToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void richTextBoxWartoscOpt_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for an image file name and has the chart write its picture there through
        /// zdjecieWykres. An empty name or a cancelled dialog writes nothing. Any exception while
        /// writing is shown as a message rather than passed on.
        /// </summary>
        private void zapiszWykresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "PNG Image|*.png|JPeg Image|*.jpg|BMP Image|*.bmp";
            dlg.Title = "Save Chart As Image File";
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                dlg.FileName = "WykresDOE.png";
            else
                dlg.FileName = "DOEchart.png";

            DialogResult result = dlg.ShowDialog();
            dlg.RestoreDirectory = true;

            // Save the image to a file
            if (result == DialogResult.OK && dlg.FileName != "")
            {
                try
                {
                    // CheckPathExists is the dialog's option to validate the folder before
                    // closing. It is on by default, so the usual path goes straight to
                    // zdjecieWykres.
                    if (dlg.CheckPathExists)
                        wykres2.zdjecieWykres(dlg.FileName);
                    else
                    {
                        string message;
                        string mess;
                        if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                        {
                            mess = "Błąd";
                            message = "Podana ścieżka nie istnieje!";
                        }
                        else
                        {
                            mess = "Error";
                            message = "The specified path does not exist!";
                        }
                        MessageBox.Show(message, caption: mess, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {

                    if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                        MessageBox.Show(ex.Message, caption: "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show(ex.Message, caption: "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void comboBoxEqPU_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void zapiszJakoToolStripMenuItem_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a new plan through NowyForm, which asks before discarding an existing one.
        /// </summary>
        private void buttonNewPlan_Click(object sender, EventArgs e)
        {
            NowyForm();
        }
        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }
        private void textBoxPlan_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Sets one chart axis label. skrot adds the short marker and nazwa adds the full name:
        /// with both the label reads "marker - name", with one it is just that part, and with
        /// neither the label is hidden. os "y" is the result and is drawn on the chart's Z axis;
        /// "x" and "z" are variables drawn on the chart's X and Y axes.
        /// </summary>
        private void UstawNazwyOsi(string zmienna, string os, bool skrot, bool nazwa)
        {
            if (os == "y")
            {
                wykres2.DisplayZAxisLabel = true;

                if (skrot && nazwa)
                {
                    // For the result axis the text always comes from the plan's result name; the
                    // zmienna argument is not used here.
                    wykres2.SetZlabel = "y - " + aktualnyPlan.wartoscOptymalizowana;
                }
                else if (!skrot && nazwa)
                {
                    wykres2.SetZlabel = aktualnyPlan.wartoscOptymalizowana;
                }
                else if (skrot && !nazwa)
                {
                    wykres2.SetZlabel = "y";
                }
                else if (!skrot && !nazwa)
                {
                    wykres2.DisplayZAxisLabel = false;
                }
            }
            else if (os == "x" && zmienna != "")
            {
                // The name must belong to a plan variable. The combo boxes only hold such names.
                var zmiennaTmp = aktualnyPlan.zmienne.Find(p => p.nazwa == zmienna);

                wykres2.DisplayXAxisLabel = true;

                if (skrot && nazwa)
                {
                    // The marker is the first character of oznaczenieRownanie, which
                    // WypelnijRownanieFunkcji always starts with "x", followed by
                    // LiczbaNaApostrofy of the variable's indeks.
                    wykres2.SetXlabel = zmiennaTmp.oznaczenieRownanie[0].ToString() + Operacje.OperacjeForm.LiczbaNaApostrofy(zmiennaTmp.indeks) + " - " + zmiennaTmp.nazwa;
                }
                else if (!skrot && nazwa)
                {
                    wykres2.SetXlabel = zmiennaTmp.nazwa;
                }
                else if (skrot && !nazwa)
                {
                    wykres2.SetXlabel = zmiennaTmp.oznaczenieRownanie[0].ToString() + Operacje.OperacjeForm.LiczbaNaApostrofy(zmiennaTmp.indeks);
                }
                else if (!skrot && !nazwa)
                {
                    wykres2.DisplayXAxisLabel = false;
                }
            }
            else if (os == "z" && zmienna != "")
            {
                var zmiennaTmp = aktualnyPlan.zmienne.Find(p => p.nazwa == zmienna);

                wykres2.DisplayYAxisLabel = true;

                if (skrot && nazwa)
                {
                    wykres2.SetYlabel = zmiennaTmp.oznaczenieRownanie[0].ToString() + Operacje.OperacjeForm.LiczbaNaApostrofy(zmiennaTmp.indeks) + " - " + zmiennaTmp.nazwa;
                }
                else if (!skrot && nazwa)
                {
                    wykres2.SetYlabel = zmiennaTmp.nazwa;
                }
                else if (skrot && !nazwa)
                {
                    wykres2.SetYlabel = zmiennaTmp.oznaczenieRownanie[0].ToString() + Operacje.OperacjeForm.LiczbaNaApostrofy(zmiennaTmp.indeks);
                }
                else if (!skrot && !nazwa)
                {
                    wykres2.DisplayYAxisLabel = false;
                }
            }

            // Refresh runs on every call, even when os matched no branch or the name was empty.
            wykres2.Refresh();
        }
        /// <summary>
        /// Full results pipeline on the current plan. It marks every variable significant, stops
        /// the chart's worker and reads the results from the grid, aborting on bad input. It then
        /// fits coefficients (a second time after the significance test when that test is on),
        /// computes the critical and calculated F, optimizes, and fills the equation, list and
        /// verdict. Finally it draws the chart for the first significant factors and sets the axis
        /// combo boxes.
        /// </summary>
        private void WynikiIOptymalizacja()
        {
            List<ProgramDoE.Dane.Zmienna> zmienneistotneWyk = new List<ProgramDoE.Dane.Zmienna>();

            if (aktualnyPlan == null)
                return;

            // Resetting significance first keeps an earlier run's exclusions out of the first fit.
            foreach (var z in aktualnyPlan.zmienne)
                z.istotna = true;

            //stopuje watek
            if (wykres2.thread != null)
            {
                // The chart's worker is stopped and given a short pause before the chart is
                // redrawn below.
                wykres2.thread.StopT();
                System.Threading.Thread.Sleep(50);
            }

            toolStripStatusLabel1.Visible = true;

            //progressbar i status
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                LadujProgressBar("Zatwierdzanie wyników...");
            else LadujProgressBar("Checking results...");

            // Bad input ends the run here, with the earlier results and displays left as they
            // were.
            if (!PobieranieWynikowZGridView())
            {
                toolStripStatusLabel1.Text = "";
                wykres2.Refresh();
                return;
            }

            //progressbar i status
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                LadujProgressBar("Liczenie...");
            else LadujProgressBar("Counting...");


            aktualnyPlan.WyznaczWspolczynnikiRownania();

            // The first fit feeds the significance test, and the refit uses the significance flags
            // that test just set.
            if (aktualnyPlan.statystyka.badanieIstotnosciZmiennych)
            {
                aktualnyPlan.WyznaczIstotnoscZmiennych();
                aktualnyPlan.WyznaczWspolczynnikiRownania();
            }

            int LDoswiadczenPlanu = aktualnyPlan.lDoswiadczenPlanu();
            int LDoswiadczenSrodkaPlanu = aktualnyPlan.lDoswiadczenPowtorzenia();
            int lWspolczynnikowRRegresji = aktualnyPlan.lWspolczynnikowRownaniaRegresji();
                       
            // The critical F takes the confidence level and the run, repetition and coefficient
            // counts; the calculated F takes the residual sum of squares and the repetition
            // variance.
            double fkryt = ProgramDoE.Operacje.OperacjeStatystyczne.Fkrytyczne(aktualnyPlan.statystyka.poziomUfnosciPrzyblizeniaFunkcji, LDoswiadczenPlanu, LDoswiadczenSrodkaPlanu, lWspolczynnikowRRegresji, aktualnyPlan.stopienRownania);
            double fobl = ProgramDoE.Operacje.OperacjeStatystyczne.Fobliczone(LDoswiadczenPlanu, LDoswiadczenSrodkaPlanu, lWspolczynnikowRRegresji, aktualnyPlan.SumaKwadratowDoWariancjiResztkowej(), aktualnyPlan.WariancjaPowtorzenia(), aktualnyPlan.stopienRownania);

            //progressbar i status
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                LadujProgressBar("Optymalizacja...");
            else LadujProgressBar("Optimization...");

            ProgramDoE.Operacje.Optymalizacja.Optymalizuj(aktualnyPlan);
            aktualnyPlan.WartosciOptymalne_Str(true);
            // Setting this flag lets the list, equation and type switch show optimization results
            // from now on.
            aktualnyPlan.ustawieniaOptymalizacji.OptymalizacjaZrobiona = true;

            // FindAll keeps plan order. With the indeks-0 variable first, entries 1 and 2 are the
            // first two significant main or fractional factors.
            zmienneistotneWyk = aktualnyPlan.zmienne.FindAll(p => p.indeks == 0 || p.istotna && (p.glowna || p.ulamkowa));

            //progressbar i status
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                LadujProgressBar("Uzupełnianie danych...");
            else LadujProgressBar("Filling data...");

            WypelnijRownanieFunkcji();
            UzupelnijListeZmiennych();
            UzupelnijFormPoOptymalizacji(fkryt, fobl);

            //progressbar i status
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                LadujProgressBar("Rysowanie wykresu...");
            else LadujProgressBar("Drawing chart...");

            // Two or more factors give the two-variable chart and one gives the single-variable
            // chart; with none, chart saving is disabled.
            if (zmienneistotneWyk.Count > 2)
            {
                wykres2.setChart(aktualnyPlan, zmienneistotneWyk[1].indeks, zmienneistotneWyk[2].indeks, czy_kodowane);
                zapiszWykresToolStripMenuItem.Enabled = true;
            }
            else if (zmienneistotneWyk.Count > 1)
            {
                wykres2.setChart(aktualnyPlan, zmienneistotneWyk[1].indeks, czy_kodowane);
                zapiszWykresToolStripMenuItem.Enabled = true;
            }
            else zapiszWykresToolStripMenuItem.Enabled = false;

            //progressbar i status
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                GotowyProgressBar("Gotowe!");
            else GotowyProgressBar("Done!");

            // With no significant factor the axis controls are not touched and keep their earlier
            // state.
            if (zmienneistotneWyk.Count > 2)
                DostosujComboBoxyWykresu(zmienneistotneWyk[1], zmienneistotneWyk[2], false);
            else if (zmienneistotneWyk.Count > 1)
                DostosujComboBoxyWykresu(zmienneistotneWyk[1], null, false);

            wykres2.Refresh();
            // DoEvents processes pending messages so the status text and chart repaint before the
            // method returns.
            Application.DoEvents();
            Refresh();
        }
        /// <summary>
        /// Shows the model verdict and the two F values. fkryt greater than fobl counts as a
        /// correct model, and anything else, including equal values, as incorrect. Example: 4.35
        /// against 2.10 is correct, and 3.0 against 3.0 is incorrect. The verdict also sets one
        /// shared background on the result boxes.
        /// </summary>
        private void UzupelnijFormPoOptymalizacji(double fkryt, double fobl)
        {
            if (fkryt > fobl)
            {
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    textBoxPoprawnosc.Text = "MODEL POPRAWNY";
                else
                    textBoxPoprawnosc.Text = "CORRECT MODEL";
                richTextBoxRownanie.BackColor = Color.FromArgb(134, 153, 124);
                richTextBoxWartoscOpt.BackColor = Color.FromArgb(134, 153, 124);
                textBoxPlan.BackColor = Color.FromArgb(134, 153, 124);
                textBoxPlan.ForeColor = kolory.czcionkaSredni;
                textBoxPoprawnosc.BackColor = Color.FromArgb(134, 153, 124);
                textBoxPoprawnosc.ForeColor = kolory.czcionkaSredni;
                richTextBoxFkryt.BackColor = Color.FromArgb(134, 153, 124);
                richTextBoxFobl.BackColor = Color.FromArgb(134, 153, 124);
            }
            else
            {
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    textBoxPoprawnosc.Text = "MODEL NIEPOPRAWNY";
                else
                    textBoxPoprawnosc.Text = "INCORRECT MODEL";
                richTextBoxRownanie.BackColor = Color.FromArgb(153, 124, 129);
                richTextBoxWartoscOpt.BackColor = Color.FromArgb(153, 124, 129);
                textBoxPlan.BackColor = Color.FromArgb(153, 124, 129);
                textBoxPlan.ForeColor = kolory.czcionkaSredni;
                textBoxPoprawnosc.BackColor = Color.FromArgb(153, 124, 129);
                textBoxPoprawnosc.ForeColor = kolory.czcionkaSredni;
                richTextBoxFkryt.BackColor = Color.FromArgb(153, 124, 129);
                richTextBoxFobl.BackColor = Color.FromArgb(153, 124, 129);
            }
                        
            // Both F values are rounded to the digit position plus three and printed with a dot as
            // decimal separator.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                richTextBoxFkryt.Text = "F kryt.: " + (Math.Round(fkryt, ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(fkryt.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture)) + 3)).ToString(System.Globalization.CultureInfo.InvariantCulture);
            else
                richTextBoxFkryt.Text = "F crit.: " + (Math.Round(fkryt, ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(fkryt.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture)) + 3)).ToString(System.Globalization.CultureInfo.InvariantCulture); 
            richTextBoxFkryt.SelectAll();
            richTextBoxFkryt.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                richTextBoxFobl.Text = "F obl.: " + (Math.Round(fobl, ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(fobl.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture)) + 3)).ToString(System.Globalization.CultureInfo.InvariantCulture); 
            else
                richTextBoxFobl.Text = "F calc.: " + (Math.Round(fobl, ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(fobl.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture)) + 3)).ToString(System.Globalization.CultureInfo.InvariantCulture); 
            richTextBoxFobl.SelectAll();
            richTextBoxFobl.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;


            // The optimum shown follows czy_kodowane and the same plus-four rounding as elsewhere.
            if (czy_kodowane)
            {
                int miejsceDoZaokr = ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(aktualnyPlan.wynikOptymalizacji_K.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture));
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    richTextBoxWartoscOpt.Text = "Wart. opt.: " + Math.Round(aktualnyPlan.wynikOptymalizacji_K, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture);
                else
                    richTextBoxWartoscOpt.Text = "Opt. value: " + Math.Round(aktualnyPlan.wynikOptymalizacji_K, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                int miejsceDoZaokr = ProgramDoE.Operacje.OperacjeForm.MiejscePoPrzecinku(aktualnyPlan.wynikOptymalizacji_N.ToString("0." + new string('#', 339), System.Globalization.CultureInfo.InvariantCulture));
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    richTextBoxWartoscOpt.Text = "Wart. opt.: " + Math.Round(aktualnyPlan.wynikOptymalizacji_N, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture);
                else
                    richTextBoxWartoscOpt.Text = "Opt value: " + Math.Round(aktualnyPlan.wynikOptymalizacji_N, miejsceDoZaokr + 4, MidpointRounding.AwayFromZero).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            // The optimization settings button is only enabled after a computation has run.
            buttonOptymalizacja.Enabled = true;
            buttonOptymalizacja.BackColor = Color.FromArgb(42, 44, 54);
            typZmiennychToolStripMenuItem.Enabled = true;

        }      
        /// <summary>
        /// Returns every display to the empty state with natural values selected. nowyPlan true
        /// replaces the plan with an empty one; false keeps it, which the language switch relies on
        /// so ZaladujKomponenty can rebuild from it.
        /// </summary>
        public void WyczyscForm(bool nowyPlan)
        {
            // Switches to natural values with events muted. ZmienTypZmiennych_Form returns early
            // on an empty plan, and its other branches clear the guard themselves, which is why it
            // is set again right after.
            czy_kodowane = false;
            wylaczEventy = true;
            ZmienTypZmiennych_Form();
            wylaczEventy = true;

            if (nowyPlan)
                aktualnyPlan = new ProgramDoE.Dane.PlanEksperymentow("");
            DostosujComboBoxyWykresu(null, null, true);
            // The chart is redrawn from whatever plan is current: the empty one, or the kept one
            // when nowyPlan is false.
            wykres2.setChart(aktualnyPlan);
            textBoxPlan.Text = "";
            textBoxPoprawnosc.Text = "";
            richTextBoxRownanie.Text = "";
            richTextBoxWartoscOpt.Text = "";
            richTextBoxFobl.Text = "";
            richTextBoxFkryt.Text = "";
            zapiszWykresToolStripMenuItem.Enabled = false;
            // These assignments can raise CheckedChanged, whose handlers only refresh axis labels.
            checkBoxOznY.Checked = false;
            checkBoxNazwaY.Checked = true;
            checkBoxOznX.Checked = false;
            checkBoxNazwaX.Checked = true;
            checkBoxOznZ.Checked = false;
            checkBoxNazwaZ.Checked = true;
            checkBoxOznY.Enabled = false;
            checkBoxNazwaY.Enabled = false;
            checkBoxOznX.Enabled = false;
            checkBoxNazwaX.Enabled = false;
            checkBoxOznZ.Enabled = false;
            checkBoxNazwaZ.Enabled = false;
            listViewZmienne.Items.Clear();
            buttonOptUst.Enabled = false;
            buttonShowResults.Enabled = false;
            buttonShowResults.BackColor = kolory.buttonInactive;
            buttonOptUst.BackColor = kolory.buttonInactive;
            // The radio buttons and menu checks are reset under the guard so no type-change
            // handler runs.
            wylaczEventy = true;
            radioButtonKodowane.Checked = false;
            radioButtonKodowane.Enabled = false;
            radioButtonNaturalne.Checked = true;
            radioButtonNaturalne.Enabled = false;
            naturalneToolStripMenuItem1.Checked = true;
            kodowaneToolStripMenuItem1.Checked = false;//dopiero tu dziala :/ juz nie ma pomieszania ^^"
            typZmiennychToolStripMenuItem.Enabled = false;
            wylaczEventy = false;


            richTextBoxRownanie.BackColor = kolory.textbox;
            richTextBoxWartoscOpt.BackColor = kolory.textbox;
            richTextBoxFobl.BackColor = kolory.textbox;
            richTextBoxFkryt.BackColor = kolory.textbox;
            textBoxPlan.BackColor = kolory.textbox;
            textBoxPoprawnosc.BackColor = kolory.textbox;
            textBoxPoprawnosc.ForeColor = kolory.czcionkaSredni;
            
            buttonOptymalizacja.Enabled = false;
            buttonOptymalizacja.BackColor = kolory.buttonInactive;

            // Clearing the columns removes the result column too. A new one named "Yield" with an
            // empty header is added back, because UzupelnijDataGridView expects Columns[0] to
            // exist.
            dataGridViewData.Rows.Clear();
            //Usuwanie kolumn i wierszy
            dataGridViewData.Columns.Clear();
            foreach (DataGridViewColumn col in dataGridViewData.Columns)
            {
                dataGridViewData.Columns.Remove(col);
            }
            foreach (DataGridViewRow row in dataGridViewData.Rows)
            {
                dataGridViewData.Rows.Remove(row);
            }
            dataGridViewData.Columns.Add("Yield", "");//static wynik

            wylaczEventy = false;
            // Status text and progress are reset last.
            toolStripProgressBar1.Value = 0;
            toolStripStatusLabel1.Text = "";
        }

        /// <summary>
        /// Starts a new plan. When the current plan has a variable list the user must confirm, and
        /// answering No keeps everything. Otherwise the form is cleared, FormNowyPlan opens modally
        /// on the fresh plan, and sciezkaPliku is emptied so the next save asks for a location.
        /// </summary>
        public void NowyForm()
        {            
            if(aktualnyPlan != null && aktualnyPlan.zmienne != null)
            {
                string message;
                string mess;
                if (System.Threading.Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                {
                    message = "Czy na pewno chcesz stworzyć nowy projekt i zakończyć aktualny?";
                    mess = "Ostrzeżenie!";
                }
                else
                {
                    message = "Are you sure you want to create a new project and clear the current one?";
                    mess = "Warning!";
                }

                    DialogResult dialogResult = MessageBox.Show(message, caption: mess, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            
            if (dialogResult == DialogResult.No)
                return;
            }
            
            // WyczyscForm(true) creates the empty plan that the dialog fills.
            WyczyscForm(nowyPlan: true);
            wylaczEventy = false;

            Formularze.FormNowyPlan nowyPlan = new Formularze.FormNowyPlan(parent: this, plan: aktualnyPlan, kolory: kolory);
            // Save commands are enabled before the dialog opens, so they stay on once it closes.
            zapiszToolStripMenuItem.Enabled = true;
            zapiszJakoToolStripMenuItem.Enabled = true;
            nowyPlan.ShowDialog();

            sciezkaPliku = "";
        }
        /// <summary>
        /// Writes the plan as text and disposes the writer when done, even if a write throws.
        /// Layout: a header line of ten ";"-terminated fields, then a blank line; a ZMIENNE section
        /// with one line per variable; a blank line; a DOSWIADCZENIA section with one line per run;
        /// and an OPT line with the four optimization settings. Numbers and booleans use the
        /// invariant culture, so decimals use a dot and booleans read "True" or "False", the form
        /// WczytajPlik converts back.
        /// </summary>
        public void ZapisPliku(System.IO.StreamWriter plik)
        {            
            using (plik)
            {
                if (aktualnyPlan != null)
                {
                    // Field order here must match the indices WczytajPlik reads: identifier,
                    // degree, result name, plan type, insignificant flag, two statistics names
                    // with the test flag between them, then the two confidence levels.
                    plik.Write(aktualnyPlan.identyfikatorPlanu + ";");
                    plik.Write(aktualnyPlan.stopienRownania + ";");
                    plik.Write(aktualnyPlan.wartoscOptymalizowana + ";");
                    plik.Write(aktualnyPlan.typPlanu + ";");
                    plik.Write(aktualnyPlan.uwzgledniajZmNieistotne + ";");
                    plik.Write(aktualnyPlan.statystyka.statystykaPrzyblizeniaFunkcji + ";");
                    plik.Write(aktualnyPlan.statystyka.badanieIstotnosciZmiennych.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                    plik.Write(aktualnyPlan.statystyka.statystykaIstotnosciZmiennych + ";");
                    plik.Write(aktualnyPlan.statystyka.poziomUfnosciPrzyblizeniaFunkcji.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                    plik.Write(aktualnyPlan.statystyka.poziomUfnosciIstotnosciZmiennych.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                    // The first line break ends the header line and the second leaves the blank
                    // line that the parser skips.
                    plik.WriteLine("");
                    plik.WriteLine("");

                    //zapis zmiennych
                    if (aktualnyPlan.zmienne.Count > 1)
                    {
                        plik.WriteLine("ZMIENNE");
                        for (int i = 0; i < aktualnyPlan.zmienne.Count; i++)
                        {
                            // Variable line:
                            // indeks;znak;potega;nazwa;min;max;glowna;ulamkowa;efektWspoldzialania;
                            // then the indeks of each interacting member. Example:
                            // "5;AB;1;Time;10;30;False;False;True;1;2;" has members 1 and 2. The
                            // trailing ";" leaves an empty last field, which the parser skips.
                            plik.Write(aktualnyPlan.zmienne[i].indeks.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.zmienne[i].znak.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.zmienne[i].potega.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.zmienne[i].nazwa.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.zmienne[i].minWartosc.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.zmienne[i].maxWartosc.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.zmienne[i].glowna.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.zmienne[i].ulamkowa.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.zmienne[i].efektWspoldzialania.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            for (int j = 0; j < aktualnyPlan.zmienne[i].zmienneWspoldzialajace.Count; j++)
                            {
                                plik.Write(aktualnyPlan.zmienne[i].zmienneWspoldzialajace[j].indeks.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            }
                            plik.WriteLine("");
                        }
                    }
                    plik.WriteLine("");

                    //zapis doswiadczen
                    if (aktualnyPlan.doswiadczenia.Count > 0)
                    {
                        plik.WriteLine("DOSWIADCZENIA");
                        for (int i = 0; i < aktualnyPlan.doswiadczenia.Count; i++)
                        {
                            // Run line: numer;srodekPlanu;wPlanie;punktGwiezdny;wynik; then an
                            // indeks;coded value pair for each stored condition.
                            plik.Write(aktualnyPlan.doswiadczenia[i].numer.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.doswiadczenia[i].srodekPlanu.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.doswiadczenia[i].wPlanie.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.doswiadczenia[i].punktGwiezdny.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            plik.Write(aktualnyPlan.doswiadczenia[i].wynik.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                            for (int j = 0; j < aktualnyPlan.doswiadczenia[i].warunkiZmiennych.Count; j++)
                            {
                                // Only conditions of variables without interacting members are
                                // written; the load path rebuilds the others with
                                // DodajWartosciZmiennychDodatkowychDoPlanu.
                                if (aktualnyPlan.doswiadczenia[i].warunkiZmiennych[j].zmienna.zmienneWspoldzialajace.Count == 0)
                                {
                                    plik.Write(aktualnyPlan.doswiadczenia[i].warunkiZmiennych[j].zmienna.indeks.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                                    plik.Write(aktualnyPlan.doswiadczenia[i].warunkiZmiennych[j].wartoscKodowana.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                                }
                            }
                            plik.WriteLine("");
                        }
                    }

                    //zapis opcji optymalizacji
                    if (aktualnyPlan.ustawieniaOptymalizacji != null)
                    {
                        // The settings go on one line right after the marker, with no line break
                        // at the end.
                        plik.WriteLine("OPT");

                        plik.Write(aktualnyPlan.ustawieniaOptymalizacji.WielkoscPopulacjiPoczatkowej.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                        plik.Write(aktualnyPlan.ustawieniaOptymalizacji.LiczbaGeneracji.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                        plik.Write(aktualnyPlan.ustawieniaOptymalizacji.WskaznikMutacji.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                        plik.Write(aktualnyPlan.ustawieniaOptymalizacji.WskaznikKrzyzowania.ToString(System.Globalization.CultureInfo.InvariantCulture) + ";");
                    }


                }
            }
        }
        /// <summary>
        /// Parses a file written by ZapisPliku with a line-by-line mode switch. The marker lines
        /// ZMIENNE, DOSWIADCZENIA and OPT change the mode, and empty lines are skipped in every
        /// mode. Lines before the first marker are read as the plan header, since the flag zmienne
        /// starts true. A malformed field throws out of this method, and the open handler treats
        /// that as a failed load.
        /// </summary>
        public void WczytajPlik(string sciezkaDoPliku)
        {            
            IEnumerable<string> temp = System.IO.File.ReadLines(sciezkaDoPliku);

            bool zmienne = true;
            bool wZmienne = false;
            bool doswiad = false;
            bool opt = false;
            
            foreach (var z in temp)
            {
                if (z == "ZMIENNE")
                {
                    zmienne = false;
                    wZmienne = true;
                    doswiad = false;
                    opt = false;
                    continue;
                }
                else if (z == "DOSWIADCZENIA")
                {
                    zmienne = false;
                    wZmienne = false;
                    doswiad = true;
                    opt = false;
                    continue;
                }
                else if (z == "OPT")
                {
                    zmienne = false;
                    wZmienne = false;
                    doswiad = false;
                    opt = true;
                    continue;
                }

                if (zmienne)
                {
                    if (z != "")
                    {
                        String[] linia = z.Split(';');

                        // Each nonempty header line creates a new plan from fields 0 to 9.
                        aktualnyPlan = new ProgramDoE.Dane.PlanEksperymentow(linia[0]);
                        aktualnyPlan.stopienRownania = Convert.ToInt32(linia[1], System.Globalization.CultureInfo.InvariantCulture);
                        aktualnyPlan.wartoscOptymalizowana = linia[2];
                        aktualnyPlan.typPlanu = linia[3];
                        aktualnyPlan.uwzgledniajZmNieistotne = Convert.ToBoolean(linia[4], System.Globalization.CultureInfo.InvariantCulture);
                        aktualnyPlan.statystyka = new ProgramDoE.Dane.Statystyka(linia[5], Convert.ToBoolean(linia[6], System.Globalization.CultureInfo.InvariantCulture), linia[7]);
                        aktualnyPlan.statystyka.poziomUfnosciPrzyblizeniaFunkcji = Convert.ToDouble(linia[8], System.Globalization.CultureInfo.InvariantCulture);
                        aktualnyPlan.statystyka.poziomUfnosciIstotnosciZmiennych = Convert.ToDouble(linia[9], System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                else if(wZmienne)
                {
                    if (z != "")
                    {
                        String[] linia = z.Split(';');

                        // Interacting members are found by indeks among variables already added,
                        // so they must appear earlier in the file than the variable that uses
                        // them. An indeks with no match is skipped.
                        var zmZwsp = new List<ProgramDoE.Dane.Zmienna>();
                        // Fields from 9 on are member indices. The empty field left by the
                        // trailing ";" is passed over by the check below.
                        if (linia.Length - 9 > 0)
                        {
                            for (int i = 0; i < linia.Length - 9; i++)
                            {
                                if (linia[i + 9] != "")
                                {
                                    foreach (var zm in aktualnyPlan.zmienne)
                                    {
                                        if (zm.indeks == Convert.ToInt32(linia[i + 9], System.Globalization.CultureInfo.InvariantCulture))
                                        {
                                            zmZwsp.Add(zm);
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Arguments follow the variable line's field order.
                        aktualnyPlan.DodajZmienna
                        (
                            Convert.ToInt32(linia[0], System.Globalization.CultureInfo.InvariantCulture),
                            linia[1],
                            Convert.ToInt32(linia[2], System.Globalization.CultureInfo.InvariantCulture),
                            linia[3],
                            Convert.ToDouble(linia[4], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToDouble(linia[5], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToBoolean(linia[6], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToBoolean(linia[7], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToBoolean(linia[8], System.Globalization.CultureInfo.InvariantCulture),
                            zmZwsp
                        );                     
                    }
                }
                else if(doswiad)
                {
                    if (z != "")
                    {
                        String[] linia = z.Split(';');
                        // Integer division happens before the assignment. Trace:
                        // "0;False;True;False;12.5;0;1;1;-1;2;1;" splits into 12 fields, so
                        // (12-5)/2 = 3 pairs are read at positions 5-6, 7-8 and 9-10, and the
                        // trailing empty field is left out.
                        double l = (linia.Length - 5) / 2;
                        // Fallback variable for a pair whose indeks matches nothing. The plan
                        // needs at least two variables here, otherwise this index throws and the
                        // load fails.
                        var zm = aktualnyPlan.zmienne[1];

                        aktualnyPlan.doswiadczenia.Add(
                                    new ProgramDoE.Dane.Doswiadczenie(
                            Convert.ToInt32(linia[0], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToBoolean(linia[1], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToBoolean(linia[2], System.Globalization.CultureInfo.InvariantCulture),
                            Convert.ToBoolean(linia[3], System.Globalization.CultureInfo.InvariantCulture))
                        );

                        // Every run whose numer equals this line's number receives the result and
                        // the conditions, so run numbers in a file are expected to be unique.
                        for (int i = 0; i < aktualnyPlan.doswiadczenia.Count; i++)
                        {
                            if (aktualnyPlan.doswiadczenia[i].numer == Convert.ToInt32(linia[0], System.Globalization.CultureInfo.InvariantCulture))
                            {
                                aktualnyPlan.doswiadczenia[i].wynik = Convert.ToDouble(linia[4], System.Globalization.CultureInfo.InvariantCulture);

                                for (int j = 0; j < l; j++)
                                {
                                    foreach (var zmiennaPlanu in aktualnyPlan.zmienne)
                                    {
                                        if (zmiennaPlanu.indeks == Convert.ToInt32(linia[5 + j*2], System.Globalization.CultureInfo.InvariantCulture))
                                        {
                                            zm = zmiennaPlanu;
                                            break;
                                        }
                                    }

                                    aktualnyPlan.doswiadczenia[i].warunkiZmiennych.Add
                                    (
                                        new ProgramDoE.Dane.WarunekDoswiadczenia
                                        (
                                            zm,
                                            Convert.ToDouble(linia[6 + j*2], System.Globalization.CultureInfo.InvariantCulture)
                                        )
                                    );
                                }
                            }
                        }
                    }
                }
                else if(opt)
                {
                    if(z != "")
                    {
                        String[] linia = z.Split(';');

                        aktualnyPlan.ustawieniaOptymalizacji = new ProgramDoE.Dane.UstawieniaOptymalizacji(Convert.ToInt32(linia[0], System.Globalization.CultureInfo.InvariantCulture),
                                                                    Convert.ToInt32(linia[1], System.Globalization.CultureInfo.InvariantCulture),
                                                                    Convert.ToDouble(linia[2], System.Globalization.CultureInfo.InvariantCulture),
                                                                    Convert.ToDouble(linia[3], System.Globalization.CultureInfo.InvariantCulture)
                                                                    );

                        // Only the first nonempty line after OPT is read; any later lines match no
                        // mode and are ignored.
                        opt = false;
                    }
                }
            }
        }

        /// <summary>
        /// Menu counterpart of the radio buttons: it stores the coded choice and switches every
        /// display, except while the code is setting the checks itself.
        /// </summary>
        private void kodowaneToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            if (!wylaczEventy)
            {
                czy_kodowane = true;
                ZmienTypZmiennych_Form();
            }
        }
        /// <summary>
        /// Menu counterpart for natural values, guarded the same way.
        /// </summary>
        private void naturalneToolStripMenuItem1_Click_1(object sender, EventArgs e)
        {
            if (!wylaczEventy)
            {
                czy_kodowane = false;
                ZmienTypZmiennych_Form();
            }
        }

        /// <summary>
        /// Shows a stage text during the long synchronous computation on the UI thread. The short
        /// sleep and DoEvents let the label paint before the next step blocks the thread again.
        /// </summary>
        private void LadujProgressBar(string lbl)
        {
            toolStripStatusLabel1.Text = lbl;
            System.Threading.Thread.Sleep(100);
            Application.DoEvents();
            Update();
            Show();
        }
        /// <summary>
        /// Final status text, with pauses and message pumping around it so it appears after the
        /// last drawing step.
        /// </summary>
        private void GotowyProgressBar(string info)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            toolStripStatusLabel1.Text = info;
            System.Threading.Thread.Sleep(100);
            Application.DoEvents();
            Update();
        }
        private void polskiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(System.Threading.Thread.CurrentThread.CurrentCulture.Name != "pl-PL")
            {
                WyczyscForm(false);

                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pl-PL");
            
                ProgramDoE.Properties.Settings.Default.Lang = "POL";
                ProgramDoE.Properties.Settings.Default.Save();
                            
                foreach (Control kontrolka in this.Controls.Cast<Control>().ToList())
                    kontrolka.Dispose();
                this.Controls.Clear();
                InitializeComponent();            
                
                ZaladujKomponenty();
                DostosujKolory();
            }
        }
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name != "en-US")
            {
                WyczyscForm(false);

                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");

                ProgramDoE.Properties.Settings.Default.Lang = "ENG";
                ProgramDoE.Properties.Settings.Default.Save();

                foreach (Control kontrolka in this.Controls.Cast<Control>().ToList())
                    kontrolka.Dispose();
                this.Controls.Clear();
                InitializeComponent();

                ZaladujKomponenty();
                DostosujKolory();
            }
        }
        /// <summary>
        /// Switches the interface to Polish. The displays are cleared while the plan is kept, both
        /// cultures are set, and the choice is saved. Every top-level control is disposed and
        /// InitializeComponent runs again so the localized texts load in the new culture.
        /// ZaladujKomponenty then refills from the kept plan, and DostosujKolory reapplies the
        /// palette over the fixed colors set by InitializeComponent.
        /// </summary>
        private void polskiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name != "pl-PL")
            {
                WyczyscForm(false);

                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pl-PL");

                ProgramDoE.Properties.Settings.Default.Lang = "POL";
                ProgramDoE.Properties.Settings.Default.Save();

                // The copy made by ToList is iterated, because disposing a control removes it from
                // this.Controls while the loop runs.
                foreach (Control kontrolka in this.Controls.Cast<Control>().ToList())
                    kontrolka.Dispose();
                this.Controls.Clear();
                // This recreates every control, wykres2 included, so the fields now refer to the
                // new instances.
                InitializeComponent();

                ZaladujKomponenty();
                DostosujKolory();
            }
        }
        /// <summary>
        /// English twin of the Polish switch, saving "ENG", which the constructor maps to en-US on
        /// the next start.
        /// </summary>
        private void englishToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (System.Threading.Thread.CurrentThread.CurrentCulture.Name != "en-US")
            {
                WyczyscForm(false);

                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");

                ProgramDoE.Properties.Settings.Default.Lang = "ENG";
                ProgramDoE.Properties.Settings.Default.Save();

                foreach (Control kontrolka in this.Controls.Cast<Control>().ToList())
                    kontrolka.Dispose();
                this.Controls.Clear();
                InitializeComponent();

                ZaladujKomponenty();
                DostosujKolory();
            }
        }

        /// <summary>
        /// Refills the rebuilt controls from the kept plan without fitting or optimizing again.
        /// Only when an optimization was done does it recompute the two F values, rebuild the
        /// equation and verdict, and redraw the chart and axis boxes for the first significant
        /// factors, using the same selection as WynikiIOptymalizacja.
        /// </summary>
        private void ZaladujKomponenty()
        {
            if(aktualnyPlan != null)
            { 
                zapiszToolStripMenuItem.Enabled = true;
                zapiszJakoToolStripMenuItem.Enabled = true;

                // Same gating as loading: the list and grid only when there is more than one
                // variable and a plan identifier, results only when runs exist.
                if (aktualnyPlan.zmienne.Count > 1)
                {
                    UzupelnijListeZmiennych();

                    if (aktualnyPlan.identyfikatorPlanu != "")
                    {

                        UzupelnijDataGridView();
                        if (aktualnyPlan.doswiadczenia.Count > 0)
                        {
                            UzupelnijDataGridView_Wyniki();
                            if (aktualnyPlan.ustawieniaOptymalizacji.OptymalizacjaZrobiona)
                            {
                                double fkryt, fobl;
                                // The F values are recomputed from the plan because they are not
                                // stored anywhere.
                                fkryt = ProgramDoE.Operacje.OperacjeStatystyczne.Fkrytyczne(aktualnyPlan.statystyka.poziomUfnosciPrzyblizeniaFunkcji, aktualnyPlan.lDoswiadczenPlanu(), aktualnyPlan.lDoswiadczenPowtorzenia(), aktualnyPlan.lWspolczynnikowRownaniaRegresji(), aktualnyPlan.stopienRownania);
                                fobl = ProgramDoE.Operacje.OperacjeStatystyczne.Fobliczone(aktualnyPlan.lDoswiadczenPlanu(), aktualnyPlan.lDoswiadczenPowtorzenia(), aktualnyPlan.lWspolczynnikowRownaniaRegresji(), aktualnyPlan.SumaKwadratowDoWariancjiResztkowej(), aktualnyPlan.WariancjaPowtorzenia(), aktualnyPlan.stopienRownania);
                                WypelnijRownanieFunkcji();
                                UzupelnijFormPoOptymalizacji(fkryt, fobl);

                                // Same filter as after a computation: the indeks-0 variable plus
                                // the significant main or fractional factors, in plan order.
                                List<ProgramDoE.Dane.Zmienna> zmienneIstotneWyk = aktualnyPlan.zmienne.FindAll(p => p.indeks == 0 || p.istotna && (p.glowna || p.ulamkowa));

                                if (zmienneIstotneWyk.Count > 2)
                                {
                                    wykres2.setChart(aktualnyPlan, zmienneIstotneWyk[1].indeks, zmienneIstotneWyk[2].indeks, czy_kodowane);
                                    zapiszWykresToolStripMenuItem.Enabled = true;
                                }
                                else if (zmienneIstotneWyk.Count > 1)
                                {
                                    wykres2.setChart(aktualnyPlan, zmienneIstotneWyk[1].indeks, czy_kodowane);
                                    zapiszWykresToolStripMenuItem.Enabled = true;
                                }
                                else zapiszWykresToolStripMenuItem.Enabled = false;


                                if (zmienneIstotneWyk.Count > 2)
                                    DostosujComboBoxyWykresu(zmienneIstotneWyk[1], zmienneIstotneWyk[2], false);
                                else if (zmienneIstotneWyk.Count > 1)
                                    DostosujComboBoxyWykresu(zmienneIstotneWyk[1], null, false);
                            }
                        }
                    }
                }
            }
        }

        #region ZmianaStylu
        /// <summary>
        /// Switches to the light palette, recolors at once and stores "bright". The constructor
        /// treats any value other than "dark" as light.
        /// </summary>
        private void jasnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stylCiemny = false;
            DostosujKolory();
            ProgramDoE.Properties.Settings.Default.Style = "bright";/* or "dark" */
            ProgramDoE.Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Switches to the dark palette, recolors and stores "dark" for the next start.
        /// </summary>
        private void ciemnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stylCiemny = true;
            DostosujKolory();
            ProgramDoE.Properties.Settings.Default.Style = "dark";/* or "bright" */
            ProgramDoE.Properties.Settings.Default.Save();
        }
        #endregion

        /// <summary>
        /// Hands the link text to Process.Start, which opens it with the system's default handler.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.experiment-planner.example");
        }

    }       
}
