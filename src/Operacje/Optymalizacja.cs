using ProgramDoE.Dane;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ProgramDoE.Operacje
{
    class WynikOptymalizacji
    {
        private int _lOptWartosci;
        private PlanEksperymentow aktualnyPlan;

        //Udział otrzymany przy podstawieniu parametrów do funkcji
        public int[] OptWartosci;
        //Przystosowanie - odleglosc od wyniku RSM zazwyczaj 
        public double Przystosowanie;

        public WynikOptymalizacji(PlanEksperymentow plan)
        {
            aktualnyPlan = plan;
            // One gene for each linear factor: all variables minus interactions, minus quadratic
            // terms, minus the intercept.
            _lOptWartosci = plan.zmienne.Count() - plan.lEfektowWspoldzialania() - plan.lZmiennych_czlonKwadratowy() - 1;
            OptWartosci = new int[_lOptWartosci];
        }

        /// <summary>
        /// Krzyżuje wyniki optymalizacji poprzez wymianę części wyczerpujących ich tablice udziałów
        /// </summary>
        /// <param name="mate">Inny okaz klasy WynikOptymalizacji</param>
        public void Krzyzowanie(WynikOptymalizacji mate)
        {   
            // One-point crossover that takes the first half from the mate and keeps the rest. With
            // 5 genes, positions 0 and 1 come from the mate.
            int punktKrzyzowania = _lOptWartosci / 2;

            for (int i = 0; i < punktKrzyzowania; i++)
            {
                OptWartosci[i] = mate.OptWartosci[i];
            }
        }

        /// <summary>
        /// Rozwiązuje funkcję przystosowania dla wyniku optymalizacji
        /// Jest to rozwiązanie funkcji, która po podstawieniu w miejscach współczynników zmiennych otrzymanych z kolejnych iteracji optymalizacji, 
        /// daje wynik jak najbliższy wyliczonemu z RSM dla optymalizowanego parametru
        /// </summary>
        /// <returns>Rozwiązanie funkcji przystosowania</returns>
        public double RozwiazFunkcjePrzystosowania()
        {
            double wynikCzesciowy = 1.0;
            double wspolczynnik = 0.0;

            //Określa czy jest używany kodowany współczynnik zmiennej
            bool kodowany = true;

            //Określa wynik funkcji przystosowania
            Przystosowanie = 0.0;

            int indeksZmiennejLiniowej = 0;
            
            for (int i = 0; i < aktualnyPlan.zmienne.Count(); i++)
            {
                Zmienna zmienna = aktualnyPlan.zmienne[i];
                
                if (kodowany)
                {
                    wspolczynnik = zmienna.wspolczynnik.wartoscKodowana;
                }
                else
                {
                    wspolczynnik = zmienna.wspolczynnik.wartoscNaturalna;
                }

                if (zmienna.indeks == 0) //Przypadek kiedy zmienna jest częścią alfa - czyli nie wchodzi w skład zmiennych współdziałających.
                {
                    Przystosowanie += wspolczynnik;
                }
                //Przypadek, w którym definicja zmiennej mówi, że jest ona zmienną współdziałającą, lub jest powtórzoną - w takiej sytuacji zawsze jest ona podzielona na zmienne sobie odpowiadające w podstawowej postaci.
                else if (zmienna.efektWspoldzialania == true || zmienna.potega > 1) 
                {
                    wynikCzesciowy = 1.0;

                    //Przy przypadku wielostopniowego podziału, w wyniku optymalizacji mamy tylko i wyłącznie zmienne, które należą do alfa, czyli
                    //bez efektów współdziałania, bez razy kwadratowania/sześciennego itp
                    int indeksZmiennejAlfa = 0;

                    foreach (Zmienna zmiennaWspoldzialajaca in zmienna.zmienneWspoldzialajace)
                    {
                        // Subtracting 1 skips the intercept, which assumes linear factors are
                        // listed right after it in gene order.
                        indeksZmiennejAlfa = aktualnyPlan.zmienne.IndexOf(zmiennaWspoldzialajaca) - 1;

                        // Example: gene 500 with power 2 gives 0.5² = 0.25.
                        wynikCzesciowy *= Math.Pow((OptWartosci[indeksZmiennejAlfa] * 0.001), zmienna.potega);
                    }

                    Przystosowanie += wynikCzesciowy * wspolczynnik;
                }
                else //Będzie dla przypadków gdzie zmienną jest X1, X2 itp
                {
                    Przystosowanie += wspolczynnik * Math.Pow((OptWartosci[indeksZmiennejLiniowej] * 0.001), zmienna.potega);
                    // Linear terms use genes in the order they appear among the variables, so the
                    // variable order must match the gene order.
                    indeksZmiennejLiniowej++;
                }
            }

            return Przystosowanie;
        }
        /// <summary>
        /// Tworzy nowe tablice wyników optymalizacji
        /// </summary>
        public void Generuj()
        {
            for (int i = 0; i < _lOptWartosci; i++)
            {
                OptWartosci[i] = Optymalizacja.rand.Next(-1000, 1001);
            }
        }
        /// <summary>
        /// Dokonuje mutacji tablicy wyliczonych reakcji
        /// </summary>
        public void Mutuj()
        {
            for (int i = 0; i < _lOptWartosci; i++)
            {
                // Mutation regenerates every gene, not just one.
                OptWartosci[i] = Optymalizacja.rand.Next(-1000, 1001);
            }
        }
    }

    public class Optymalizacja
    {
        public static Random rand = new Random();
        /// <summary>
        /// Dokonuje przeprowadzenia optymalizacji przez algorytm genetyczny
        /// </summary>
        public static void Optymalizuj(PlanEksperymentow plan)
        {
            //Zmienne dostarczane z programu, służące do określenia parametrów rozwiązań
            int wielkoscPopulacji = plan.ustawieniaOptymalizacji.WielkoscPopulacjiPoczatkowej;
            int iloscGeneracji = plan.ustawieniaOptymalizacji.LiczbaGeneracji;
            double wskaznikMutacji = plan.ustawieniaOptymalizacji.WskaznikMutacji;
            double wskaznikKrzyzowania = plan.ustawieniaOptymalizacji.WskaznikKrzyzowania;
            
            //Listy przechowujące rozwiązania
            List<WynikOptymalizacji> bestDecision = new List<WynikOptymalizacji>();
            List<WynikOptymalizacji> Populacja = new List<WynikOptymalizacji>();

            //Przypadki pierwotnej populacji
            for (int i = 0; i < wielkoscPopulacji; i++)
            {
                WynikOptymalizacji osobnik = new WynikOptymalizacji(plan);

                osobnik.Generuj();
                osobnik.RozwiazFunkcjePrzystosowania();

                Populacja.Add(osobnik);
            }

            //Średnie wyników funkcji
            Populacja.Select(x => x.RozwiazFunkcjePrzystosowania()).Average();

            //Główna pętla algorytmu genetycznego, która dokonuje krzyżowania i mutacji
            for (int i = 0; i < iloscGeneracji; i++)
            {
                List<WynikOptymalizacji> nextGen = new List<WynikOptymalizacji>();

                // Pairs parents (0,1), (2,3) and so on; with an odd count the last individual is
                // never a parent.
                for (int j = 0; j < Populacja.Count() - 1; j = j + 2)
                {
                    if (rand.NextDouble() < wskaznikKrzyzowania)
                    {
                        WynikOptymalizacji tempChild = new WynikOptymalizacji(plan);

                        Populacja[j].OptWartosci.CopyTo(tempChild.OptWartosci, 0);
                        tempChild.Krzyzowanie(Populacja[j + 1]);

                        nextGen.Add(tempChild);
                    }
                }

                // Children are added alongside the parents, then the population is trimmed back
                // after sorting.
                Populacja.AddRange(nextGen);

                foreach (WynikOptymalizacji decision in Populacja)
                {
                    if (rand.NextDouble() < wskaznikMutacji)
                        decision.Mutuj();
                }

                if (plan.ustawieniaOptymalizacji.Maksimum)
                    Populacja = Populacja.OrderByDescending(x => x.RozwiazFunkcjePrzystosowania()).ToList();
                else
                    Populacja = Populacja.OrderBy(x => x.RozwiazFunkcjePrzystosowania()).ToList();

                // Stores a copy, so a later Mutuj on the same object leaves the recorded best.
                WynikOptymalizacji najlepszy = new WynikOptymalizacji(plan);
                Populacja[0].OptWartosci.CopyTo(najlepszy.OptWartosci, 0);
                bestDecision.Add(najlepszy);

                Populacja = Populacja.Take(wielkoscPopulacji).ToList();
            }

            //Sprawdzanie, czy zmutowąne wyniki, są lepsze od początkowych
            double najlepszeRozwiazanie = 0;

        if (plan.ustawieniaOptymalizacji.Maksimum)
            {
                double max = Populacja.Select(x => x.RozwiazFunkcjePrzystosowania()).Max();
                double maxNajlepszych = bestDecision.Select(x => x.RozwiazFunkcjePrzystosowania()).Max();

                if (max > maxNajlepszych)
                {
                    najlepszeRozwiazanie = max;
                }
                else
                {
                    najlepszeRozwiazanie = maxNajlepszych;
                }
            }
            else
            {
                double min = Populacja.Select(x => x.RozwiazFunkcjePrzystosowania()).Min();
                double minNajlepszych = bestDecision.Select(x => x.RozwiazFunkcjePrzystosowania()).Min();

                if (min < minNajlepszych)
                {
                    najlepszeRozwiazanie = min;
                }
                else
                {
                    najlepszeRozwiazanie = minNajlepszych;
                }
            }

            //tutaj się liczą te nowe wartości tych zmiennych dla optymalizacji
            List<double> wartosciOptymalne = new List<double>();
            WynikOptymalizacji najlepszyZaokraglony = new WynikOptymalizacji(plan);

            int indeksWartosci = 0;

            for (int i = 0; i < plan.zmienne.Count(); i++)
            {
                if (!plan.zmienne[i].efektWspoldzialania && plan.zmienne[i].potega == 1 && i > 0)
                {
                    // The best fitness came from the trimmed population or from bestDecision, so
                    // both are searched.
                    double wartoscOptymalna = Math.Round(Populacja.Concat(bestDecision).First(x => x.RozwiazFunkcjePrzystosowania() == najlepszeRozwiazanie).OptWartosci[indeksWartosci] * 0.001, 2);

                    // Stores the rounded value back as a gene. Example: 0.43 becomes 430.
                    najlepszyZaokraglony.OptWartosci[indeksWartosci] = Convert.ToInt32(wartoscOptymalna * 1000, CultureInfo.InvariantCulture);

                    wartosciOptymalne.Add(wartoscOptymalna);
                    plan.zmienne[i].wartoscOptymalnaKodowana = wartoscOptymalna;
                    plan.zmienne[i].wartoscOptymalnaKodowana_calc = wartoscOptymalna;
                    indeksWartosci++;
                }
            }

            //Poniższy kod pozwala na uzupełnienie wartości naturalnych wartości optymalnych czynników na podstawie wartości kodowanych wyliczonych, przez powyższy algorytm genetyczny.
            plan.WyznaczWartosciOptymalneNaturalne(false);
            plan.WyznaczWartosciOptymalneNaturalne(true);

            //Jeżeli próba znalezienia optimum znajduje rozwiązania lepsze niż wyniki równania regresji, to przypisujemy punkty optimum
            if (plan.ustawieniaOptymalizacji.Maksimum ? najlepszeRozwiazanie < najlepszyZaokraglony.RozwiazFunkcjePrzystosowania() : najlepszeRozwiazanie > najlepszyZaokraglony.RozwiazFunkcjePrzystosowania())
            {
                najlepszeRozwiazanie = najlepszyZaokraglony.RozwiazFunkcjePrzystosowania();
            }

        //jeśli będzie > niż maksimum z 2 parametrów to ustalam się na poziomie maksimum z reakcji
            if (najlepszeRozwiazanie > plan.badanyParametrMaksimum)
            {
                najlepszeRozwiazanie = plan.badanyParametrMaksimum;
            }
            else if (najlepszeRozwiazanie < plan.badanyParametrMinimum)
            {
                najlepszeRozwiazanie = plan.badanyParametrMinimum;
            }

            plan.wynikOptymalizacji_K = najlepszeRozwiazanie;
        //przypisanie naturalne, przy tym liczonym kodowanym
            plan.wynikOptymalizacji_N = plan.WynikFunkcji(false, false);
        }
    }
}
