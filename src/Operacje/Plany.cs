/*
 * Builds coded design matrices for a two-level full factorial, a Plackett-Burman plan, rotatable
 * and orthogonal second-order composite plans, and a Box-Behnken plan. Each generator returns a
 * double[,] indexed [factor, run] with levels such as -1, 0, +1 or ±alpha. MacierzPlanu matches
 * the plan name in Polish or English, calls one generator and passes its result through
 * OperacjeMacierzowe.TransponowanaMacierz before returning it. The composite builders reuse
 * CzynnikowyTypu2k for their cube runs, and no state is kept between calls.
 */
using System;
using System.Globalization;

namespace ProgramDoE.Operacje
{
    public static class Plany
    {
        public static double[,] MacierzPlanu(string nazwaPlanu, int lZmiennychGlownych,
            int lZmiennychUlamkowych, int  lEkspPktCentr, string generator)
        {
            double[,] macierzPlanu;
            // Names are compared exactly, so a name in neither language, or with different case or
            // spacing, falls to the else branch and yields the full factorial.
            if (nazwaPlanu == "Plan czynnikowy całkowity lub ułamkowy" || nazwaPlanu == "Factorial or fractional factorial design")
            {
                macierzPlanu = OperacjeMacierzowe.TransponowanaMacierz(CzynnikowyTypu2k(lZmiennychGlownych));
            }
            else if (nazwaPlanu == "Rotatabilny plan kompozycyjny 2 stopnia" || nazwaPlanu == "Rotatable composite design")
            {
                macierzPlanu = OperacjeMacierzowe.TransponowanaMacierz(KompozycyjnyRotatabilny2st(lZmiennychGlownych, lZmiennychUlamkowych));
            }
            else if (nazwaPlanu == "Ortogonalny plan kompozycyjny 2 stopnia" || nazwaPlanu == "Orthogonal composite design")
            {
                macierzPlanu = OperacjeMacierzowe.TransponowanaMacierz(KompozycyjnyOrtogonalny2st(lZmiennychGlownych, lZmiennychUlamkowych,lEkspPktCentr));
            }
            else if (nazwaPlanu == "Plan Boxa-Behnkena" || nazwaPlanu == "Box-Behnken design")
            {
                macierzPlanu = OperacjeMacierzowe.TransponowanaMacierz(BoxBehnken(lZmiennychGlownych));
            }
            else if (nazwaPlanu == "Plan Placketta-Burmana" || nazwaPlanu == "Plackett-Burman design")
            {
                macierzPlanu = OperacjeMacierzowe.TransponowanaMacierz(PlackettBurman(lZmiennychGlownych));
            }
            else
            {
                // default bez kolumny reprezentującej wyraz wolny
                macierzPlanu = OperacjeMacierzowe.TransponowanaMacierz(CzynnikowyTypu2k(lZmiennychGlownych));
            }
            return macierzPlanu;
        }


        /// <summary>
        /// Fills factor i with groups of 2^i runs at +1 then 2^i runs at -1, repeated over all 2^k
        /// runs; for k = 2, factor 0 is +1,-1,+1,-1 and factor 1 is +1,+1,-1,-1.
        /// </summary>
        public static double[,] CzynnikowyTypu2k(int lZmiennych)
        {
            
            int potega, kolumna, licznik;
            // Math.Pow returns a double, so the run count is converted; k = 0 gives one run and an
            // empty factor dimension.
            int lWierszy = Convert.ToInt32(Math.Pow(2, lZmiennych), CultureInfo.InvariantCulture);
            double[,] macierz = new double[lZmiennych, lWierszy];
            int minus = -1, plus = 1;
            potega = 1;
            for (int czynnik = 0; czynnik < lZmiennych; czynnik++)
            {
                licznik = 0;
                // licznik counts runs in the current half-group: it climbs to potega while +1 is
                // written, then falls back to 0 while -1 is written, and those two points are
                // where the level flips.
                kolumna = plus;
                for (int przebieg = 0; przebieg < lWierszy; przebieg++)
                {
                    macierz[czynnik, przebieg] = kolumna;
                    if (kolumna == plus)
                    {
                        licznik++;
                    }
                    else
                    {
                        licznik--;
                    }

                    // Both checks cannot hold on the same run because potega is at least 1, so the
                    // level flips at most once per run.
                    if (licznik == potega)
                        kolumna = minus;

                    if (licznik == 0)
                        kolumna = plus;
                }

                // Powiększenie o potęgi dwójki
                potega = potega * 2;
            }
            
            return macierz;
        }

