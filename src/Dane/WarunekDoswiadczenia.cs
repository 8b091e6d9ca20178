/*
 * Pairs a variable with its coded value for one experimental condition. For plain variables it
 * also derives the natural value from the coded value and the variable's min and max.
 */
using ProgramDoE.Operacje;

namespace ProgramDoE.Dane
{
    /// <summary>
    /// WarunekDoswiadczenia - klasa, która zawiera w sobie zmienna oraz jej wartosc kodowaną dla danego warunku doświadczenia.
    /// </summary>
    public class WarunekDoswiadczenia
    {
        private Zmienna zmienna_;
        private double wartosc_kodowana;
        public double wartoscNaturalna;

        public Zmienna zmienna
        {
            get { return zmienna_; }
        }

        public double wartoscKodowana
        {
            get { return wartosc_kodowana; }
        }

        public WarunekDoswiadczenia(Zmienna zmienna, double wartoscKodowana)
        {
            zmienna_ = zmienna;
            wartosc_kodowana = wartoscKodowana;
            // A natural value is computed only when the variable is not an interaction term and
            // its list of interacting variables is empty. Otherwise wartoscNaturalna stays 0.0,
            // and this check needs that list to be non-null.
            if(!zmienna.efektWspoldzialania && zmienna.zmienneWspoldzialajace.Count == 0)
            wartoscNaturalna = OperacjeStatystyczne.WartoscNaturalna(wartosc_kodowana,zmienna_.minWartosc,zmienna_.maxWartosc);
        }
    }
}
