/*
 * Drives the new-plan dialog the way a user would and checks the plan it produces. Most tests open
 * the main window in Polish or English culture through the Pomoc helpers, add variables,
 * interaction effects or fractional variables with their range texts, and press generate. They
 * then read both the PlanEksperymentow object and the main window's dataGridViewData grid, whose
 * column j belongs to plan variable j. Wartosc looks up a run's value by variable name, so checks
 * don't depend on column order, and Edytuj reopens a variable from the texts of its list row.
 * Message texts returned by the helpers are compared literally, so the tests fix their wording in
 * both languages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ProgramDoE.Dane;
using ProgramDoE.Formularze;
using ProgramDoE.Operacje;
using Xunit;

namespace ProgramDoE.Tests
{
    /// <summary>
    /// Nowy plan: zmienne dodane oknami okna nowego planu i przebiegi, które z nich powstają.
    /// </summary>
    public class PlanTests
    {
        /// <summary>
        /// Finds the run's condition for the first variable with this name (First throws if there
        /// is none) and gives either its coded value, such as -1, 0 or 1, or its natural value in
        /// the variable's own units.
        /// </summary>
        static double Wartosc(Doswiadczenie d, string nazwa, bool kodowana = false)
        {
            WarunekDoswiadczenia w = d.warunkiZmiennych.First(p => p.zmienna.nazwa == nazwa);
            return kodowana ? w.wartoscKodowana : w.wartoscNaturalna;
        }

        /// <summary>
        /// Edycja zmiennej głównej otwarta jak w FormNowyPlan.buttonEditV_Click, z tekstów jej wiersza listy.
        /// </summary>
        static void Edytuj(FormNowyPlan nowy, string nazwa, string min, string max)
        {
            // The row is found by its visible text and the variable's index by its name; the
            // dialog gets the row's three subitem texts as they stand, so the edit starts from
            // what the list shows, and Zatwierdz then submits the new name and range.
            ListViewItem wiersz = Pomoc.Pole<ListView>(nowy, "listViewVar").Items.Cast<ListViewItem>().First(p => p.Text == nazwa);
            int id = nowy.aktualnyPlan.zmienne.Find(p => p.nazwa == nazwa).indeks;
            Pomoc.Zatwierdz(new FormNowyPlan_Zmienna_Edytuj(nowy, nowy.aktualnyPlan, id, wiersz.SubItems[0].Text, wiersz.SubItems[1].Text, wiersz.SubItems[2].Text, nowy.kolory), nazwa, min, max);
        }

        [Fact]
        public void FactorialPlanRunsAreRangeEndsThenCentres()
        {
            FormMain okno = Pomoc.OknoGlowne("pl-PL");
            PlanEksperymentow plan = Pomoc.NowyPlan(okno, 0, "A", "10", "20", "B", "1", "5", "C", "0", "100");
            DataGridView siatka = Pomoc.Pole<DataGridView>(okno, "dataGridViewData");

            // Each run becomes a string of its A, B and C grid values (columns 1 to 3) read back
            // as numbers; all values here are whole, so the strings look the same in either
            // culture.
            List<string> przebiegi = Enumerable.Range(0, plan.doswiadczenia.Count)
                .Select(i => string.Join(" ", Enumerable.Range(1, 3).Select(j => Convert.ToDouble(siatka[j, i].Value)))).ToList();
            // The eight corners of the 2³ cube in natural units, such as "10 1 0" and "20 5 100";
            // both lists are sorted before comparing, so the plan may order its corners freely.
            List<string> rogi = (from a in new[] { 10, 20 } from b in new[] { 1, 5 } from c in new[] { 0, 100 } select a + " " + b + " " + c).ToList();
            // 8 corners plus 3 centre runs, which come after the corners; the centre is the middle
            // of each range: (10 + 20) / 2 = 15, (1 + 5) / 2 = 3, (0 + 100) / 2 = 50.
            Assert.Equal(11, przebiegi.Count);
            Assert.Equal(rogi.OrderBy(p => p), przebiegi.Take(8).OrderBy(p => p));
            Assert.All(przebiegi.Skip(8), p => Assert.Equal("15 3 50", p));
            Pomoc.WartosciWidoczne(siatka);
            okno.Close();
        }

        [Fact]
        public void InteractionColumnIsProductOfNaturalValues()
        {
            FormMain okno = Pomoc.OknoGlowne("en-US");
            FormNowyPlan nowy = Pomoc.OknoNowegoPlanu(okno);
            Pomoc.DodajZmienna(nowy, "A", "10", "20");
            Pomoc.DodajZmienna(nowy, "B", "1", "5");
            Pomoc.DodajZmienna(nowy, "C", "0", "100");
            Pomoc.DodajEfekt(nowy, "A", "B");
            Pomoc.Generuj(nowy);

            PlanEksperymentow plan = Pomoc.Plan(okno);
            DataGridView siatka = Pomoc.Pole<DataGridView>(okno, "dataGridViewData");
            // The interaction's position in the plan's variable list is used as its grid column;
            // its header is "ab", not the variable's name.
            int kolumna = plan.zmienne.FindIndex(p => p.efektWspoldzialania);
            Assert.Equal("ab", siatka.Columns[kolumna].HeaderText);
            // Every run, centre runs included, must show the product of A and B in natural units,
            // for example 20 × 5 = 100, to 6 decimal places.
            for (int i = 0; i < plan.doswiadczenia.Count; i++)
                Assert.Equal(Wartosc(plan.doswiadczenia[i], "A") * Wartosc(plan.doswiadczenia[i], "B"), Convert.ToDouble(siatka[kolumna, i].Value), 6);
            okno.Close();
        }

        [Fact]
        public void FractionalVariableFollowsProductOfItsGenerators()
        {
            FormMain okno = Pomoc.OknoGlowne("pl-PL");
            FormNowyPlan nowy = Pomoc.OknoNowegoPlanu(okno);
            Pomoc.DodajZmienna(nowy, "A", "10", "20");
            Pomoc.DodajZmienna(nowy, "B", "1", "5");
            Pomoc.DodajZmienna(nowy, "C", "0", "100");
            Pomoc.DodajUlamkowa(nowy, "D", "0", "1", "A", "B", "C");
            Pomoc.Generuj(nowy);

            PlanEksperymentow plan = Pomoc.Plan(okno);
            // A fourth variable generated from A, B and C leaves 8 corner runs, half of the 2⁴ =
            // 16, plus the 3 centre runs.
            Assert.Equal(8, plan.doswiadczenia.Count(d => !d.srodekPlanu));
            Assert.Equal(3, plan.doswiadczenia.Count(d => d.srodekPlanu));
            foreach (Doswiadczenie d in plan.doswiadczenia)
            {
                // The coded product of A, B and C decides D: positive gives D's maximum 1,
                // negative its minimum 0, and centre runs take the middle of 0..1, which is 0.5.
                double abc = Wartosc(d, "A", true) * Wartosc(d, "B", true) * Wartosc(d, "C", true);
                Assert.Equal(d.srodekPlanu ? 0.5 : (abc > 0 ? 1 : 0), Wartosc(d, "D"), 6);
            }
            okno.Close();
        }

        [Fact]
        public void EditedVariablesGiveNewValuesAndColumnsKeepTheirHeaders()
        {
            FormMain okno = Pomoc.OknoGlowne("en-US");
            FormNowyPlan nowy = Pomoc.OknoNowegoPlanu(okno);
            Pomoc.DodajZmienna(nowy, "A", "10", "20");
            Pomoc.DodajZmienna(nowy, "B", "1", "5");
            // The effect is added between B and C and both of its generators are edited
            // afterwards, so the checks below show that the effect picks up the new ranges and
            // that the columns stay in plan order.
            Pomoc.DodajEfekt(nowy, "A", "B");
            Pomoc.DodajZmienna(nowy, "C", "0", "100");
            Edytuj(nowy, "A", "30", "40");
            Edytuj(nowy, "B", "2", "6");
            Pomoc.Generuj(nowy);

            PlanEksperymentow plan = Pomoc.Plan(okno);
            DataGridView siatka = Pomoc.Pole<DataGridView>(okno, "dataGridViewData");
            for (int j = 1; j < plan.zmienne.Count; j++)
            {
                // For every column after the first, the header is the plan variable's sign, and
                // every run's j-th condition holds that same variable object.
                Assert.Equal(plan.zmienne[j].znak, siatka.Columns[j].HeaderText);
                Assert.All(plan.doswiadczenia, d => Assert.Same(plan.zmienne[j], d.warunkiZmiennych[j].zmienna));
            }
            // B's new range 2..6 gives its minimum, its maximum and the centre (2 + 6) / 2 = 4; no
            // value from the old range 1..5 remains.
            Assert.Equal(new double[] { 2, 4, 6 }, plan.doswiadczenia.Select(d => Wartosc(d, "B")).Distinct().OrderBy(x => x));
            Assert.All(plan.doswiadczenia, d => Assert.Equal(Wartosc(d, "A") * Wartosc(d, "B"), Wartosc(d, "A × B"), 6));
            // 240 = 40 × 6 can only come from the new maxima; the old ranges would give at most 20
            // × 5 = 100.
            Assert.Contains(plan.doswiadczenia, d => Wartosc(d, "A × B") == 240);
            okno.Close();
        }

        [Fact]
        public void RotatablePlanHasSquaresAndStarPointsAtRootTwo()
        {
            FormMain okno = Pomoc.OknoGlowne("pl-PL");
            // Plan type 1, with the significance check left as it is, yields the rotatable
            // composite design here, which adds the squared terms aa and bb with power 2.
            PlanEksperymentow plan = Pomoc.NowyPlan(okno, 1, "A", "10", "20", "B", "1", "5");

            Assert.Contains(plan.zmienne, p => p.znak == "aa" && p.potega == 2);
            Assert.Contains(plan.zmienne, p => p.znak == "bb" && p.potega == 2);
            List<Doswiadczenie> gwiezdne = plan.doswiadczenia.FindAll(d => d.punktGwiezdny);
            Assert.Equal(4, gwiezdne.Count);
            foreach (string z in new[] { "A", "B" })
            {
                // Each star point moves one variable off the centre, so for each variable only two
                // star points have a non-zero coded value; for two variables the rotatable
                // distance is the fourth root of 2² = 4, that is √2 ≈ 1.414, checked to 3
                // decimals.
                List<double> ramie = gwiezdne.Select(d => Wartosc(d, z, true)).Where(x => x != 0).OrderBy(x => x).ToList();
                Assert.Equal(2, ramie.Count);
                Assert.Equal(-1.414, ramie[0], 3);
                Assert.Equal(1.414, ramie[1], 3);
            }
            okno.Close();
        }

        [Fact]
        public void BoxBehnkenRunsHaveOneVariableAtCentre()
        {
            FormMain okno = Pomoc.OknoGlowne("en-US");
            PlanEksperymentow plan = Pomoc.NowyPlan(okno, 2, "A", "10", "20", "B", "1", "5", "C", "0", "100");

            // Box-Behnken for three variables: each of the 3 pairs of variables takes the 4 sign
            // combinations while the third stays at its centre, 3 × 4 = 12 runs, plus 3 centre
            // runs.
            Assert.Equal(12, plan.doswiadczenia.Count(d => !d.srodekPlanu));
            Assert.Equal(3, plan.doswiadczenia.Count(d => d.srodekPlanu));
            // Assert.Single fails when a run has no variable, or more than one, at coded 0.
            Assert.All(plan.doswiadczenia.Where(d => !d.srodekPlanu), d =>
                Assert.Single(new[] { "A", "B", "C" }, z => Wartosc(d, z, true) == 0));
            okno.Close();
        }

        [Fact]
        public void PlackettBurmanRunsExceedTheVariableCount()
        {
            // N doświadczeń mieści N - 1 zmiennych.
            Assert.Equal(8, OperacjeStatystyczne.lDoswiadczenPlackettBurman(7));
            // Eight variables need more than 8 runs, and the next Plackett-Burman size is 12,
            // since these designs come in multiples of four runs.
            Assert.Equal(12, OperacjeStatystyczne.lDoswiadczenPlackettBurman(8));
        }

        [Fact]
        public void PlackettBurmanGivesEachVariableAnOrthogonalColumnAndShowResultsItsMainEffect()
        {
            // Zmienne fikcyjne po polsku, doświadczenia w środku planu po angielsku.
            foreach (bool bezSrodka in new[] { true, false })
            {
                FormMain okno = Pomoc.OknoGlowne(bezSrodka ? "pl-PL" : "en-US");
                FormNowyPlan nowy = Pomoc.OknoNowegoPlanu(okno);
                // Clearing the significance check makes item 2 of the plan list the
                // Plackett-Burman design; with checkBoxPB checked the plan gets four dummy columns
                // and no centre runs, unchecked it gets three centre runs, as the counts below
                // show.
                Pomoc.Pole<CheckBox>(nowy, "checkBoxAIstot").Checked = false;
                Pomoc.Pole<ComboBox>(nowy, "comboBoxPlan").SelectedIndex = 2;
                Pomoc.Pole<CheckBox>(nowy, "checkBoxPB").Checked = bezSrodka;
                Pomoc.DodajZmienna(nowy, "P", "1", "3");
                Pomoc.DodajZmienna(nowy, "Q", "10", "30");
                Pomoc.DodajZmienna(nowy, "R", "5", "7");
                Assert.Equal(new[] { bezSrodka ? "Plan wygenerowany!" : "Plan has been generated!" }, Pomoc.Generuj(nowy));

                // Trzy zmienne i cztery fikcyjne albo trzy doświadczenia w środku planu; każda ma swoją
                // kolumnę siatki, po połowie przebiegów na minimum i maksimum, każde dwie ortogonalne.
                PlanEksperymentow plan = Pomoc.Plan(okno);
                DataGridView siatka = Pomoc.Pole<DataGridView>(okno, "dataGridViewData");
                List<Doswiadczenie> przebiegi = plan.doswiadczenia.FindAll(d => !d.srodekPlanu);
                Assert.Equal(8, przebiegi.Count);
                Assert.Equal(bezSrodka ? 0 : 3, plan.doswiadczenia.Count(d => d.srodekPlanu));
                Assert.Equal(bezSrodka ? "Wyraz wolny" : "Constant", plan.zmienne[0].nazwa);
                // Headers after the constant: three real variables and four dummies fill the 8 - 1
                // = 7 columns, or only the three real ones when centre runs are used.
                Assert.Equal((bezSrodka ? "a b c d e f g" : "a b c").Split(' '), siatka.Columns.Cast<DataGridViewColumn>().Skip(1).Select(k => k.HeaderText));
                // Column 1 is P; the first 8 rows hold only its range ends 1 and 3, so the
                // non-centre runs come first in the grid.
                Assert.Equal(new double[] { 1, 3 }, Enumerable.Range(0, 8).Select(i => Convert.ToDouble(siatka[1, i].Value)).Distinct().OrderBy(x => x));
                for (int j = 1; j < plan.zmienne.Count; j++)
                {
                    // Orthogonality in coded units: each column sums to 0 over the 8 runs and each
                    // pair of columns has a dot product of 0.
                    Assert.Equal(0, przebiegi.Sum(d => d.warunkiZmiennych[j].wartoscKodowana));
                    for (int k = 1; k < j; k++)
                        Assert.Equal(0, przebiegi.Sum(d => d.warunkiZmiennych[j].wartoscKodowana * d.warunkiZmiennych[k].wartoscKodowana));
                }

                // Efekty 10 (P) i -4 (Q), R bez wpływu; rozrzut z pierwszej zmiennej fikcyjnej albo ze
                // środka planu daje wariancję powtarzalności.
                WynikiTests.PokazWyniki(okno, x => 50 + 10 * x[0] - 4 * x[1] + (bezSrodka ? 0.5 * x[3] : 0));
                // The response is 50 + 10·P - 4·Q in coded units, so the fitted constant and
                // effects are 50, 10, -4 and 0 for R; rounding to 9 decimals absorbs the fit's
                // floating-point error.
                Assert.Equal(new double[] { 50, 10, -4, 0 }, plan.zmienne.Take(4).Select(z => Math.Round(z.wspolczynnik.wartoscKodowana, 9)));
                // Dummy columns keep a coefficient of 0 even though the response in the first pass
                // depends on the first dummy, x[3]; that term only adds scatter of 0.5.
                Assert.All(plan.zmienne.Skip(4), z => Assert.Equal(0, z.wspolczynnik.wartoscKodowana));
                // P and Q are marked significant; R, which the response ignores, is not.
                Assert.Equal(new[] { true, true, false }, plan.zmienne.Skip(1).Take(3).Select(z => z.istotna));
                // The F texts differ in language and also in value, since the scatter comes from
                // the dummy column in one pass and from the centre runs in the other.
                Assert.Equal(bezSrodka ? "F kryt.: 6.388" : "F crit.: 19.247", Pomoc.Pole<RichTextBox>(okno, "richTextBoxFkryt").Text);
                Assert.Equal(bezSrodka ? "F obl.: 1" : "F calc.: 0", Pomoc.Pole<RichTextBox>(okno, "richTextBoxFobl").Text);
                // The largest response on the coded cube is 50 + 10 + 4 = 64, at P's maximum and
                // Q's minimum; the optimisation result must lie no more than 2 below it.
                Assert.InRange(plan.wynikOptymalizacji_K, 62, 64);
                okno.Close();
            }
        }

        [Fact]
        public void RangeTakesCommaOrDotButLetterGetsMessageInBothLanguages()
        {
            foreach (string kultura in new[] { "pl-PL", "en-US" })
            {
                FormMain okno = Pomoc.OknoGlowne(kultura);
                FormNowyPlan nowy = Pomoc.OknoNowegoPlanu(okno);
                FormNowyPlan_Zmienna_Dodaj dodaj = new FormNowyPlan_Zmienna_Dodaj(nowy, nowy.aktualnyPlan, nowy.kolory);
                // Litera raz w minimum, raz w maksimum.
                List<string> komunikaty = kultura == "pl-PL" ? Pomoc.Zatwierdz(dodaj, "A", "1a", "5") : Pomoc.Zatwierdz(dodaj, "A", "1", "5a");
                dodaj.Close();

                // Exactly one message, in the window's culture, with \n between its sentences; the
                // variable is not added, so the plan keeps only its first variable and the list
                // stays empty.
                Assert.Equal(new[] { kultura == "pl-PL" ? "Nieprawidłowy format liczby!\nSpróbuj ponownie." : "Wrong number format!\nTry again." }, komunikaty);
                Assert.Single(nowy.aktualnyPlan.zmienne);
                Assert.Empty(Pomoc.Pole<ListView>(nowy, "listViewVar").Items);

                // Both decimal separators are accepted in either culture: "0,5" reads as 0.5 and
                // "2.5" as 2.5, with no message.
                Assert.Empty(Pomoc.DodajZmienna(nowy, "A", "0,5", "2.5"));
                Assert.Equal(0.5, nowy.aktualnyPlan.zmienne[1].minWartosc);
                Assert.Equal(2.5, nowy.aktualnyPlan.zmienne[1].maxWartosc);
                nowy.Close();
                okno.Close();
            }
        }

        [Fact]
        public void DialogsRefuseTooFewVariablesOrTooManyTerms()
        {
            FormMain okno = Pomoc.OknoGlowne("pl-PL");
            FormNowyPlan pusty = Pomoc.OknoNowegoPlanu(okno);
            // Generating with no variables, and then with only one, returns a message each time
            // and leaves the plan without runs.
            Assert.Contains(Pomoc.Generuj(pusty), k => k.StartsWith("Nie dodano żadnej zmiennej!"));
            Pomoc.DodajZmienna(pusty, "A", "10", "20");
            Assert.Contains(Pomoc.Generuj(pusty), k => k.StartsWith("Dodano jedynie jedną zmienną!"));
            Assert.Empty(pusty.aktualnyPlan.doswiadczenia);
            pusty.Close();

            FormNowyPlan nowy = Pomoc.OknoNowegoPlanu(okno);
            Pomoc.DodajZmienna(nowy, "A", "10", "20");
            // The add-effect button becomes enabled only once a second variable exists.
            Assert.False(Pomoc.Pole<Button>(nowy, "buttonAddEff").Enabled);
            Pomoc.DodajZmienna(nowy, "B", "1", "5");
            Assert.True(Pomoc.Pole<Button>(nowy, "buttonAddEff").Enabled);
            Assert.True(Pomoc.Pole<Button>(nowy, "buttonAddVFrac").Enabled);
            // An effect or a fractional variable with a single selected generator is refused with
            // one message and nothing is added: the plan still holds the constant, A and B.
            Assert.Equal(new[] { "Zaznacz co najmniej dwie zmienne!" }, Pomoc.DodajEfekt(nowy, "A"));
            Assert.Equal(new[] { "Zaznacz co najmniej dwie zmienne!" }, Pomoc.DodajUlamkowa(nowy, "D", "0", "1", "A"));
            Assert.Equal(3, nowy.aktualnyPlan.zmienne.Count);

            // 2² runs cannot fit the constant, A, B and A×B.
            Pomoc.DodajEfekt(nowy, "A", "B");
            List<string> komunikaty = Pomoc.Generuj(nowy);
            Assert.Contains(komunikaty, k => k.StartsWith("Zbyt duża liczba zmiennych"));
            Assert.Empty(nowy.aktualnyPlan.doswiadczenia);
            nowy.Close();
            okno.Close();
        }

        [Fact]
        public void WithoutSignificanceTestPlackettBurmanTakesDummiesOrChosenCentreRuns()
        {
            FormMain okno = Pomoc.OknoGlowne("en-US");
            FormNowyPlan nowy = Pomoc.OknoNowegoPlanu(okno);
            CheckBox istotnosc = Pomoc.Pole<CheckBox>(nowy, "checkBoxAIstot");
            ComboBox plany = Pomoc.Pole<ComboBox>(nowy, "comboBoxPlan");
            istotnosc.Checked = false;
            // The item list of comboBoxPlan is rebuilt each time the significance check changes:
            // off gives orthogonal composite and Plackett-Burman at 1 and 2, on gives rotatable
            // composite and Box-Behnken there.
            Assert.Equal(new[] { "Factorial or fractional factorial design", "Orthogonal composite design", "Plackett-Burman design" }, plany.Items.Cast<string>());
            istotnosc.Checked = true;
            Assert.Equal(new[] { "Factorial or fractional factorial design", "Rotatable composite design", "Box-Behnken design" }, plany.Items.Cast<string>());
            istotnosc.Checked = false;
            plany.SelectedIndex = 2;
            Pomoc.Pole<CheckBox>(nowy, "checkBoxPB").Checked = true;

            // Trzy zmienne i cztery efekty współdziałania to osiem wyrazów: z czterema zmiennymi
            // fikcyjnymi 8 doświadczeń ich nie mieści; odrzucony plan zostawia zmienne takie, jak
            // wybrano, także przy drugim naciśnięciu OK.
            foreach (string z in new[] { "A", "B", "C" })
                Pomoc.DodajZmienna(nowy, z, "0", "1");
            Pomoc.DodajEfekt(nowy, "A", "B");
            Pomoc.DodajEfekt(nowy, "A", "C");
            Pomoc.DodajEfekt(nowy, "B", "C");
            Pomoc.DodajEfekt(nowy, "A", "B", "C");
            for (int i = 0; i < 2; i++)
            {
                Assert.Contains(Pomoc.Generuj(nowy), k => k.StartsWith("Too many variables"));
                Assert.Equal(new[] { "Constant", "A", "B", "C", "A × B", "A × C", "B × C", "A × B × C" }, nowy.aktualnyPlan.zmienne.Select(z => z.nazwa));
            }

            // Cztery zmienne: za mało zmiennych fikcyjnych, więc wybrane doświadczenia w środku planu.
            nowy = Pomoc.OknoNowegoPlanu(okno);
            Pomoc.Pole<CheckBox>(nowy, "checkBoxAIstot").Checked = false;
            Pomoc.Pole<ComboBox>(nowy, "comboBoxPlan").SelectedIndex = 2;
            CheckBox bezSrodka = Pomoc.Pole<CheckBox>(nowy, "checkBoxPB");
            bezSrodka.Checked = true;
            foreach (string z in new[] { "A", "B", "C", "D" })
                Pomoc.DodajZmienna(nowy, z, "0", "1");
            // Four variables in 8 runs leave 8 - 1 - 4 = 3 dummy columns, which the dialog refuses
            // as too few, and it then clears checkBoxPB itself.
            Assert.Contains(Pomoc.Generuj(nowy), k => k.StartsWith("Too few possible fictitious variables"));
            Assert.False(bezSrodka.Checked);
            // With the check cleared, the number of centre runs is taken from the text of
            // comboBoxMidPlan, here 2 instead of the 3 seen in the other plans.
            Pomoc.Pole<ComboBox>(nowy, "comboBoxMidPlan").Text = "2";
            Pomoc.Generuj(nowy);
            Assert.Equal(2, Pomoc.Plan(okno).doswiadczenia.Count(d => d.srodekPlanu));
            okno.Close();
        }
    }
}