        /// <summary>
        /// Plackett-Burman plan: N = lDoswiadczenPlackettBurman runs for up to N - 1 factors (main
        /// and dummy variables), each at +1 in N/2 runs and at -1 in the rest, every two factors
        /// orthogonal. Runs are the published generating row for N (8 to 24), shifted by one place
        /// a run, and a last run with every factor at -1.
        /// </summary>
        public static double[,] PlackettBurman(int lZmiennych)
        {
            string[] wierszeGenerujace = { "+++-+--", "++-+++---+-", "++++-+-++--+---", "++--++++-+-+----++-", "+++++-+-++--++--+-+----" };
            // The index below assumes N is 8, 12, 16, 20 or 24, which map to generating rows 0
            // through 4; other values fall outside the array.
            int lWierszy = OperacjeStatystyczne.lDoswiadczenPlackettBurman(lZmiennych);
            string wierszGenerujacy = wierszeGenerujace[lWierszy / 4 - 2];
            double[,] macierz = new double[lZmiennych, lWierszy];
            // Run r of factor c reads generator character (c - r + N - 1) mod (N - 1), so run 0 is
            // the generator itself and each later run shifts it right by one; for N = 8, c = 2, r
            // = 1 the index is 8 mod 7 = 1, giving +1.
            for (int czynnik = 0; czynnik < lZmiennych; czynnik++)
                for (int przebieg = 0; przebieg < lWierszy; przebieg++)
                    macierz[czynnik, przebieg] = przebieg == lWierszy - 1 || wierszGenerujacy[(czynnik - przebieg + lWierszy - 1) % (lWierszy - 1)] == '-' ? -1 : 1;
            return macierz;
        }

        public static double[,] KompozycyjnyRotatabilny2st(int lZmiennychGlownych, int lZmiennychUlamkowych)
        {           
            int lWierszyInicjalnych = Convert.ToInt32(Math.Pow(2, lZmiennychGlownych), CultureInfo.InvariantCulture);
            // Runs are the 2^k cube points followed by 2k axial points; no centre runs are added
            // here.
            int lWierszy = Convert.ToInt32((Math.Pow(2.0, lZmiennychGlownych) + 2 * lZmiennychGlownych), CultureInfo.InvariantCulture);
            double[,] macierz = new double[lZmiennychGlownych, lWierszy];
            double[,] macierzInicjalna = CzynnikowyTypu2k(lZmiennychGlownych);
            // kolumna is not reset per factor, but each factor toggles it exactly twice, so every
            // factor's axial pair starts at -alpha.
            double kolumna = -1;
            for (int czynnik = 0; czynnik < lZmiennychGlownych; czynnik++)
            {
                for (int przebieg = 0; przebieg < lWierszy; przebieg++)
                {
                    if (przebieg < lWierszyInicjalnych)
                    {
                        macierz[czynnik, przebieg] = macierzInicjalna[czynnik, przebieg];
                    }

                    else if ((przebieg - lWierszyInicjalnych) >= (2 * czynnik) && (przebieg - lWierszyInicjalnych -1) <= (2 * czynnik))
                    {
                        // The branch above selects axial runs 2c and 2c + 1 after the cube for
                        // factor c, where this factor sits at -alpha then +alpha while every other
                        // factor is 0. alpha = 2^(k/4), the fourth root of the cube size; for k =
                        // 2 it is about 1.414.
                        macierz[czynnik, przebieg] = kolumna * Math.Pow(2, (Convert.ToDouble(lZmiennychGlownych, CultureInfo.InvariantCulture) / 4));
                        kolumna = -1 * kolumna;
                    }

                    else
                    {
                        macierz[czynnik, przebieg] = 0;
                    }
                }
            }
            return macierz;
        }

