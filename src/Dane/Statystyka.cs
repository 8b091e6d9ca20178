/*
 * Holds the statistic chosen for judging the fitted function, whether variable significance is
 * tested and with which statistic, and two confidence levels. The three choices are set once in
 * the constructor and can then only be read through getters.
 */
namespace ProgramDoE.Dane
{
    /// <summary>
    /// Statystyka - klasa zawierająca informację na temat statystyk oraz poziomów ufności.
    /// </summary>
    public class Statystyka
    {
        private string statystyka_przyblizenia_funkcji;
        private bool badanie_istotnosci_zmiennych;
        private string statystyka_istotnosci_zmiennych;

        /// <summary>
        /// Unlike the three choices, the constructor does not set the two confidence levels, so
        /// both read 0.0 until a caller assigns them.
        /// </summary>
        public double poziomUfnosciPrzyblizeniaFunkcji;
        public double poziomUfnosciIstotnosciZmiennych;

        public string statystykaPrzyblizeniaFunkcji
        {
            get { return statystyka_przyblizenia_funkcji; }
        }

        public bool badanieIstotnosciZmiennych
        {
            get { return badanie_istotnosci_zmiennych; }
        }

        public string statystykaIstotnosciZmiennych
        {
            get { return statystyka_istotnosci_zmiennych; }
        }

        public Statystyka(string StatystykaPrzyblizeniaFunkcji,bool BadanieIstotnosciZmiennych,string StatystykaIstotnosciZmiennych)
        {
            statystyka_przyblizenia_funkcji = StatystykaPrzyblizeniaFunkcji;
            badanie_istotnosci_zmiennych = BadanieIstotnosciZmiennych;
            statystyka_istotnosci_zmiennych = StatystykaIstotnosciZmiennych;
        }
    }
}
