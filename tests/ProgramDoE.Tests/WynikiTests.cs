/*
 * Each test builds a plan through the Pomoc helpers, fills the data grid with responses from a
 * known polynomial of the coded main-variable values, and presses Show results. It then reads
 * private fields of the window and its dialogs by reflection and compares them with numbers worked
 * out by hand from that polynomial: coefficients, significance, critical values, optimum, chart
 * shape and labels. Order matters: a plan must exist before PokazWyniki runs, and the coded and
 * natural menu clicks change what later dialogs and charts show. Message boxes are closed through
 * Pomoc.ZKomunikatami, and their texts are asserted where they matter.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using nzy3D.Plot3D.Primitives;
using nzy3D.Plot3D.Rendering.Canvas;
using ProgramDoE.Dane;
using ProgramDoE.Formularze;
using ProgramDoE.Operacje;
using Xunit;
using Wykres3D = nzy3D.Chart.Chart;
using Widok = nzy3D.Plot3D.Rendering.View.View;

namespace ProgramDoE.Tests
{
    /// <summary>
    /// The tests share thread culture and Properties.Settings, which is why Pomoc disables parallel
    /// test runs for the assembly.
    /// </summary>
    public class WynikiTests
    {
        /// <summary>
        /// Okno z planem A (10..20), B (1..5) wybranego rodzaju i pokazanymi wynikami y(x).
        /// </summary>
        static FormMain Wyniki(string kultura, int rodzajPlanu, Func<double[], double> y)
        {
            FormMain okno = Pomoc.OknoGlowne(kultura);
            // A spans 10..20 and B spans 1..5, so their coded values are (A - 15) / 5 and (B - 3)
            // / 2. The assertions on natural optima below depend on this.
            Pomoc.NowyPlan(okno, rodzajPlanu, "A", "10", "20", "B", "1", "5");
            PokazWyniki(okno, y);
            return okno;
        }

        /// <summary>
        /// Wpisuje w siatkę, jak użytkownik, wyniki y(kodowane wartości zmiennych głównych), w środku
        /// planu z rozrzutem -0.5, 0, 0.5, i naciska Pokaż wyniki.
        /// </summary>
        internal static void PokazWyniki(FormMain okno, Func<double[], double> y)
        {
            PlanEksperymentow plan = Pomoc.Plan(okno);
            DataGridView dane = Pomoc.Pole<DataGridView>(okno, "dataGridViewData");
            int srodek = 0;
            for (int i = 0; i < plan.doswiadczenia.Count; i++)
            {
                // Only main variables are passed, in plan order, so x[0] is the first main
                // variable and x[1] the second. Fractional or squared terms must be written by the
                // caller as products of these.
                double wynik = y(plan.doswiadczenia[i].warunkiZmiennych.Where(w => w.zmienna.glowna).Select(w => w.wartoscKodowana).ToArray());
                // srodek++ % 3 - 1 gives -1, 0, 1 for the first three centre points, so they get
                // -0.5, 0 and +0.5 and the pattern repeats. Their mean stays y(0), yet their
                // variance is non-zero, so the pure-error estimate used by the tests is positive.
                if (plan.doswiadczenia[i].srodekPlanu)
                    wynik += 0.5 * (srodek++ % 3 - 1);
                // Typing through the editing control, rather than setting Value, runs the same
                // commit path as a user's edit. The value is formatted with InvariantCulture, so
                // it always has a decimal point whatever the thread culture is.
                dane.CurrentCell = dane[0, i];
                dane.BeginEdit(true);
                dane.EditingControl.Text = wynik.ToString(CultureInfo.InvariantCulture);
                dane.EndEdit();
            }
            // Any message box raised while the results are computed is closed and its text is
            // discarded.
            Pomoc.ZKomunikatami(() => Pomoc.Kliknij(okno, "buttonShowResults_Click"));
        }

        static FormOptZmiennych OknoOptymalizacji(FormMain okno)
        {
            // The dialog gets the window's own plan object and colours, so optimisation results it
            // writes are visible through Pomoc.Plan(okno).
            FormOptZmiennych opt = new FormOptZmiennych(parent: okno, plan: Pomoc.Plan(okno), kolory: Pomoc.Pole<Kolory>(okno, "kolory"));
            opt.Show();
            return opt;
        }

        /// <summary>
        /// Wpisuje wartości zmiennych w tabelę okna optymalizacji, naciska Oblicz i zwraca wynik.
        /// </summary>
        static double Oblicz(FormOptZmiennych opt, params string[] wartosci)
        {
            DataGridView tabela = Pomoc.Pole<DataGridView>(opt, "dataGridViewOpt");
            for (int i = 0; i < wartosci.Length; i++)
                tabela[1, i].Value = wartosci[i];
            Pomoc.Kliknij(opt, "buttonOblicz_Click");
            return Liczba(Pomoc.Pole<Label>(opt, "labelWynik").Text);
        }

        // Liczba po dwukropku, np. "Wart. opt.: 64".
        static double Liczba(string tekst)
        {
            // Everything after the first colon is parsed, and the leading space is allowed by the
            // default number style. Without a colon, IndexOf returns -1 and the whole text is
            // parsed. The invariant culture means the label must use a decimal point.
            return double.Parse(tekst.Substring(tekst.IndexOf(':') + 1), CultureInfo.InvariantCulture);
        }

        [Fact]
        public void ShowResultsOnFactorial22GivesCriticalFLeastSquaresCoefficientsAndTTest()
        {
            // The same checks run once per language; each pass builds and closes its own window.
            foreach (string kultura in new[] { "pl-PL", "en-US" })
            {
                // Średnia czterech doświadczeń planu 50, połowy efektów 10 i 0; współczynnik B bliski
                // zeru (rzędu 1e-15) nie może wywrócić zaokrąglania na liście.
                FormMain okno = Wyniki(kultura, 0, x => 50 + 10 * x[0] + 0.3 * x[0] * x[1]);
                PlanEksperymentow plan = Pomoc.Plan(okno);
                bool pl = kultura == "pl-PL";

                // The number uses a period in both cultures. 18.513 is F(1, 2) at 0.05, checked
                // directly in the last test.
                Assert.Equal(pl ? "F kryt.: 18.513" : "F crit.: 18.513", Pomoc.Pole<RichTextBox>(okno, "richTextBoxFkryt").Text);
                // On the four ±1 corners the 0.3ab term sums to zero for the mean and for each
                // main effect. So the constant is 50, A gets 10 and B gets 0, while centre offsets
                // average out. Index 0 holds the constant term.
                Assert.Equal(50, plan.zmienne[0].wspolczynnik.wartoscKodowana, 9);
                Assert.Equal(10, plan.zmienne[1].wspolczynnik.wartoscKodowana, 9);
                Assert.Equal(0, plan.zmienne[2].wspolczynnik.wartoscKodowana, 9);

                // A = 12, B = 4 to kodowane -0.6 i 0.5.
                double naturalny = plan.zmienne[0].wspolczynnik.wartoscNaturalna + plan.zmienne[1].wspolczynnik.wartoscNaturalna * 12 + plan.zmienne[2].wspolczynnik.wartoscNaturalna * 4;
                // In natural units 50 + 10(A - 15) / 5 = 20 + 2A, so A = 12 gives 44, the same as
                // 50 + 10 · (-0.6).
                Assert.Equal(50 - 6, naturalny, 9);

                // A is significant and B is not; column 5 of the variable list shows this as
                // localized YES/NO text for rows 1 and 2.
                Assert.True(plan.zmienne[1].istotna);
                Assert.False(plan.zmienne[2].istotna);
                ListView lista = Pomoc.Pole<ListView>(okno, "listViewZmienne");
                Assert.Equal(pl ? "TAK" : "YES", lista.Items[1].SubItems[5].Text);
                Assert.Equal(pl ? "NIE" : "NO", lista.Items[2].SubItems[5].Text);

                // Skasowany wynik: komunikat zamiast wyjątku.
                Pomoc.Pole<DataGridView>(okno, "dataGridViewData")[0, 1].Value = "";
                // Exactly one message is expected, with \n line breaks, in the window's language.
                Assert.Equal(new[] { pl ? "Nieprawidłowy format liczby!\nSpróbuj ponownie." : "Wrong number format!\nTry again." },
                    Pomoc.ZKomunikatami(() => Pomoc.Kliknij(okno, "buttonShowResults_Click")));
                okno.Close();
            }
        }

        [Fact]
        public void OptimumIsAtTheCornerOfFactorialAndNaturalValueEqualsCoded()
        {
            // The linear model is 50 + 10a - 4b with no interaction term, so its maximum is at a =
            // 1, b = -1 with value 64.
            FormMain okno = Wyniki("pl-PL", 0, x => 50 + 10 * x[0] - 4 * x[1] + 0.3 * x[0] * x[1]);
            PlanEksperymentow plan = Pomoc.Plan(okno);

            // Algorytm genetyczny nie zawsze dochodzi do samego rogu (czasem 0.99 po zaokrągleniu do
            // setnych), a wartość kodowana jest liczona przed tym zaokrągleniem.
            double a = plan.zmienne[1].wartoscOptymalnaKodowana, b = plan.zmienne[2].wartoscOptymalnaKodowana;
            // Coded optima are only allowed to fall short of the corner, never to pass it.
            Assert.InRange(a, 0.97, 1);
            Assert.InRange(b, -1, -0.97);
            // Natural optimum = centre + half-range × coded, e.g. 15 + 5 · 0.98 = 19.9.
            Assert.Equal(15 + 5 * a, plan.zmienne[1].wartoscOptymalnaNaturalna, 9);
            Assert.Equal(3 + 2 * b, plan.zmienne[2].wartoscOptymalnaNaturalna, 9);
            // wynikOptymalizacji_N must equal the fitted model at the reported optimum;
            // wynikOptymalizacji_K may differ from it by at most 0.07.
            Assert.Equal(50 + 10 * a - 4 * b, plan.wynikOptymalizacji_N, 6);
            Assert.InRange(plan.wynikOptymalizacji_N - plan.wynikOptymalizacji_K, -0.07, 0.07);

            // Jedyny osobnik losowany od nowa w każdym z 2000 pokoleń: zostaje najlepszy z nich.
            plan.ustawieniaOptymalizacji = new UstawieniaOptymalizacji(1, 2000, 1, 0);
            Optymalizacja.Optymalizuj(plan);
            Assert.InRange(plan.wynikOptymalizacji_K, 62, 64);
            okno.Close();

            // Maksimum około 80.07 w kodowanym (0.10, 0.09), wewnątrz obszaru; człon 0.4ab spoza
            // modelu daje niezerowy brak dopasowania.
            okno = Wyniki("pl-PL", 1, x => 80 + x[0] + 0.5 * x[1] - 5 * x[0] * x[0] - 3 * x[1] * x[1] + 0.4 * x[0] * x[1]);
            plan = Pomoc.Plan(okno);
            Assert.InRange(plan.wynikOptymalizacji_K, 79.5, 80.5);
            // For an interior optimum the two results must agree within 0.01.
            Assert.InRange(plan.wynikOptymalizacji_N - plan.wynikOptymalizacji_K, -0.01, 0.01);
            okno.Close();
        }

        [Fact]
        public void SettingsDialogStoresMutationAndCrossoverRatesAndRejectsALetter()
        {
            FormMain okno = Pomoc.OknoGlowne("pl-PL");
            PlanEksperymentow plan = Pomoc.NowyPlan(okno, 0, "A", "10", "20", "B", "1", "5");
            FormOpt_Ustawienia ustawienia = new FormOpt_Ustawienia(parent: okno, plan: plan, kolory: Pomoc.Pole<Kolory>(okno, "kolory"));
            ustawienia.Show();

            // A comma and a period are both accepted as the separator; both values are stored as
            // doubles and shown back with a period.
            Pomoc.Pole<TextBox>(ustawienia, "textBox3").Text = "0,3";
            Pomoc.Pole<TextBox>(ustawienia, "textBox4").Text = "0.75";
            // button3 commits textBox3 into WskaznikMutacji and button4 commits textBox4 into
            // WskaznikKrzyzowania, as the following assertions show.
            Pomoc.Kliknij(ustawienia, "button3_Click");
            Pomoc.Kliknij(ustawienia, "button4_Click");
            Assert.Equal(0.3, plan.ustawieniaOptymalizacji.WskaznikMutacji);
            Assert.Equal(0.75, plan.ustawieniaOptymalizacji.WskaznikKrzyzowania);
            Assert.Equal("Obecnie: 0.3", Pomoc.Pole<Label>(ustawienia, "label3").Text);
            Assert.Equal("Obecnie: 0.75", Pomoc.Pole<Label>(ustawienia, "label4").Text);

            Pomoc.Pole<TextBox>(ustawienia, "textBox3").Text = "a";
            // A rejected entry gives one message and leaves the stored value and label unchanged.
            Assert.Equal(new[] { "Nieprawidłowy format liczby!\nSpróbuj ponownie." }, Pomoc.ZKomunikatami(() => Pomoc.Kliknij(ustawienia, "button3_Click")));
            Assert.Equal(0.3, plan.ustawieniaOptymalizacji.WskaznikMutacji);
            Assert.Equal("Obecnie: 0.3", Pomoc.Pole<Label>(ustawienia, "label3").Text);
            ustawienia.Close();
            okno.Close();
        }

        [Fact]
        public void OptimisationDialogGivesTheResponseForEnteredValuesAndFindsTheMinimum()
        {
            FormMain okno = Wyniki("pl-PL", 0, x => 50 + 10 * x[0] - 4 * x[1] + 0.3 * x[0] * x[1]);
            PlanEksperymentow plan = Pomoc.Plan(okno);
            ListView lista = Pomoc.Pole<ListView>(okno, "listViewZmienne");

            // Po nowym planie okno pokazuje wartości naturalne.
            FormOptZmiennych opt = OknoOptymalizacji(okno);
            DataGridView tabela = Pomoc.Pole<DataGridView>(opt, "dataGridViewOpt");
            // One row per main variable; the constant term, list row 0, is not included.
            Assert.Equal(2, tabela.Rows.Count);
            for (int i = 0; i < 2; i++)
            {
                Assert.Equal(lista.Items[i + 1].Text, tabela[0, i].Value);
                // The table starts out filled with column 7 of the matching list row.
                Assert.Equal(lista.Items[i + 1].SubItems[7].Text, tabela[1, i].Value);
            }
            // A = 15, B = 3 is the centre (coded 0, 0), so the model gives its constant, 50.
            Assert.Equal(50, Oblicz(opt, "15", "3"), 6);
            opt.Close();

            // After the switch to coded values, the same centre point is entered as 0, 0.
            Pomoc.Kliknij(okno, "kodowaneToolStripMenuItem1_Click_1");
            opt = OknoOptymalizacji(okno);
            Assert.Equal(50, Oblicz(opt, "0", "0"), 6);

            double maksimum = plan.wynikOptymalizacji_K;
            // Checking Minimum re-runs the optimisation at once, and the plan and main window are
            // read straight after it.
            Pomoc.Pole<RadioButton>(opt, "radioButtonMinimum").Checked = true;
            Assert.InRange(plan.zmienne[1].wartoscOptymalnaKodowana, -1, -0.97);
            Assert.InRange(plan.zmienne[2].wartoscOptymalnaKodowana, 0.97, 1);
            // The model minimum is at a = -1, b = 1: 50 - 10 - 4 = 36.
            Assert.InRange(plan.wynikOptymalizacji_K, 35.99, 36.2);
            Assert.True(plan.wynikOptymalizacji_K < maksimum);
            Assert.Equal(plan.wynikOptymalizacji_K, Liczba(Pomoc.Pole<RichTextBox>(okno, "richTextBoxWartoscOpt").Text), 3);
            // In coded mode list column 7 shows the coded optimum, formatted with
            // InvariantCulture.
            Assert.Equal(plan.zmienne[1].wartoscOptymalnaKodowana.ToString(CultureInfo.InvariantCulture), lista.Items[1].SubItems[7].Text);
            opt.Close();
            okno.Close();

            // Trzy zmienne główne i efekt A×B: w rogu a = 1, b = -1, c = 1 wartość 50 + 10 + 4 + 2 - 3.
            okno = Pomoc.OknoGlowne("pl-PL");
            FormNowyPlan nowy = Pomoc.OknoNowegoPlanu(okno);
            Pomoc.Pole<ComboBox>(nowy, "comboBoxPlan").SelectedIndex = 0;
            Pomoc.DodajZmienna(nowy, "A", "10", "20");
            Pomoc.DodajZmienna(nowy, "B", "1", "5");
            Pomoc.DodajZmienna(nowy, "C", "0", "4");
            Pomoc.DodajEfekt(nowy, "A", "B");
            Pomoc.Generuj(nowy);
            PokazWyniki(okno, x => 50 + 10 * x[0] - 4 * x[1] + 2 * x[2] + 3 * x[0] * x[1]);

            opt = OknoOptymalizacji(okno);
            // Natural 20, 1, 4 are coded 1, -1, 1, the corner named in the comment above.
            Assert.Equal(63, Oblicz(opt, "20", "1", "4"), 6);
            opt.Close();
            Pomoc.Kliknij(okno, "kodowaneToolStripMenuItem1_Click_1");
            opt = OknoOptymalizacji(okno);
            Assert.Equal(63, Oblicz(opt, "1", "-1", "1"), 6);
            opt.Close();
            okno.Close();
        }

        [Fact]
        public void ShowResultsDrawsTheFittedSurfaceAndSaveChartWritesAPngThatFollowsTheData()
        {
            // Tylko A istotna: krzywa nad A o nachyleniu 2 na jednostkę naturalną.
            FormMain okno = Wyniki("pl-PL", 0, x => 50 + 10 * x[0] + 0.1 * x[1] + 0.3 * x[0] * x[1]);
            // wykres2 is kept so that, after the data changes below, its save method captures the
            // current surface.
            Wykres wykres = Pomoc.Pole<Wykres>(okno, "wykres2");
            Shape krzywa = Powierzchnia(okno);
            // With one significant variable the surface collapses to a strip of two y points. x
            // runs over 27 points (indices 0..26), and the natural rise is 2 × 10 = 20.
            Assert.Equal(2, krzywa.y.Length);
            Assert.Equal(20, krzywa.z[26, 0] - krzywa.z[0, 0], 6);
            // W wartościach kodowanych ta sama krzywa nad -1..1.
            Pomoc.Kliknij(okno, "kodowaneToolStripMenuItem1_Click_1");
            krzywa = Powierzchnia(okno);
            Assert.Equal(-1, krzywa.x[0]);
            // In coded units the slope is 10 over a span of 2, which again gives 20.
            Assert.Equal(20, krzywa.z[26, 0] - krzywa.z[0, 0], 6);
            Pomoc.Kliknij(okno, "naturalneToolStripMenuItem1_Click_1");

            // Wartości naturalne: róg A = 10, B = 1 daje 50 - 10 + 4, róg A = 20, B = 5 daje 50 + 10 - 4.
            PokazWyniki(okno, x => 50 + 10 * x[0] - 4 * x[1] + 0.3 * x[0] * x[1]);
            // Both variables are now significant, so z[0, 0] lies at the low corner and z[26, 26]
            // at the high corner.
            Shape powierzchnia = Powierzchnia(okno);
            Assert.Equal(44, powierzchnia.z[0, 0], 6);
            Assert.Equal(56, powierzchnia.z[26, 26], 6);

            string plik1 = Path.GetTempFileName(), plik2 = Path.GetTempFileName();
            // Saving is wrapped so any message it shows is closed; the temporary files are deleted
            // before the assertions.
            Pomoc.ZKomunikatami(() => wykres.zdjecieWykres(plik1));
            PokazWyniki(okno, x => 50 - 10 * x[0] + 4 * x[1] + 0.3 * x[0] * x[1]);
            Pomoc.ZKomunikatami(() => wykres.zdjecieWykres(plik2));
            byte[] png1 = File.ReadAllBytes(plik1), png2 = File.ReadAllBytes(plik2);
            File.Delete(plik1);
            File.Delete(plik2);
            // Only the four PNG signature bytes are checked. Data mirrored in both variables must
            // give a different image.
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, png1.Take(4));
            Assert.NotEqual(png1, png2);
            okno.Close();
        }

        [Fact]
        public void FractionalVariableRisesAlongItsOwnAxisAndLeavesTheOthersAlone()
        {
            FormMain okno = Pomoc.OknoGlowne("en-US");
            FormNowyPlan nowy = Pomoc.OknoNowegoPlanu(okno);
            Pomoc.Pole<ComboBox>(nowy, "comboBoxPlan").SelectedIndex = 0;
            Pomoc.DodajZmienna(nowy, "Temp", "10", "20");
            Pomoc.DodajZmienna(nowy, "Hours", "1", "6");
            Pomoc.DodajZmienna(nowy, "Press", "0", "100");
            // Speed is generated from all three main variables; its coded value is their product.
            Pomoc.DodajUlamkowa(nowy, "Speed", "2", "8", "Temp", "Hours", "Press");
            Pomoc.DodajEfekt(nowy, "Temp", "Hours");
            Pomoc.Generuj(nowy);
            // Speed = Temp·Hours·Press w jednostkach kodowanych; wyniki wpisane drugi raz przy
            // wartościach kodowanych.
            Func<double[], double> y = x => 61.25 - 8 * x[0] - 4.75 * x[1] - 1.75 * x[2] + 0.5 * x[0] * x[1] * x[2] + 1.5 * x[0] * x[1];
            // The 0.5 x[0] x[1] x[2] term equals 0.5 · Speed, so Speed's coded coefficient should
            // be 0.5.
            PokazWyniki(okno, y);
            Pomoc.Kliknij(okno, "kodowaneToolStripMenuItem1_Click_1");
            PokazWyniki(okno, y);

            // Speed w zerze: 61.25 ± 8 ± 4.75 + 1.5ab.
            Shape powierzchnia = Powierzchnia(okno);
            // zmin is at Temp = Hours = 1 (61.25 - 8 - 4.75 + 1.5 = 50); zmax is at both -1 (61.25
            // + 8 + 4.75 + 1.5 = 75.5).
            Assert.Equal(50, powierzchnia.Bounds.zmin, 6);
            Assert.Equal(75.5, powierzchnia.Bounds.zmax, 6);

            Pomoc.Pole<ComboBox>(okno, "comboBoxZmienna1").SelectedItem = "Speed";
            powierzchnia = Powierzchnia(okno);
            // With Speed on the first axis the curve runs over coded -1..1 and rises by 2 × 0.5 =
            // 1.
            Assert.Equal(-1, powierzchnia.x[0]);
            Assert.Equal(1.0, powierzchnia.z[26, 0] - powierzchnia.z[0, 0], 6);
            // Siatka, zwężona przy wpisywaniu wartości kodowanych, znów mieści naturalne.
            Pomoc.Kliknij(okno, "naturalneToolStripMenuItem1_Click_1");
            // Every cell must fit its natural value again, including the extra 4 px height margin.
            Pomoc.WartosciWidoczne(Pomoc.Pole<DataGridView>(okno, "dataGridViewData"));
            okno.Close();
        }

        [Fact]
        public void ChartAxesAreSignificantVariablesNotTheirSquares()
        {
            // Istotne tylko Temp i Temp²: krzywa nad Temp.
            FormMain okno = Pomoc.OknoGlowne("pl-PL");
            // Plan kind 2 has three main variables, but the response depends only on Temp,
            // linearly and squared.
            Pomoc.NowyPlan(okno, 2, "Temp", "100", "200", "Czas", "1", "3", "Cisn", "0", "10");
            PokazWyniki(okno, x => 50 + 10 * x[0] - 6 * x[0] * x[0]);

            // The curve runs over natural Temp from 100. Its lowest point is at coded -1: 50 - 10
            // - 6 = 34.
            Shape krzywa = Powierzchnia(okno);
            Assert.Equal(2, krzywa.y.Length);
            Assert.Equal(100, krzywa.x[0]);
            Assert.Equal(34, krzywa.Bounds.zmin, 6);
            Assert.Equal("Temp", Pomoc.Pole<ComboBox>(okno, "comboBoxZmienna1").Text);
            okno.Close();
        }

        /// <summary>
        /// Wykres, który pokazuje obszar wykresu okna głównego.
        /// </summary>
        static Shape Powierzchnia(FormMain okno)
        {
            // The renderer inside wykres2's host must be the same object that elementHost1 shows,
            // so the checked surface is the displayed one.
            Renderer3D renderer = (Renderer3D)((WindowsFormsHost)Pomoc.Pole<Wykres>(okno, "wykres2").MainGrid.Children.items[0]).Child;
            Assert.Same(renderer, Pomoc.Pole<ElementHost>(okno, "elementHost1").Controls[0]);
            // Single requires the scene to hold exactly one shape and throws otherwise.
            return Pomoc.Pole<Wykres3D>(Pomoc.Pole<Widok>(renderer, "view"), "chart").Scene.Graph.shapes.Single();
        }

        [Fact]
        public void SavedDoefFileLoadsTheSamePlanInAFreshWindow()
        {
            FormMain okno = Wyniki("pl-PL", 0, x => 50 + 10 * x[0] - 4 * x[1] + 0.3 * x[0] * x[1]);
            PlanEksperymentow plan = Pomoc.Plan(okno);
            string plik = Path.GetTempFileName();
            okno.ZapisPliku(new StreamWriter(plik));

            FormMain nowe = Pomoc.OknoGlowne("pl-PL");
            nowe.WczytajPlik(plik);
            PlanEksperymentow wczytany = Pomoc.Plan(nowe);

            // The variables are compared by index, sign, name, range and main flag; the
            // experiments by number, centre flag, plan flag, result and coded conditions.
            Func<Zmienna, string> zmienna = z => string.Join(" ", z.indeks, z.znak, z.nazwa, z.minWartosc, z.maxWartosc, z.glowna);
            Func<Doswiadczenie, string> doswiadczenie = d => string.Join(" ", d.numer, d.srodekPlanu, d.wPlanie, d.wynik, string.Join(" ", d.warunkiZmiennych.Select(w => w.wartoscKodowana)));
            Assert.Equal(plan.identyfikatorPlanu, wczytany.identyfikatorPlanu);
            Assert.Equal(plan.zmienne.Select(zmienna), wczytany.zmienne.Select(zmienna));
            Assert.Equal(plan.doswiadczenia.Select(doswiadczenie), wczytany.doswiadczenia.Select(doswiadczenie));

            // Litera w miejscu liczby: komunikat o błędzie pliku i żaden plan.
            File.WriteAllText(plik, "Plan;x;Wynik Y\n");
            Assert.Equal(new[] { "Błąd przy wczytywaniu.\nZły format wczytywanego pliku lub jest on pusty.\nSpróbuj ponownie." },
                Pomoc.ZPlikiem(plik, () => Pomoc.Kliknij(okno, "wczytajToolStripMenuItem_Click")));
            File.Delete(plik);
            // A failed load leaves the old window with no plan, not the one it had before.
            Assert.Null(Pomoc.Plan(okno));
            nowe.Close();
            okno.Close();
        }

        [Fact]
        public void EnglishMenuRebuildsTheWindowInEnglishKeepingThePlanAndTheLightStyle()
        {
            Pomoc.ZUstawieniami(() =>
            {
                // Plan jeszcze bez wyników.
                FormMain okno = Pomoc.OknoGlowne("pl-PL");
                PlanEksperymentow plan = Pomoc.NowyPlan(okno, 0, "A", "10", "20", "B", "1", "5");
                // The light style is chosen before the language switch, so the rebuilt window has
                // to keep it.
                Pomoc.Kliknij(okno, "jasnyToolStripMenuItem_Click");

                Pomoc.Kliknij(okno, "englishToolStripMenuItem1_Click");
                Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("ENG", Properties.Settings.Default.Lang);
                Assert.Equal("File", Pomoc.Pole<ToolStripDropDownButton>(okno, "toolStripDropDownButton1").Text);
                Assert.Equal("Show results", Pomoc.Pole<Button>(okno, "buttonShowResults").Text);
                Assert.Same(plan, Pomoc.Plan(okno));
                // Seven rows are four corners plus three centre points; three list items are the
                // constant, A and B.
                Assert.Equal(7, Pomoc.Pole<DataGridView>(okno, "dataGridViewData").Rows.Count);
                Assert.Equal(3, Pomoc.Pole<ListView>(okno, "listViewZmienne").Items.Count);
                Kolory jasne = new Kolory(false);
                Assert.Equal(jasne.glowny, okno.BackColor);
                Assert.Equal(jasne.glowny, Pomoc.Pole<DataGridView>(okno, "dataGridViewData").BackgroundColor);
                Assert.Equal(jasne.button, Pomoc.Pole<Button>(okno, "buttonShowResults").BackColor);
                okno.Close();
            });
        }

        [Fact]
        public void LightStyleAndLanguageDialogChoicesHoldAtTheNextStart()
        {
            Pomoc.ZUstawieniami(() =>
            {
                FormMain okno = Pomoc.OknoGlowne("pl-PL");
                Pomoc.Kliknij(okno, "jasnyToolStripMenuItem_Click");
                Assert.Equal(new Kolory(false).glowny, okno.BackColor);
                okno.Close();
                FormLanguage wybor = new FormLanguage();
                wybor.Show();
                Pomoc.Kliknij(wybor, "buttonEnglish_Click");

                // Reload rereads the saved settings, so these asserts prove the clicks saved them
                // and did not only set them.
                Properties.Settings.Default.Reload();
                Assert.Equal("bright", Properties.Settings.Default.Style);
                Assert.Equal("ENG", Properties.Settings.Default.Lang);
                FormMain nastepne = new FormMain();
                // A fresh window built after the reload must start light and in English.
                Assert.False(nastepne.stylCiemny);
                Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
                nastepne.Close();
            });
        }

        /// <summary>
        /// The expected numbers are table values at 0.05, rounded to three places: t with 2 degrees
        /// of freedom, F(1, 2) and F(4, 4).
        /// </summary>
        [Fact]
        public void CriticalValuesAreTwoTailedTAndRightTailFForBothModelDegrees()
        {
            // 3 doświadczenia w środku planu: 2 stopnie swobody.
            Assert.Equal(4.303, Math.Round(OperacjeStatystyczne.Tkrytyczne(0.05, 3), 3));
            // Plan 2²: 4 doświadczenia, 3 w środku, 3 współczynniki, pierwszy stopień: F(1, 2).
            Assert.Equal(18.513, Math.Round(OperacjeStatystyczne.Fkrytyczne(0.05, 4, 3, 3, 1), 3));
            // Plan rotatabilny dwóch zmiennych: 13 doświadczeń, 5 w środku, 5 współczynników, drugi
            // stopień: F(8 - 4, 4).
            Assert.Equal(6.388, Math.Round(OperacjeStatystyczne.Fkrytyczne(0.05, 13, 5, 5, 2), 3));
        }

        [Fact]
        public void DecimalPlacesBelowOneCountAlikeWithOrWithoutSign()
        {
            // One decimal place for "0.5"; a minus sign must not change the count, so "-0.05" and
            // "0.05" give the same result.
            Assert.Equal(1, OperacjeForm.MiejscePoPrzecinku("0.5"));
            Assert.Equal(OperacjeForm.MiejscePoPrzecinku("-0.05"), OperacjeForm.MiejscePoPrzecinku("0.05"));
        }
    }
}