        public static double[,] KompozycyjnyOrtogonalny2st(int lZmiennychGlownych, int lZmiennychUlamkowych, int lEkspPCentr)
        {
            int lWierszyInicjalnych = Convert.ToInt32(Math.Pow(2, lZmiennychGlownych), CultureInfo.InvariantCulture);
            // The run count adds 2(k + lZmiennychUlamkowych) after the cube, but axial values are
            // written only for the k factors, so runs past 2^k + 2k stay 0 for every factor.
            int lWierszy = Convert.ToInt32((Math.Pow(2.0, lZmiennychGlownych) + 2 * (lZmiennychGlownych + lZmiennychUlamkowych)), CultureInfo.InvariantCulture);
            double[,] macierz = new double[lZmiennychGlownych, lWierszy];
            double[,] macierzInicjalna = CzynnikowyTypu2k(lZmiennychGlownych);
            double kolumna = -1;
            for (int czynnik = 0; czynnik < lZmiennychGlownych; czynnik++)
            {
                for (int przebieg = 0; przebieg < lWierszy; przebieg++)
                {
                    if (przebieg < lWierszyInicjalnych)
                    {
                        macierz[czynnik, przebieg] = macierzInicjalna[czynnik, przebieg];
                    }

                    else if ((przebieg - lWierszyInicjalnych) >= (2 * czynnik) && (przebieg - lWierszyInicjalnych - 1) <= (2 * czynnik))
                    {
                        // alpha = sqrt((sqrt(F(N + n0)) - F) / 2) with F cube runs, N runs in this
                        // matrix and n0 centre runs; for k = 2, lZmiennychUlamkowych = 0 and n0 =
                        // 1: sqrt(4·9) = 6, (6 - 4)/2 = 1, so alpha = 1.
                        macierz[czynnik, przebieg] = kolumna * Math.Sqrt(0.5 * (Math.Sqrt(lWierszyInicjalnych * (lWierszy + lEkspPCentr)) - lWierszyInicjalnych));
                        kolumna = -1 * kolumna;
                    }

                    else
                    {
                        macierz[czynnik, przebieg] = 0;
                    }
                }
            }
            return macierz;
        }


        public static double[,] BoxBehnken(int lZmiennych)
        {
            // używając zmiennej lZmiennych obliczamy liczbę wierszy:
            int lWierszy = Convert.ToInt32(Math.Pow(2,lZmiennych)*1.5, CultureInfo.InvariantCulture);
            // Runs number 1.5·2^k; the blocks fill 2k(k - 1) of them (12 for k = 3, 24 for k = 4)
            // and any remaining runs keep 0 for every factor.
            double[,] macierz = new double[lZmiennych, lWierszy];
            int minus=-1, plus=1;
            // liczbę wierszy w jednym 'bloku' wyliczamy z poniższego wzoru (dla macierzy planu)
            int lWierszyBlok = (lZmiennych - 1) * 4;
            // Start of the current factor's block; factor c's block holds 4(k - 1 - c) runs, one
            // group of four for each later factor.
            int indeksPierwszegoWierszaZKolumnamiPlus = 0;
            
            // wypełniamy kolejne bloki
            int[] mnoznikiKolumny = { -1, -1, 1, 1 };
            // For k = 3, factor 0 writes -,+,-,+,... over runs 0-7, paired with factor 1 (-,-,+,+)
            // in runs 0-3 and factor 2 in runs 4-7; factor 1 then pairs with factor 2 in runs
            // 8-11.
            for (int czynnik = 0; czynnik < lZmiennych; czynnik++)
            {
                 int kolumna = minus;
                int indeksKolumny = 0; int powiekszeniePlus = 1;
                for (int wiersz = 0; wiersz < lWierszy; wiersz++)
                {
                    // The last factor has a zero-length block, so it writes nothing itself and
                    // gets its levels only from earlier factors' blocks.
                    if (lWierszyBlok > 0 && wiersz >= indeksPierwszegoWierszaZKolumnamiPlus && wiersz < indeksPierwszegoWierszaZKolumnamiPlus + lWierszyBlok)
                    {
                        macierz[czynnik, wiersz] = kolumna;
                        kolumna = -kolumna;
                        // Keeps czynnik + powiekszeniePlus inside the factor dimension; within a
                        // block powiekszeniePlus reaches at most k - 1 - c.
                        if (czynnik < lZmiennych - 1)
                        {
                            // After four runs the partner moves to the next factor and the
                            // -1,-1,1,1 pattern restarts, giving a 2^2 square for each pair of
                            // factors.
                            if (indeksKolumny == 4)
                            {
                                indeksKolumny = 0;
                                powiekszeniePlus++;
                            }
                            macierz[czynnik + powiekszeniePlus, wiersz] = mnoznikiKolumny[indeksKolumny];
                            indeksKolumny++;
                        }
                    }
                }

                // Shrinking the block by four drops the partner that was just paired.
                indeksPierwszegoWierszaZKolumnamiPlus = indeksPierwszegoWierszaZKolumnamiPlus + lWierszyBlok;
                lWierszyBlok = lWierszyBlok - 4;
            }
           return macierz;
       }
   }
}
