/*
 * Describes one input variable or term of the model: its index, name, sign, power, natural range,
 * its main, fractional and interaction flags, and the variables it combines with. Identity and
 * range are fixed in the constructor and read through getters. Significance, coded range, optimum
 * values, equation label and coefficient are public fields filled in later. WarunekDoswiadczenia
 * reads the range and interaction data to decide whether to convert a coded value to a natural
 * one.
 */
using System.Collections.Generic;

namespace ProgramDoE.Dane
{
    /// <summary>
    /// Zmienna - klasa posiadający informacje na temat zmiennych wejściowych.
    /// </summary>
    public class Zmienna
    {
        private int indeks_zmiennej;
        private string nazwa_zmiennej;
        private double minWartosc_zmiennej;
        private double maxWartosc_zmiennej;
        private string znak_;

        private bool efekt_wspoldzialania;
        private bool zm_glowna;
        private bool zm_ulamkowa;
        private int potega_;
        /// <summary>
        /// This holds the same list object the caller passed in, not a copy. WarunekDoswiadczenia
        /// reads its Count, so it must not be null there.
        /// </summary>
        private List<Zmienna> zmienne_wspoldzialajace;

        public double istotnosc;
        public bool istotna;

        public double minWartoscKodowana;
        public double maxWartoscKodowana;
        public double istotnoscKodowana;
        public double wartoscOptymalnaNaturalna;
        public double wartoscOptymalnaNaturalna_calc;
        public double wartoscOptymalnaKodowana;
        public double wartoscOptymalnaKodowana_calc;
        public string oznaczenieRownanie;
        public WspolczynnikRownania wspolczynnik;

        public int indeks
        {
            get { return indeks_zmiennej; }
        }

        public string nazwa
        {
            get { return nazwa_zmiennej; }
        }

        public double minWartosc
        {
            get { return minWartosc_zmiennej; }
        }

        public double maxWartosc
        {
            get { return maxWartosc_zmiennej; }
        }

        public bool efektWspoldzialania
        {
            get { return efekt_wspoldzialania; }
        }

        public bool glowna
        {
            get { return zm_glowna; }
        }

        public bool ulamkowa
        {
            get { return zm_ulamkowa; }
        }

        public int potega
        {
            get { return potega_; }
        }

        public string znak
        {
            get { return znak_; }
        }

        public List<Zmienna> zmienneWspoldzialajace
        {
            get { return zmienne_wspoldzialajace; }
        }

        public Zmienna(int numer,string znak,int potega,string nazwa,double minWartosc,double maxWartosc,bool glowna,bool ulamkowa,bool efektWspoldzialania, List<Zmienna> zmienneWspoldzialajace)
        {
            indeks_zmiennej = numer;
            nazwa_zmiennej = nazwa;
            minWartosc_zmiennej = minWartosc;
            maxWartosc_zmiennej = maxWartosc;
            znak_ = znak;
            efekt_wspoldzialania = efektWspoldzialania;
            zm_glowna = glowna;
            zm_ulamkowa = ulamkowa;
            zmienne_wspoldzialajace = zmienneWspoldzialajace;
            potega_ = potega;
            // Every variable starts marked significant until a caller clears istotna.
            istotna = true;

            // The coded range defaults to -1 to 1 whatever natural range was given, and callers
            // may overwrite both fields.
            minWartoscKodowana = -1.0;
            maxWartoscKodowana = 1.0;
        }
    }
}
