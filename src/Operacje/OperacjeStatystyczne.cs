using ProgramDoE.Dane;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ProgramDoE.Operacje
{
    public static class OperacjeStatystyczne
    {
        /// <summary>
        /// Returns the arithmetic mean. A one-element array returns that element; an empty array
        /// throws IndexOutOfRangeException from the nums[0] access.
        /// </summary>
        public static double LiczSrednia(double[] nums)
        {
            double sum = 0;
            if (nums.Length > 1)
            {
                foreach (double num in nums)
                {
                    sum += num;
                }
                return sum / nums.Length;
            }
            else
            {
                return nums[0];
            }
        }

        /// <summary>
        /// Scales every coefficient by the same t value into a new array; the input is left
        /// unchanged. Example: {0.5, 1.2} with t = 2.0 gives {1.0, 2.4}.
        /// </summary>
        public static double[] RozkladT(double[] wspolczynniki, double wartT)
        {
            int size = wspolczynniki.Length;
            double[] result = new double[size];

            for (int i = 0; i < size; i++)
            {
                result[i] = wspolczynniki[i] * wartT;
            }

            return result;
        }

        /// <summary>
        /// Starts at 4 and always adds at least one step of 4, so the result is a multiple of 4,
        /// above the variable count and never below 8. Example: 7 variables gives 8, 8 variables
        /// gives 12.
        /// </summary>
        public static int lDoswiadczenPlackettBurman(int lZmiennych)
        {
            int licznikDoswiadczen = 4;
            do { licznikDoswiadczen += 4; } while (licznikDoswiadczen <= lZmiennych);

            return licznikDoswiadczen;
        }

        //Zwraca wartość dla danego poziomu ufności, liczby doświadczeń jądra planu oraz rozkładu t-studenta
        //Wartość jest cumulative, czyli (1 - poziomUfnosci) / 2 - dla lewostronnej hipotezy dajemy ujemną wartość!
        public static double Tkrytyczne(double poziomUfnosci, int liczbaDoswiadczenJadraPlanu)
        {
            // The Chart is created only to reach its DataManipulator.Statistics functions; nothing
            // is drawn.
            Chart chart = new Chart();

            // Degrees of freedom come from the centre-point count minus one, so fewer than two
            // centre runs give zero or negative degrees of freedom.
            int stopnieSwobody = lStopniSwobody_Powtorzenia(liczbaDoswiadczenJadraPlanu);

            using (chart)
                return chart.DataManipulator.Statistics.InverseTDistribution(poziomUfnosci, stopnieSwobody);
        }

        /// <summary>
        /// Critical F for the model check. The numerator degrees of freedom depend on the model
        /// degree; the denominator always uses the replication degrees of freedom.
        /// </summary>
        public static double Fkrytyczne(double poziomUfnosci, int liczbaDoswiadczen, int liczbaDoswiadczenJadraPlanu, int lWspolczynnikowRownRegr, int stopienRownania)
        {
            Chart chart = new Chart();

            int stopnieSwobodyResztkow = lStopniSwobody_Resztkowe(liczbaDoswiadczen, lWspolczynnikowRownRegr);
            int stopnieSwobodyPowtorzenia = lStopniSwobody_Powtorzenia(liczbaDoswiadczenJadraPlanu);

            // Any degree other than 1 or 2 leaves the numerator degrees of freedom at 0.
            int stopnieSwobodyLicznik = 0;

            //df1 = column, df2 = row - takiego ułożenia trzeba użyć do funkcji InverseFDistribution
            if (stopienRownania == 1)
            {
                stopnieSwobodyLicznik = stopnieSwobodyResztkow;
            }
            else if (stopienRownania == 2)
            {
                // For a second-degree model the numerator is the lack-of-fit degrees of freedom.
                // Example: N = 20, 10 coefficients, 6 centre runs gives 10 - 5 = 5.
                stopnieSwobodyLicznik = stopnieSwobodyResztkow - stopnieSwobodyPowtorzenia;
            }

            using (chart)
                return chart.DataManipulator.Statistics.InverseFDistribution(poziomUfnosci, stopnieSwobodyLicznik, stopnieSwobodyPowtorzenia);
        }

        /// <summary>
        /// Computed F statistic. Degree 1 uses residual variance over replication variance; degree
        /// 2 uses lack-of-fit variance over replication variance. Any other degree returns 0.
        /// </summary>
        public static double Fobliczone(int liczbaDoswiadczenPlanu, int liczbaDoswiadczenJadraPlanu, int lWspolczynnikowRownRegr, double sumaKwadratow, double wariancjaPowtorzenia, int stopienRownania)
        {
            double Fobl = 0;

            double wariancjaResztkowa = WariancjaResztkowa(sumaKwadratow, liczbaDoswiadczenPlanu, lWspolczynnikowRownRegr);
            // With at most one centre run the repeatability variance is 0, so the division below
            // gives infinity or NaN.
            double wariancjaAdekwatnosci = WariancjaAdekwatnosci(liczbaDoswiadczenJadraPlanu, liczbaDoswiadczenPlanu, lWspolczynnikowRownRegr, wariancjaResztkowa, wariancjaPowtorzenia);

            if (stopienRownania == 1)
            {
                Fobl = wariancjaResztkowa / wariancjaPowtorzenia;
            }
            else if (stopienRownania == 2)
            {
                Fobl = wariancjaAdekwatnosci / wariancjaPowtorzenia;
            }

            return Fobl;
        }

        /// <summary>
        /// Example: a residual sum of squares of 12 with 20 runs and 8 coefficients gives 12 / 12 =
        /// 1.0. Equal counts divide by zero.
        /// </summary>
        public static double WariancjaResztkowa(double sumaKwadratow, int lDoswiadczenPlanu, int lWspolczynnukowRownRegr)
        {
            int stopnieSwobodyReszktowe = lStopniSwobody_Resztkowe(lDoswiadczenPlanu, lWspolczynnukowRownRegr);
            return (sumaKwadratow / stopnieSwobodyReszktowe);
        }

        /// <summary>
        /// Sample variance of the centre-point responses, using the n - 1 divisor. Fewer than two
        /// values return 0 and are not treated as an error.
        /// </summary>
        public static double WariancjaPowtorzenia(List<double> doswSP)
        {
            double[] wyniki = doswSP.ToArray();

            if (wyniki.Length > 1)
            {
                double srednia = LiczSrednia(wyniki);
                double sumaKwadratow = 0;

                foreach (double x in wyniki)
                {
                    sumaKwadratow += Math.Pow((x - srednia), 2);
                }

                return (sumaKwadratow / (wyniki.Length - 1));
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Recovers the lack-of-fit variance by subtracting the replication sum of squares from the
        /// residual sum of squares. Example: residual 2.0 with 10 df and replication 1.0 with 4 df
        /// gives (20 - 4) / 6 ≈ 2.67.
        /// </summary>
        public static double WariancjaAdekwatnosci(int liczbaDoswiadczenJadraPlanu, int liczbaDoswiadczenPlanu, int liczbaWspolczynnikowRownRegr, double wariancjaResztkowa, double wariancjaPowtorzenia)
        {
            int stopnieSwobodyResztkowe = lStopniSwobody_Resztkowe(liczbaDoswiadczenPlanu, liczbaWspolczynnikowRownRegr);
            int stopnieSwobodyPowtorzenia = lStopniSwobody_Powtorzenia(liczbaDoswiadczenJadraPlanu);

            // Zero when the residual and replication degrees of freedom are equal, which makes the
            // division below by zero.
            int stopnieSwobodyAdekwatniosci = stopnieSwobodyResztkowe - stopnieSwobodyPowtorzenia;

            return (((wariancjaResztkowa * stopnieSwobodyResztkowe) - (wariancjaPowtorzenia * stopnieSwobodyPowtorzenia)) / stopnieSwobodyAdekwatniosci);
        }

        public static List<double> WariancjaWspolczynnika(double wariancjaPowtorzenia, double[,] eksperymentyPlanu, int stopienRownania)
        {
            List<double> wariancjeWspolczynnikow = new List<double>();

            int i = 0;
            double wynik = 0;

            // Builds (XᵀX)⁻¹. The plan matrix must have full column rank, or the inversion throws.
            double[,] macierzWariancji = OperacjeMacierzowe.TabelaJaggedDoMultiD(OperacjeMacierzowe.MacierzOdwrocona(OperacjeMacierzowe.TabelaMultiDdoJagged(OperacjeMacierzowe.MnozenieMacierzy(OperacjeMacierzowe.TransponowanaMacierz(eksperymentyPlanu), eksperymentyPlanu))));

            // pętla przemnażająca przekątną macierzy wariancji (czyli parabolę, bo tak wychodzi) przez wariancję powtórzenia doświadczeń jądra planu
            for (int w = 0; w < macierzWariancji.GetUpperBound(0) + 1; w++)
            {
                if (stopienRownania == 1)
                {
                    wynik = macierzWariancji[w, i] * wariancjaPowtorzenia;
                }
                else
                {
                    wynik = macierzWariancji[w, i] * wariancjaPowtorzenia;
                }

                wariancjeWspolczynnikow.Add(wynik);

                i++;
            }

            return wariancjeWspolczynnikow;
        }

        /// <summary>
        /// Liczy stopnie swobody wariancji resztkowej
        /// gdzie: df = doswFull * doswPowt_ - wspolFull;
        /// </summary>
        /// <param name="liczbaDoswiadczenPlanu">Łączna liczba doświadczeń w planie</param>
        /// <param name="liczbaWspolczynnikowRownRegr">Łączna liczba współczynników w RR</param>
        /// <returns></returns>
        public static int lStopniSwobody_Resztkowe(int liczbaDoswiadczenPlanu, int liczbaWspolczynnikowRownRegr)
        {
            return liczbaDoswiadczenPlanu - liczbaWspolczynnikowRownRegr;
        }

        /// <summary>
        /// Liczy stopnie swobody wariancji powtórzenia
        /// gdzie: dfPowt = doswPowt_ - 1;
        /// </summary>
        /// <param name="liczbaDoswiadczenJadraPlanu">Łączna liczba doświadczeń jądra planu EC</param>
        /// <returns></returns>
        public static int lStopniSwobody_Powtorzenia(int liczbaDoswiadczenJadraPlanu)
        {
            return liczbaDoswiadczenJadraPlanu - 1;
        }

        /// <summary>
        /// Zwraca wartość naturalną dla danej wartości kodowanej
        /// </summary>
        /// <param name="wartoscKodowana">Wartość kodowana</param>
        /// <param name="min">Wartość minimalna</param>
        /// <param name="max">Wartość maksymalna</param>
        /// <returns></returns>
        public static double WartoscNaturalna(double wartoscKodowana, double min, double max)
        {
            return wartoscKodowana * ((max - min) / 2) + ((max + min) / 2);
        }

        /// <summary>
        /// Zwraca wartość kodowaną dla danej wartości naturalnej
        /// </summary>
        /// <param name="wartoscNaturalna">Wartość naturalna</param>
        /// <param name="min">Wartość minimalna</param>
        /// <param name="max">Wartość maksymalna</param>
        /// <returns></returns>
        public static double WartoscKodowana(double wartoscNaturalna, double min, double max)
        {
            return (wartoscNaturalna - ((max + min) / 2)) / ((max - min) / 2);
        }
    }
}
