/*
 * Stores one equation coefficient in coded and natural form. Both values are fixed in the
 * constructor and can only be read afterwards.
 */
namespace ProgramDoE.Dane
{
    /// <summary>
    /// WspolczynnikRownania - klasa zawiera wartosc kodowana i naturalną współczynnika równania
    /// </summary>
    public class WspolczynnikRownania
    {
        private double _wartosc_K;
        private double _wartosc_N;
        /// <summary>
        /// The constructor does not set the name, so it is null until a caller assigns it.
        /// </summary>
        public string nazwa;

        public double wartoscKodowana
        {
            get { return _wartosc_K; }
        }

        public double wartoscNaturalna
        {
            get { return _wartosc_N; }
        }

        public WspolczynnikRownania(double wartoscKodowana, double wartoscNaturalna)
        {
            _wartosc_K = wartoscKodowana;
            _wartosc_N = wartoscNaturalna;
        }

    }
}
