/*
 * Holds one run of the plan: a number and three flags fixed in the constructor and exposed
 * read-only, plus a public list of term conditions and a measured result that callers fill in
 * later.
 */
using System.Collections.Generic;

namespace ProgramDoE.Dane
{
    public class Doswiadczenie
    {
        private int numer_;
        private bool srodek_planu;
        private bool punkt_Gwiezdny;
        private bool wPlanie_;


        public int numer
        {
            get
            {
                return this.numer_;
            }
        }

        public bool srodekPlanu
        {
            get
            {
                return this.srodek_planu;
            }
        }

        public bool punktGwiezdny
        {
            get
            {
                return this.punkt_Gwiezdny;
            }
        }

        public bool wPlanie
        {
            get
            {
                return this.wPlanie_;
            }
        }

        /// <summary>
        /// Starts empty; PlanEksperymentow appends one entry per term and reads entry j as
        /// belonging to term j of its term list.
        /// </summary>
        public List<WarunekDoswiadczenia> warunkiZmiennych;
        public double wynik;

        // konstruktor obiektu klasy Doswiadczenie 
        //  numer - numer doświadczenia w kolejności
        //  srodekPlanu - czy wyznaczenie jest w środku planu
        //  punktGwiezdny - czy wyznaczenie jest punktem gwiezdnym
        public Doswiadczenie(int numer, bool srodekPlanu, bool wPlanie, bool punktGwiezdny)
        {
            this.numer_ = numer;
            this.srodek_planu = srodekPlanu;
            // PlanEksperymentow counts a run, gives it a design-matrix row and uses its result
            // only when wPlanie is true.
            this.wPlanie_ = wPlanie;
            this.punkt_Gwiezdny = punktGwiezdny;
            this.warunkiZmiennych = new List<WarunekDoswiadczenia>();
        }
    }
}
