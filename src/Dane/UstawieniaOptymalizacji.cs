/*
 * Carries the optimization settings: starting population size, number of generations, mutation and
 * crossover rates, and whether to seek a maximum.
 */
using ProgramDoE.Operacje;

namespace ProgramDoE.Dane
{
    /// <summary>
    /// UstawieniaOptymalizacji - klasa zawierająca ustawienia optymalizacji funkcji.
    /// </summary>
    public class UstawieniaOptymalizacji
    {
        public int WielkoscPopulacjiPoczatkowej;
        public int LiczbaGeneracji;
        public double WskaznikMutacji;
        public double WskaznikKrzyzowania;
        /// <summary>
        /// The constructor sets this to true, so a maximum is sought unless a caller clears it.
        /// </summary>
        public bool Maksimum;

        /// <summary>
        /// Starts false, and nothing here sets it true, so that is left to callers.
        /// </summary>
        public bool OptymalizacjaZrobiona;

        public UstawieniaOptymalizacji(int wielkoscPierwotnejPopulacji,int liczbaGeneracji,double wskaznikMutacji,double wskaznikCrossover)
        {
            WielkoscPopulacjiPoczatkowej = wielkoscPierwotnejPopulacji;
            LiczbaGeneracji = liczbaGeneracji;
            WskaznikMutacji = wskaznikMutacji;
            WskaznikKrzyzowania = wskaznikCrossover;
            Maksimum = true;

            OptymalizacjaZrobiona = false;
        }
    }
}
