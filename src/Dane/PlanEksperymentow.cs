/*
 * Models an experiment plan as an ordered term list (constant first, then main, fractional and
 * other terms), a list of runs whose conditions line up with those terms, and a regression fitted
 * to the run results. Terms are added through DodajZmienna and UzupelnijZmienneKwadratowe.
 * Existing runs are then extended with DodajWartosciZmiennychDodatkowychDoPlanu.
 * WyznaczWspolczynnikiRownania stores the coefficients on each term, and WyznaczIstotnoscZmiennych
 * reads them back, so it must run afterwards. WRownaniu decides which terms become regression
 * columns, which keeps the coefficient count, matrix width and coefficient assignment in step.
 * Repeat variance comes from centre runs, or from dummy-variable effects when the plan has dummy
 * terms.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using ProgramDoE.Dane;
using System.Threading;
using ProgramDoE.Operacje;
using System.Globalization;

namespace ProgramDoE.Dane
{
    public class PlanEksperymentow
    {
        #region KONSTRUKTOR PLANU

        /// Konstruktor planu eksperymentów 
        /// IdentyfikatorPlanu - nazwa planu

        public PlanEksperymentow(string IdentyfikatorPlanu)
        {
            this.identyfikatorPlanu = IdentyfikatorPlanu;
            // The constant term is added first with index 0, sign "0", power 1 and range 1..1, and
            // its name depends on the thread culture. Other methods recognise it by either of the
            // two names, and WynikFunkcji treats position 0 as the constant.
            _zmienne = new List<Zmienna>();

            // dodanie wyrazu wolnego
            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                _zmienne.Add(new Zmienna(0, "0", 1, "Wyraz wolny", 1, 1, false, false, false, new List<Zmienna>()));
            else
                _zmienne.Add(new Zmienna(0, "0", 1, "Constant", 1, 1, false, false, false, new List<Zmienna>()));

            doswiadczenia = new List<Doswiadczenie>();
            ustawieniaOptymalizacji = new UstawieniaOptymalizacji(1000, 500, 0.2, 0.8);
            statystyka = new Statystyka("F", true, "t");
            // Both levels default to 0.05; WyznaczIstotnoscZmiennych reads
            // poziomUfnosciIstotnosciZmiennych to look up the critical t value.
            statystyka.poziomUfnosciIstotnosciZmiennych = 0.05;
            statystyka.poziomUfnosciPrzyblizeniaFunkcji = 0.05;

            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                wartoscOptymalizowana = "Wynik Y";
            else
                wartoscOptymalizowana = "Result Y";

            //domyślne uwzględnianie zmiennych nieistotnych
            uwzgledniajZmNieistotne = true;

            //ustawienie parametrów ograniczeń do wartości bardzo dużych
            badanyParametrMinimum = -99999;
            // WynikFunkcji clips its result to badanyParametrMaksimum, so with this default only
            // predictions above 99999 are changed.
            badanyParametrMaksimum = 99999;

        }

        #endregion

        private List<Zmienna> _zmienne;

        /// <summary>
        /// Pole planu opisujące wszystkie zmienne używane w badaniu
        /// </summary>
        /// 
        #region DEFINICJA ZMIENNYCH

        // zmienna wyliczająca wszystkie zmienne używane w badaniu 
        public List<Zmienna> zmienne
        {
            // Returns the live list, so callers that add or remove through it change the plan
            // directly.
            get { return _zmienne; }
        }

        // identyfikator planu 
        public string identyfikatorPlanu;

        // doświadczenia planu
        public List<Doswiadczenie> doswiadczenia;

        /// DodajZmienna - dodanie nowej zmiennej do badania
        /// numer - numer zmiennej
        /// znak - oznaczenie zmiennej przy tworzeniu modelu matematycznego
        /// potega - potęga, z jaką występuje wyraz w modelu matematycznym 
        /// nazwa - nazwa zmiennej
        /// minWartosc - minimalna wartość wyraz użytej w badaniu
        /// maxWartosc - maksymalna wartość wyraz użytej w badaniu
        /// glowna - określenie czy czynnik jest czynnikiem głównym
        /// ulamkowa - określenie czy czynnik jest czynnikiem ułamkowym
        /// efektWspoldzialania - określenie czy czynnik jest efektem współdziałania
        /// zmienneWspoldzialajace - zmienne współdziałąjące z daną zmienną      
        public void DodajZmienna(int numer, string znak, int potega, string nazwa, double minWartosc, double maxWartosc, bool glowna, bool ulamkowa, bool efektWspoldzialania, List<Zmienna> zmienneWspoldzialajace)
        {
            // Appends the new term. Once there are more than two terms, rebuilds the list in four
            // passes: the first constant-named term, all main terms, all fractional terms, then
            // everything else, each group keeping insertion order. Example: constant, A (main), AB
            // (interaction), then adding B (main) gives constant, A, B, AB.
            List<Zmienna> ZmiennePomocnicze = new List<Zmienna>();
            _zmienne.Add(new Zmienna(numer, znak, potega, nazwa, minWartosc, maxWartosc, glowna, ulamkowa, efektWspoldzialania, zmienneWspoldzialajace));
            //posortowanie zmiennych, zaczynamy od zmiennej "constant", potem główne, potem ułamkowe, dalej efekt wspólny i kwadratowe
            if (_zmienne.Count > 2)
            {
                //zmienne wyrazu wolnego
                foreach (Zmienna zmienna in _zmienne)
                    if (zmienna.nazwa == "Wyraz wolny" || zmienna.nazwa == "Constant")
                    {
                        ZmiennePomocnicze.Add(zmienna);
                        // Only the first constant-named term is taken; the last pass excludes both
                        // constant names, so a second term with such a name is not carried into
                        // the rebuilt list.
                        break;
                    }
                //zmienne główne
                foreach (Zmienna zmienna in _zmienne)
                    if (zmienna.glowna)
                        ZmiennePomocnicze.Add(zmienna);
                //zmienne ułamkowe
                foreach (Zmienna zmienna in _zmienne)
                    if (zmienna.ulamkowa)
                        ZmiennePomocnicze.Add(zmienna);
                //pozostałe zmienne
                foreach (Zmienna zmienna in _zmienne)
                    if (!zmienna.glowna && !zmienna.ulamkowa && zmienna.nazwa != "Wyraz wolny" && zmienna.nazwa != "Constant")
                        ZmiennePomocnicze.Add(zmienna);

                // The field now points at a new list, so a list reference taken from zmienne
                // before this call still holds the unsorted order.
                _zmienne = ZmiennePomocnicze;
            }
        }

        /// UsunZmienna - Usunięcie zmiennej podanej w parametrze wejściowym
        public void UsunZmienna(Zmienna Zmienna_)
        {
            // Removes by reference; List.Remove returns false and changes nothing when the term is
            // absent.
            _zmienne.Remove(Zmienna_);
        }


        /// EdytujZmienna - edytuje właściwści zmiennej podanej w parametrze wejściowym
        /// numer - numer zmiennej
        /// nazwa - nazwa zmiennej
        /// potega - potęga, z jaką występuje wyraz w modelu matematycznym 
        /// minWartosc - minimalna wartość wyraz użytej w badaniu
        /// maxWartosc - maksymalna wartość wyraz użytej w badaniu
        /// glowna - określenie czy czynnik jest czynnikiem głównym
        /// ulamkowa - określenie czy czynnik jest czynnikiem ułamkowym
        /// efektWspoldzialania - określenie czy czynnik jest efektem współdziałania
        /// zmienneWspoldzialajace - zmienne współdziałąjące z daną zmienną  
        public void EdytujZmienna(int numer, string nazwa, int potega, double minWartosc, double maxWartosc, bool glowna, bool ulamkowa, bool efektWspoldzialania, List<Zmienna> zmienneWspoldzialajace)
        {
            // Replaces the term in its place; the original sign (znak) is kept. Passing
            // potega = -1 keeps the current power.
            Zmienna tmp_zmienna = this._zmienne.Find(p => p.indeks == numer);
            // Find matches on indeks, not list position; if no term has that index, Find returns
            // null and the next use of tmp_zmienna throws a NullReferenceException.
            if(potega==-1)
                potega = tmp_zmienna.potega;
            // A new object replaces the old one at the same position, so any run condition or
            // linked-term list that refers to the old object keeps referring to it.
            _zmienne[_zmienne.IndexOf(tmp_zmienna)] = new Zmienna(numer, tmp_zmienna.znak, potega, nazwa, minWartosc, maxWartosc, glowna, ulamkowa, efektWspoldzialania, zmienneWspoldzialajace);
        }

        /// ZmienneIstotne - wyliczenie ilości zmiennych istotnych
        public List<Zmienna> ZmienneIstotne()
        {
            // Returns a new list of the terms whose istotna flag is currently true, in term order;
            // WyznaczIstotnoscZmiennych is what sets those flags here.
            List<Zmienna> ZmienneIstotne = new List<Zmienna>();
            foreach (Zmienna zmienna in _zmienne)
                if (zmienna.istotna)
                    ZmienneIstotne.Add(zmienna);
            return ZmienneIstotne;
        }

        /// lZmiennychGlownych - wyznaczenie ilości zmiennych głównych
        public int lZmiennychGlownych()
        {
            // Counts by flag rather than by position, so the result does not depend on the order
            // of _zmienne.
            int lZmienGlownych = 0;
            foreach (Zmienna zmienna in _zmienne)
                if (zmienna.glowna)
                    lZmienGlownych++;
            return lZmienGlownych;
        }

        /// lZmiennychUlamkowych - wyznaczenie ilości zmiennych ułamkowych
        public int lZmiennychUlamkowych()
        {
            int lZmienUlamkowych = 0;
            foreach (Zmienna zmienna in _zmienne)
                if (zmienna.ulamkowa)
                    lZmienUlamkowych++;
            return lZmienUlamkowych;
        }

        /// lZmiennychFikcyjnych - wyznaczenie ilości zmiennych fikcyjnych planu Placketta-Burmana
        public int lZmiennychFikcyjnych()
        {
            // Counts terms whose name starts with either dummy prefix; a nonzero count moves
            // WariancjaPowtorzenia and lDoswiadczenPowtorzenia onto the dummy-variable path.
            return _zmienne.Count(ZmiennaFikcyjna);
        }

        /// ZmiennaFikcyjna - zmienna fikcyjna planu Placketta-Burmana, rozpoznana po nazwie jak wyraz wolny
        private static bool ZmiennaFikcyjna(Zmienna zmienna)
        {
            // Ordinal comparison is case-sensitive and ignores culture, so only names beginning
            // with exactly these characters count as dummies.
            return zmienna.nazwa.StartsWith("Zmienna fikcyjna", StringComparison.Ordinal) || zmienna.nazwa.StartsWith("Fictional variable", StringComparison.Ordinal);
        }

        /// WRownaniu - czy zmienna wchodzi do równania regresji; zmienne fikcyjne nie wchodzą, ich efekty dają wariancję powtarzalności
        private bool WRownaniu(Zmienna zmienna)
        {
            // Dummies never enter the equation. Other terms enter unless uwzgledniajZmNieistotne
            // is false and the term is not significant. lWspolczynnikowRownaniaRegresji,
            // DoswiadczeniaPlanu and WyznaczWspolczynnikiRownania all filter with this, which
            // keeps the matrix width and coefficient indices aligned.
            return !ZmiennaFikcyjna(zmienna) && (this.uwzgledniajZmNieistotne || zmienna.istotna);
        }

        /// lZmiennych_czlonKwadratowy - wyznaczenie ilości zmiennych z czlonem kwadratowym
        public int lZmiennych_czlonKwadratowy()
        {
            // Any power above 1 counts, not just squares.
            int lZmienKwadratow = 0;
            foreach (Zmienna zmienna in _zmienne)
                if (zmienna.potega > 1)
                    lZmienKwadratow++;
            return lZmienKwadratow;
        }

        /// UsunZmienneKwadratowe - usunięcie wszystkich zmiennych kwadratowych z planu
        public void UsunZmienneKwadratowe()
        {
            // Walks backwards so that a removal does not shift items not yet visited, and stops
            // before index 0 so the constant is never removed. Removes every term that is neither
            // main, interaction nor fractional, which includes the squared terms.
            if (zmienne.Count > 1)
            {
                for (int i = zmienne.Count - 1; i > 0; i--)
                    if (!zmienne[i].glowna && !zmienne[i].efektWspoldzialania && !zmienne[i].ulamkowa)
                        UsunZmienna(zmienne[i]);
            }
        }

        /// UzupelnijZmienneKwadratowe - uzupełnienie wszystkich zmiennych o zmienne o tych samych nazwach i potędze większej o 1
        public void UzupelnijZmienneKwadratowe()
        {
            List<Zmienna> zmienneBazowe = new List<Zmienna>();
            // Only acts for second-degree equations. For each main or fractional term with no term
            // carrying its doubled sign ("A" gives "AA"), adds a power-2 term whose only linked
            // term is the base term. DodajWartosciZmiennychDodatkowychDoPlanu and
            // WyznaczWartosciOptymalneNaturalne later read that link as zmienneWspoldzialajace[0].
            if (stopienRownania == 2)
            {
                // zmienne is re-read on every pass, because DodajZmienna swaps in a re-sorted
                // list. New squared terms land behind the main and fractional ones, so index i
                // keeps pointing at the same base term. The added terms are reached later in the
                // loop but skipped, since they are neither main nor fractional.
                for (int i = 0; i < this.zmienne.Count; i++)
                    if (this.zmienne[i].glowna || this.zmienne[i].ulamkowa)
                    {
                        bool zmiennaIstenieje = false;
                        foreach (Zmienna zmienna in this.zmienne)
                            if (zmienna.znak == this.zmienne[i].znak + this.zmienne[i].znak)
                            {
                                zmiennaIstenieje = true;
                                break;
                            }
                        if (zmiennaIstenieje == false)
                        {
                            //dodawanie zmiennych kwadratowych
                            zmienneBazowe = new List<Zmienna>();
                            zmienneBazowe.Add(this.zmienne[i]);
                            // The new term's range is the squared bounds, e.g. min -2 and max 3
                            // give 4 and 9; its number is the term count at that moment.
                            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                                this.DodajZmienna(this.zmienne.Count, this.zmienne[i].znak + this.zmienne[i].znak, 2, this.zmienne[i].nazwa + " (kwadr)", Math.Pow(this.zmienne[i].minWartosc, 2), Math.Pow(this.zmienne[i].maxWartosc, 2), false, false, false, zmienneBazowe);
                            else
                                this.DodajZmienna(this.zmienne.Count, this.zmienne[i].znak + this.zmienne[i].znak, 2, this.zmienne[i].nazwa + " (quadr)", Math.Pow(this.zmienne[i].minWartosc, 2), Math.Pow(this.zmienne[i].maxWartosc, 2), false, false, false, zmienneBazowe);
                        }
                    }
            }
        }
        #endregion

        ///////////////////////////////////////////////
        // ZMIENNE WYNIKOWE
        ///////////////////////////////////////////////
        #region ZMIENNE WYNIKOWE PLANU

        public int stopienRownania;

        /// <summary>
        /// Created in the constructor with "F", true and "t"; within this class only
        /// poziomUfnosciIstotnosciZmiennych is read from it.
        /// </summary>
        public Statystyka statystyka;

        public string wartoscOptymalizowana;
        public string funkcjaWynikowa_N;
        public string funkcjaWynikowa_K;
        public string typPlanu;

        public double wynikOptymalizacji_K;
        public double wynikOptymalizacji_N;

        /// wyznaczenie ilości efektów współdzialania
        public int lEfektowWspoldzialania()
        {
            int lEfektow = 0;
            for (int i = 0; i < _zmienne.Count; i++)
                if (_zmienne[i].efektWspoldzialania)
                    lEfektow++;
            return lEfektow;
        }


        // funkcja wyliczająca wartość optymalną dla zmiennych określonych wagami, przy użyciu wartości naturalnych
        /// <param name="bool czyCalc">
        /// true - liczenie wartości na potrzeby wyznaczenia wyniki w tabeli
        /// false - wyznaczenie wartości optymalnych dla wyników 
        /// </param>
        public void WyznaczWartosciOptymalneNaturalne(bool czyCalc)
        {
            // Three cases. First-power non-interaction terms are decoded from coded to natural by
            // OperacjeStatystyczne.WartoscNaturalna. Interactions take the product of their linked
            // terms' natural values. Higher powers raise the first linked term's natural value to
            // potega. czyCalc selects which pair of fields is read and written, so recalculating
            // for the table leaves the stored optimum untouched.
            if (czyCalc == false)
                foreach (Zmienna zmienna in this.zmienne)
                {
                    // Interaction and power terms read their linked terms' values from this same
                    // pass, so the linked terms must come earlier in the list, as the
                    // main/fractional-first sort arranges. Example: A = 2 and B = 3 give AB = 6
                    // and AA = 4.
                    if (!zmienna.efektWspoldzialania && zmienna.potega == 1)
                        zmienna.wartoscOptymalnaNaturalna = OperacjeStatystyczne.WartoscNaturalna(zmienna.wartoscOptymalnaKodowana, zmienna.minWartosc, zmienna.maxWartosc);
                    else if (zmienna.efektWspoldzialania == true)
                    {
                        double wartosc = 1;
                        for (int i = 0; i < zmienna.zmienneWspoldzialajace.Count; i++)
                            wartosc *= zmienna.zmienneWspoldzialajace[i].wartoscOptymalnaNaturalna;
                        zmienna.wartoscOptymalnaNaturalna = wartosc;
                    }
                    else if (zmienna.potega > 1)
                        zmienna.wartoscOptymalnaNaturalna = Math.Pow(zmienna.zmienneWspoldzialajace[0].wartoscOptymalnaNaturalna, zmienna.potega);
                }
            else
                foreach (Zmienna zmienna in this.zmienne)
                {
                    if (!zmienna.efektWspoldzialania && zmienna.potega == 1)
                        zmienna.wartoscOptymalnaNaturalna_calc = OperacjeStatystyczne.WartoscNaturalna(zmienna.wartoscOptymalnaKodowana_calc, zmienna.minWartosc, zmienna.maxWartosc);
                    else if (zmienna.efektWspoldzialania == true)
                    {
                        double wartosc = 1;
                        for (int i = 0; i < zmienna.zmienneWspoldzialajace.Count; i++)
                            wartosc *= zmienna.zmienneWspoldzialajace[i].wartoscOptymalnaNaturalna_calc;
                        zmienna.wartoscOptymalnaNaturalna_calc = wartosc;
                    }
                    else if (zmienna.potega > 1)
                        zmienna.wartoscOptymalnaNaturalna_calc = Math.Pow(zmienna.zmienneWspoldzialajace[0].wartoscOptymalnaNaturalna_calc, zmienna.potega);
                }
        }

        /// TabelaWynikowa - stworzenie kolejnych wartości zmiennej w badaniu
        public List<double> TabelaWynikowa()
        {
            // Collects the results of runs flagged wPlanie in list order and skips null entries.
            // This is the y vector in WyznaczWspolczynnikiRownania, so its order must match the
            // rows of DoswiadczeniaPlanu.
            List<double> WartosciZmiennej = new List<double>();
            foreach (Doswiadczenie doswiadczenie in doswiadczenia)
                if (doswiadczenie != null)
                    if (doswiadczenie.wPlanie)
                        WartosciZmiennej.Add(doswiadczenie.wynik);
            return WartosciZmiennej;
        }


        /// WartosciOptymalne_Str - stworzenie stringa z wartościami optymalnymi
        /// <param name="bool czyKodowane">
        /// true - wyznaczanie wartości optymalnych kodowanych
        /// false - wyznaczanie wartości optymalnych naturalnych
        /// </param>
        public string WartosciOptymalne_Str(bool czyKodowane)
        {
            // Returns an empty string unless stopienRownania is 1. Otherwise it lists every term,
            // the constant included, with the bound that gives the larger product with its
            // coefficient, in coded or natural form.
            string wartosci = "";
            double wartoscZmIstotnej = 0, maxWartoscZmIstotnej = 0, minWartoscZmIstotnej = 0;
            if (stopienRownania == 1)       // Jeśli model jest pierwszego stopnia 
            {
                if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
                    wartosci = "Wartości optymalne istotnych zmiennych: \n";
                else
                    wartosci = "Optimal values of significant variables: \n";
                foreach (Zmienna zm in this.zmienne)
                {
                    if (czyKodowane)
                    {
                        wartoscZmIstotnej = zm.wspolczynnik.wartoscKodowana;
                        minWartoscZmIstotnej = zm.minWartoscKodowana;
                        maxWartoscZmIstotnej = zm.maxWartoscKodowana;
                    }
                    else
                    {
                        wartoscZmIstotnej = zm.wspolczynnik.wartoscNaturalna;
                        minWartoscZmIstotnej = zm.minWartosc;
                        maxWartoscZmIstotnej = zm.maxWartosc;
                    }
                    // With max above min, a positive coefficient picks the maximum, while a
                    // negative or zero one picks the minimum. Example: coefficient -1.5 on range
                    // -1..1 compares -1.5 with 1.5, so -1 is written.
                    if (maxWartoscZmIstotnej * wartoscZmIstotnej > minWartoscZmIstotnej * wartoscZmIstotnej)       // Jeśli dla maksymalnej wartości funkcja przyjmuje wartości większe
                    {
                        // Terms that are not significant are listed only while
                        // uwzgledniajZmNieistotne is true.
                        if (this.uwzgledniajZmNieistotne || zm.istotna)
                            wartosci += zm.nazwa + ": " + maxWartoscZmIstotnej.ToString(CultureInfo.InvariantCulture) + " \n";
                    }
                    else
                    {
                        if (this.uwzgledniajZmNieistotne || zm.istotna)
                            wartosci += zm.nazwa + ": " + minWartoscZmIstotnej.ToString(CultureInfo.InvariantCulture) + " \n";
                    }
                }
            }
            return wartosci;
        }

        /// WyznaczWspolczynnikiRownania - wyznaczenie współczynników równania regresji
        public void WyznaczWspolczynnikiRownania()
        {
            // Solves least squares b = (XᵀX)⁻¹Xᵀy twice, once with the coded design matrix and
            // once with the natural one. Both matrices have the same rows and columns, so each
            // result vector has one entry per term that passes WRownaniu.
            double[,] doswiadczeniaplanu_Wlasciwe;
            double[,] doswiadczeniaplanu_Koreg;
            double[] y;
            double[] BTransY;
            double[] SumaBwzglZY;
            double[] SumaBkorZY;
            int NrZmPom = 0;

            doswiadczeniaplanu_Wlasciwe = this.DoswiadczeniaPlanu(true);
            doswiadczeniaplanu_Koreg = this.DoswiadczeniaPlanu(false);
            y = this.TabelaWynikowa().ToArray();

            // BTransY - B'zY
            double[,] doswiadczeniaplanu_Wlasciwe_Trans = OperacjeMacierzowe.TransponowanaMacierz(doswiadczeniaplanu_Wlasciwe);
            // BTransY is Xᵀy. The inversion goes through jagged arrays, so the product XᵀX is
            // converted to jagged form and the inverse converted back before the final
            // multiplication.
            BTransY = OperacjeMacierzowe.MnozenieMacierzy(doswiadczeniaplanu_Wlasciwe_Trans, y);
            SumaBwzglZY = OperacjeMacierzowe.MnozenieMacierzy(OperacjeMacierzowe.TabelaJaggedDoMultiD(OperacjeMacierzowe.MacierzOdwrocona(OperacjeMacierzowe.TabelaMultiDdoJagged(OperacjeMacierzowe.MnozenieMacierzy(doswiadczeniaplanu_Wlasciwe_Trans, doswiadczeniaplanu_Wlasciwe)))), BTransY);
            double[,] doswiadczeniaPlanu_Koreg_Trans = OperacjeMacierzowe.TransponowanaMacierz(doswiadczeniaplanu_Koreg);
            // BTransY is reused for the natural matrix; the coded Xᵀy was already consumed on the
            // line above.
            BTransY = OperacjeMacierzowe.MnozenieMacierzy(doswiadczeniaPlanu_Koreg_Trans, y);
            SumaBkorZY = OperacjeMacierzowe.MnozenieMacierzy(OperacjeMacierzowe.TabelaJaggedDoMultiD(OperacjeMacierzowe.MacierzOdwrocona(OperacjeMacierzowe.TabelaMultiDdoJagged(OperacjeMacierzowe.MnozenieMacierzy(doswiadczeniaPlanu_Koreg_Trans, doswiadczeniaplanu_Koreg)))), BTransY);

            // NrZmPom advances only for terms in the equation, so entry k goes to the k-th such
            // term in list order, and excluded terms get 0 in both forms. Example: const, A,
            // dummy, B give columns const, A, B, so B receives entry 2. This matches
            // DoswiadczeniaPlanu only while each run's conditions follow the term order.
            for (int i = 0; i < this.zmienne.Count; i++)
                if (WRownaniu(this.zmienne[i]))
                {
                    this.zmienne[i].wspolczynnik = new WspolczynnikRownania(SumaBwzglZY[NrZmPom], SumaBkorZY[NrZmPom]);
                    NrZmPom++;
                }
                else
                    this.zmienne[i].wspolczynnik = new WspolczynnikRownania(0, 0);
        }

        /// WyznaczIstotnoscZmiennych - wyznaczenie istotności wszystkich zmiennych
        public void WyznaczIstotnoscZmiennych()
        {
            double pierwiastek;
            List<double> wariancjeWspolczynnikow;
            // Coefficient variances come from the repeat variance of centre runs, or of the dummy
            // variables; with fewer than two centre runs the variance estimate is not meaningful.
            wariancjeWspolczynnikow = OperacjeStatystyczne.WariancjaWspolczynnika(this.WariancjaPowtorzenia(), this.DoswiadczeniaPlanu(true), stopienRownania);
            // The critical value comes from poziomUfnosciIstotnosciZmiennych and
            // lDoswiadczenPowtorzenia: the centre-run count, or the dummy count plus one.
            double TkryteczneTStud;

            //Statystyka T-Stud
            TkryteczneTStud = OperacjeStatystyczne.Tkrytyczne(statystyka.poziomUfnosciIstotnosciZmiennych, lDoswiadczenPowtorzenia());

            // po wyliczeniu odchyleń standardowych, wyznaczenie problemowego poziomu istotności i porównanie go do krytycznego poziomu istotności
            // The variances follow the terms of the equation, which has no dummy variables.
            int nrWspolczynnika = 0;
            for (int i = 0; i < zmienne.Count; i++)
            {
                // Dummy terms are marked not significant, keep their previous istotnosc and use up
                // no variance entry.
                if (ZmiennaFikcyjna(zmienne[i]))
                {
                    zmienne[i].istotna = false;
                    continue;
                }
                // The t statistic is |coded coefficient| / standard deviation, and a term is
                // significant when it reaches the critical value. Example: coefficient 0.8 and
                // variance 0.04 give sd 0.2 and t = 4, which is significant against a critical
                // value of 3.
                pierwiastek = Math.Sqrt(wariancjeWspolczynnikow[nrWspolczynnika++]);
                double wartTOgSem = Math.Abs(zmienne[i].wspolczynnik.wartoscKodowana) / pierwiastek;
                if (wartTOgSem >= TkryteczneTStud)
                    zmienne[i].istotna = true;
                else
                    zmienne[i].istotna = false;
                // istotnosc keeps the t statistic itself, which is set even when the term is not
                // significant.
                zmienne[i].istotnosc = wartTOgSem;
            }
        }
        #endregion
        

        ///////////////////////////////////////////////
        // GENEROWANIE WYNIKÓW
        ///////////////////////////////////////////////
        #region TABLICA WYNIKÓW PLANU

        public UstawieniaOptymalizacji ustawieniaOptymalizacji;

        /// WynikFunkcji - wyliczenie wyniku funkcji dla parametrów optymalnych
        /// czyEdytowane - czy przeliczanie wyników na potrzeby wyznaczenia wartości w tabeli
        public double WynikFunkcji(bool czyEdytowane, bool czyKodowane)
        {
            // Evaluates the fitted equation at the stored optimum (czyEdytowane false) or at the
            // table values (true). Coded form raises each value to the term's power. Natural form
            // uses the value as it is, since WyznaczWartosciOptymalneNaturalne already gives
            // squared and interaction terms their power or product.
            double wartosciZmiennych = 0;
            double wartoscTmp = 0;

            for (int i = 0; i <= this.zmienne.Count - 1; i++)
            {
                if (czyKodowane)
                {
                    // Position 0 is taken as the constant with value 1. Example in coded form:
                    // coefficients 5, 2 and -1, with x = 0.5 for a first-power term and for a
                    // power-2 term, give 5 + 1 - 0.25 = 5.75.
                    if (i == 0)
                        wartoscTmp = 1;
                    else if (i != 0 && !czyEdytowane)
                        wartoscTmp = zmienne[i].wartoscOptymalnaKodowana;
                    else
                        wartoscTmp = zmienne[i].wartoscOptymalnaKodowana_calc;
                    wartosciZmiennych += zmienne[i].wspolczynnik.wartoscKodowana * Math.Pow(wartoscTmp, zmienne[i].potega);
                }
                else
                {
                    if (i == 0)
                        wartoscTmp = 1;
                    else if (i != 0 && !czyEdytowane)
                        wartoscTmp = zmienne[i].wartoscOptymalnaNaturalna;
                    else
                        wartoscTmp = zmienne[i].wartoscOptymalnaNaturalna_calc;
                    wartosciZmiennych += zmienne[i].wspolczynnik.wartoscNaturalna * wartoscTmp;
                }
            }
            // Only the upper bound is applied here; e.g. 120000 becomes 99999 under the
            // constructor default.
            if (wartosciZmiennych > badanyParametrMaksimum)
                wartosciZmiennych = badanyParametrMaksimum;
            return wartosciZmiennych;
        }

        /// SumaKwadratowDoWariancjiResztkowej - wyliczenie sumy kwadratów niezbędnych do wyliczenia wariancji resztkowej
        public double SumaKwadratowDoWariancjiResztkowej()
        {
            // Residual sum of squares in coded form. For runs at positions 0..N-1, with N from
            // lDoswiadczenPlanu, predicts Σ b_j·x_ij over all terms and adds (prediction -
            // result)². Excluded terms carry coefficient 0, so they add nothing. Entry j of each
            // run's conditions is read as term j. Example: prediction 10.2 against result 10.0
            // adds 0.04.
            double a;
            double wynik = 0;
            int liczbaDoswiadczenNP = this.lDoswiadczenPlanu();
            List<double> Ysr = new List<double>();
            for (int i = 0; i < liczbaDoswiadczenNP; i++)
            {
                a = 0;
                for (int j = 0; j < this.zmienne.Count; j++)
                {
                    a += this.zmienne[j].wspolczynnik.wartoscKodowana * this.doswiadczenia[i].warunkiZmiennych[j].wartoscKodowana;
                }
                Ysr.Add(a);
            }
            for (int i = 0; i < liczbaDoswiadczenNP; i++)
                wynik += Math.Pow(Ysr[i] - doswiadczenia[i].wynik, 2);
            return wynik;
        }

        /// DoswiadczeniaPlanu - stworzenie tablicy wartości doświadczeń
        /// <param name="bool czyKodowane">
        /// true - tabela z wartościami zmiennych kodowanych
        /// false - tabela z wartościami zmiennych naturalnych
        /// </param>
        public double[,] DoswiadczeniaPlanu(bool czyKodowane)
        {
            // One column per term that passes WRownaniu, filled from each in-plan run's conditions
            // in their own order. Rows are indexed by the run's position i in doswiadczenia while
            // the array has lDoswiadczenPlanu rows, so every in-plan run must lie within that many
            // leading positions. Runs outside the plan leave their row at zero.
            int lWspolRegresji = lWspolczynnikowRownaniaRegresji();
            int lDoswNP = lDoswiadczenPlanu();
            int kolumna = 0;
            double[,] wynik = new double[lDoswNP, lWspolRegresji];

            for (int i = 0; i < this.doswiadczenia.Count; i++)
            {
                kolumna = 0;
                if (this.doswiadczenia[i].wPlanie == true)
                {
                    for (int j = 0; j < this.doswiadczenia[i].warunkiZmiennych.Count; j++)
                        if (WRownaniu(this.doswiadczenia[i].warunkiZmiennych[j].zmienna))
                        {
                            if (czyKodowane)
                                wynik[i, kolumna] = this.doswiadczenia[i].warunkiZmiennych[j].wartoscKodowana;
                            else
                                wynik[i, kolumna] = this.doswiadczenia[i].warunkiZmiennych[j].wartoscNaturalna;
                            kolumna++;
                        }
                }
            }
            return wynik;
        }

        /// lWspolczynnikowRownaniaRegresji - wyznaczenie ilości współczynników w równaniu regresji
        public int lWspolczynnikowRownaniaRegresji()
        {
            // This count sets the matrix width in DoswiadczeniaPlanu and must equal the number of
            // coefficients WyznaczWspolczynnikiRownania hands out.
            int lWspolczynnikow = 0;
            for (int i = 0; i < this.zmienne.Count; i++)
                if (WRownaniu(this.zmienne[i]))
                    lWspolczynnikow++;
            return lWspolczynnikow;
        }

        /// WyznaczDoswidczeniaSrodkaPlanu - wyznaczenie doświadczeń środka planu
        public List<double> DoswiadczeniaSrodkaPlanu()
        {
            // Uses the srodekPlanu flag only, so centre runs count whether or not they are in the
            // plan.
            List<double> wyniki = new List<double>();
            for (int i = 0; i < this.doswiadczenia.Count; i++)
                if (this.doswiadczenia[i].srodekPlanu == true)
                    wyniki.Add(this.doswiadczenia[i].wynik);
            return wyniki;
        }

        /// SrodekPlanu - metoda boolowska, określająca czy doświadczenie jest w środku planu
        public bool SrodekPlanu(List<double> wartosciZmiennych)
        {
            // Index 0, the constant's value, is skipped. The point is the centre when every other
            // value is exactly 0, so a list of zero or one values also counts as centre.
            bool SrodekPlanu_ = true;
            for (int i = 1; i < wartosciZmiennych.Count; i++)
                if (wartosciZmiennych[i] != 0)
                    SrodekPlanu_ = false;
            return SrodekPlanu_;
        }

        /// PunktGwiezdny - metoda boolowska, określająca czy doświadczenie jest punktem gwiezdnym      
        public bool PunktGwiezdny(List<double> wartosciZmiennych)
        {
            // Returns false unless stopienRownania is 2. Counts exact zeros over all values, index
            // 0 included, and needs exactly Count - 2 of them. Example: [1, 0, 1.68, 0] has two
            // zeros out of four, so it qualifies.
            bool PunktGwiezdny = false;
            int lZer = 0;
            if (stopienRownania == 2)
            {
                foreach (double wartosc in wartosciZmiennych)
                    if (wartosc == 0)
                        lZer++;
                if (lZer == (wartosciZmiennych.Count - 2))
                    PunktGwiezdny = true;
                else
                    PunktGwiezdny = false;
            }
            return PunktGwiezdny;
        }

        /// DodajWartosciZmiennychDodatkowychDoPlanu - przekształcenie wartości doświadczenia tak aby zawierała wartości zmiennych dodatkowych 
        public void DodajWartosciZmiennychDodatkowychDoPlanu()
        {
            // Each non-main term missing from the first run's conditions gets a value appended to
            // every run. Interactions take the product of their linked terms, and fractional terms
            // the product of their linked coded values or an axial value on their star runs.
            // Powered terms take the linked value raised to potega. Composite designs first get
            // two star runs per new fractional term, and the runs are re-sorted at the end.
            double iloczKodNP = 1, iloczNatNP = 1;
            bool czyIstniejeJuzZmiennaWPlanie = false;
            // Flips after each axial value is assigned and is never reset. Each term's two star
            // runs therefore get -α and then +α, and the sign is back at -1 for the next term.
            int znakPunktuGwiezdnego = -1;
            int lPunktowGwiezdnych = 2;

            List<int> numeryPunktowGwiezdnych = new List<int>();
            foreach (Zmienna zmienna in zmienne)
                if (!zmienna.glowna)
                {
                    czyIstniejeJuzZmiennaWPlanie = false;
                    numeryPunktowGwiezdnych.Clear();
                    // Presence is checked on doswiadczenia[0] only, so the plan needs at least one
                    // run, and the first run stands for all of them.
                    foreach (WarunekDoswiadczenia warDW in doswiadczenia[0].warunkiZmiennych)
                        if (warDW.zmienna == zmienna)
                        {
                            czyIstniejeJuzZmiennaWPlanie = true;
                            break;
                        }
                    if (!czyIstniejeJuzZmiennaWPlanie)
                    {
                        // Star runs are created only when identyfikatorPlanu equals one of these
                        // four names exactly.
                        if (zmienna.ulamkowa)
                            if ((this.identyfikatorPlanu == "Rotatabilny plan kompozycyjny 2 stopnia") || (this.identyfikatorPlanu == "Ortogonalny plan kompozycyjny 2 stopnia")|| (this.identyfikatorPlanu == "Rotatable composite design")||this.identyfikatorPlanu == "Orthogonal composite design")
                                for (int k = 0; k < lPunktowGwiezdnych; k++)
                                {
                                    // The run's number is its list position at creation, and it is
                                    // recorded so that the value loop below can recognise its own
                                    // two star runs.
                                    numeryPunktowGwiezdnych.Add(doswiadczenia.Count);
                                    doswiadczenia.Add(new Doswiadczenie(doswiadczenia.Count, false, true, true));

                                    // A new star run gets 1 for the constant and 0 for every other
                                    // main or fractional term. The current fractional term is
                                    // skipped here and receives its value in the loop below, so
                                    // its condition ends up last.
                                    for (int j = 0; j < zmienne.Count; j++)
                                        if (zmienne[j].glowna || zmienne[j].ulamkowa || j == 0)
                                        {
                                            if (j == 0)
                                                doswiadczenia[doswiadczenia.Count - 1].warunkiZmiennych.Add(new WarunekDoswiadczenia(zmienne[j], 1));    
                                            else if (zmienne[j] != zmienna)
                                                doswiadczenia[doswiadczenia.Count - 1].warunkiZmiennych.Add(new WarunekDoswiadczenia(zmienne[j], 0));    
                                        }
                                }
                        // Every run, including the star runs just created, receives exactly one
                        // new condition for this term, appended at the end of its list.
                        foreach (Doswiadczenie doswiadczenie in doswiadczenia)
                        {
                            iloczKodNP = 1;
                            iloczNatNP = 1;
                            if (zmienna.efektWspoldzialania)
                            {
                                foreach (Zmienna zmiennaW in zmienna.zmienneWspoldzialajace)
                                    foreach (WarunekDoswiadczenia warDW in doswiadczenie.warunkiZmiennych)
                                        if (warDW.zmienna == zmiennaW)
                                        {
                                            // Only linked terms found in the run contribute; if
                                            // none match, both products stay 1.
                                            iloczKodNP *= warDW.wartoscKodowana;
                                            iloczNatNP *= warDW.wartoscNaturalna;
                                        }
                            }
                            else if (zmienna.ulamkowa)
                            {
                                if (doswiadczenie.punktGwiezdny)
                                {
                                    // Only the two star runs created for this term get an axial
                                    // value; star runs belonging to other terms get 0 for it.
                                    if ((doswiadczenie.numer == numeryPunktowGwiezdnych[0]) || (doswiadczenie.numer == numeryPunktowGwiezdnych[1]))
                                    {
                                        double lDoswBazowych = Math.Pow(2, lZmiennychGlownych());
                                        // α = (2^k)^0.25 for k main terms: k = 2 gives about 1.414
                                        // and k = 3 about 1.682.
                                        iloczKodNP = znakPunktuGwiezdnego * Math.Pow(lDoswBazowych, 0.25);
                                        znakPunktuGwiezdnego = -1 * znakPunktuGwiezdnego;
                                    }
                                    else
                                        iloczKodNP = 0;
                                }
                                else
                                {
                                    foreach (Zmienna zmiennaW in zmienna.zmienneWspoldzialajace)
                                        foreach (WarunekDoswiadczenia warDW in doswiadczenie.warunkiZmiennych)
                                            if (warDW.zmienna == zmiennaW)    
                                                iloczKodNP *= warDW.wartoscKodowana;
                                    }                                
                                // Maps the coded value onto the term's range as x·(max-min)/2 +
                                // (max+min)/2. Example: coded 1.414 on range 10..20 gives 7.07 +
                                // 15 = 22.07.
                                iloczNatNP = iloczKodNP * ((zmienna.maxWartosc - zmienna.minWartosc) / 2) + (zmienna.maxWartosc + zmienna.minWartosc) / 2;
                            }                            
                            else if (zmienna.potega > 1)
                            {
                                // Uses the first linked term's condition; if the run has none,
                                // both values stay 1.
                                foreach (WarunekDoswiadczenia warDW in doswiadczenie.warunkiZmiennych)
                                    if (warDW.zmienna == zmienna.zmienneWspoldzialajace[0])
                                    {
                                        iloczKodNP = Math.Pow(warDW.wartoscKodowana, zmienna.potega);
                                        iloczNatNP = Math.Pow(warDW.wartoscNaturalna, zmienna.potega);
                                        break;
                                    }
                            }
                            // The constructor receives only the coded value; the natural value is
                            // set on the next line.
                            doswiadczenie.warunkiZmiennych.Add(new WarunekDoswiadczenia(zmienna, iloczKodNP));
                            doswiadczenie.warunkiZmiennych[doswiadczenie.warunkiZmiennych.Count - 1].wartoscNaturalna = iloczNatNP;
                        }                        
                    }
                }
            SortujDoswiadczenia();
        }

        private void SortujDoswiadczenia()
        {
            // Rebuilds the list as ordinary runs, then star runs, then centre runs, keeping
            // relative order within each group. numer values are not renumbered, so afterwards a
            // run's numer can differ from its position.
            List<Doswiadczenie> nowaListaDoswiadczen= new List<Doswiadczenie>();
            for (int i = 0; i < doswiadczenia.Count; i++)
            {
                if (!doswiadczenia[i].srodekPlanu && !doswiadczenia[i].punktGwiezdny)
                    nowaListaDoswiadczen.Add(doswiadczenia[i]);
            }
            for (int i= 0; i<doswiadczenia.Count; i++)
            {
                if (doswiadczenia[i].punktGwiezdny)
                    nowaListaDoswiadczen.Add(doswiadczenia[i]);
            }
            for (int i = 0; i < doswiadczenia.Count; i++)
            {
                if (doswiadczenia[i].srodekPlanu)
                    nowaListaDoswiadczen.Add(doswiadczenia[i]);
            }
            doswiadczenia = nowaListaDoswiadczen;
        }

        /// IstniejeWyrazWolny - sprawdzenie czy w planie istnieje wyraz wolny

        public bool IstniejeWyrazWolny()
        {
            // Matches either culture's constant name at any position, not only at index 0.
            bool istnieje = false;
            for (int i = 0; i < this.zmienne.Count(); i++)
                if (zmienne[i].nazwa == "Wyraz wolny" || zmienne[i].nazwa == "Constant")
                    istnieje = true;
            return istnieje;
        }

        /// lDoswiadczenPlanu - wyznaczenie ilości doświadczeń w planie

        public int lDoswiadczenPlanu()
        {
            int lDoswiadczenNP = 0;
            for (int i = 0; i < this.doswiadczenia.Count; i++)
                if (this.doswiadczenia[i].wPlanie)
                    lDoswiadczenNP++;
            return lDoswiadczenNP;
        }

        /// <summary>
        /// Gives the same count as lDoswiadczenPlanu: the runs flagged wPlanie.
        /// </summary>
        public int lDoswiadczenPlanu_Wyliczone()
        {
            int lDoswiadczenNP = 0;
            for (int i = 0; i < this.doswiadczenia.Count; i++)
                if (this.doswiadczenia[i].wPlanie)
                    lDoswiadczenNP ++;
            return lDoswiadczenNP;
        }

        /// lDoswiadczenSrodekPlanuDomyslna - sprawdzenie czy są miejsca dla określenia minimalnej wartości powtórzeń w środku planu 
        /// dla wybranej ilości zmiennych ułamkowych i kwadratowych dla planu ortogonalnego i rotatabilnego
        public int lDoswiadczenSrodekPlanuDomyslna()
        {
            int lDoswiadczenSP = 0;
            int lZmienGlownych = lZmiennychGlownych();
            int lZmienUlamkowych = lZmiennychUlamkowych();
            int lZmiennych = lZmienGlownych + lZmienUlamkowych;



            // The four composite-design names use a fixed table for certain main and fractional
            // counts and otherwise a quadratic in the number of non-centre points.
            if ((identyfikatorPlanu == "Rotatabilny plan kompozycyjny 2 stopnia") || (identyfikatorPlanu == "Ortogonalny plan kompozycyjny 2 stopnia")||identyfikatorPlanu== "Rotatable composite design"|| identyfikatorPlanu=="Orthogonal composite design")
            {
                // Computed as 2^main + 2·all - fractional·2·all. Example: 3 main and 0 fractional
                // give 8 + 6 = 14; 4 main and 1 fractional give 16 + 10 - 10 = 16.
                double lPktPozaSrodkiem = Math.Pow(2, lZmienGlownych) + 2 * lZmiennych - lZmienUlamkowych * (2 * lZmiennych);
                // Math.Round uses its default to-even midpoint rounding. Example: 8 main and 0
                // fractional give 272 points, and -36.992 + 51.7616 + 3.213 = 17.98, which rounds
                // to 18.
                int lPktSrodkaRozwRot = Convert.ToInt32(Math.Round(-0.0005 * lPktPozaSrodkiem * lPktPozaSrodkiem + 0.1903 * lPktPozaSrodkiem + 3.213, 0), CultureInfo.InvariantCulture);
                if (lZmiennych == 2 && lZmienUlamkowych == 0)
                    lDoswiadczenSP = 5;
                else if (lZmiennych == 3 && lZmienUlamkowych == 0)
                    lDoswiadczenSP = 6;
                else if (lZmiennych == 4 && lZmienUlamkowych == 0)
                    lDoswiadczenSP = 7;
                else if (lZmiennych == 5 && lZmienUlamkowych == 1)
                    lDoswiadczenSP = 6;
                else if (lZmiennych == 5 && lZmienUlamkowych == 0)
                    lDoswiadczenSP = 10;
                else if (lZmiennych == 6 && lZmienUlamkowych == 1)
                    lDoswiadczenSP = 9;
                else if (lZmiennych == 6 && lZmienUlamkowych == 0)
                    lDoswiadczenSP = 15;
                else if (lZmiennych == 7 && lZmienUlamkowych == 1)
                    lDoswiadczenSP = 14;
                else if (lZmiennych == 7 && lZmienUlamkowych == 0)
                    lDoswiadczenSP = 21;
                else lDoswiadczenSP = lPktSrodkaRozwRot;
            }
            else
            {
                // Other plans step on the total of main and fractional terms: under 5 gives 3, 5
                // to 7 gives 5, 8 or 9 gives 8, and 10 or more gives 10.
                if (lZmiennych < 5)
                    lDoswiadczenSP = 3;
                else if (lZmiennych < 8)
                    lDoswiadczenSP = 5;
                else if (lZmiennych < 10)
                    lDoswiadczenSP = 8;
                else
                    lDoswiadczenSP = 10;
            }
            return lDoswiadczenSP;
        }                           
 
        /// WariancjaPowtorzenia - wariancja powtarzalności z doświadczeń w środku planu; plan Placketta-Burmana
        /// bez nich bierze ją z efektów zmiennych fikcyjnych b = Σ x·y / N, jako N·Σb² / lZmiennychFikcyjnych
        public double WariancjaPowtorzenia()
        {
            if (lZmiennychFikcyjnych() == 0)
                return OperacjeStatystyczne.WariancjaPowtorzenia(DoswiadczeniaSrodkaPlanu());
            double suma = 0;
            for (int j = 0; j < zmienne.Count; j++)
                if (ZmiennaFikcyjna(zmienne[j]))
                {
                    double sumaXY = 0;
                    foreach (Doswiadczenie doswiadczenie in doswiadczenia)
                        sumaXY += doswiadczenie.warunkiZmiennych[j].wartoscKodowana * doswiadczenie.wynik;
                    // Since b = Σx·y/N, each dummy adds N·b² = (Σx·y)²/N. Example: N = 8 and Σx·y
                    // = 4 add 2. Every run is used whether in the plan or not, and column j
                    // assumes the conditions follow the term order.
                    suma += sumaXY * sumaXY / doswiadczenia.Count;
                }
            // Averages over the dummies, one degree of freedom each.
            return suma / lZmiennychFikcyjnych();
        }

        /// lDoswiadczenPowtorzenia - liczba doświadczeń środka planu, od której stopnie swobody wariancji powtarzalności
        /// są o jeden mniejsze; d zmiennych fikcyjnych daje d stopni swobody, jak d + 1 doświadczeń
        public int lDoswiadczenPowtorzenia()
        {
            // Example: three dummy terms give 4.
            return lZmiennychFikcyjnych() == 0 ? lDoswiadczenSrodkaPlanu() : lZmiennychFikcyjnych() + 1;
        }

        /// lDoswiadczenSrodkaPlanu - wyliczenie ilości doświadczeń w środku planu

        public int lDoswiadczenSrodkaPlanu()
        {
            // Counts by the srodekPlanu flag alone, whether or not the run is in the plan.
            int lDoswiadczenSP = 0;
            for (int i = 0; i < this.doswiadczenia.Count; i++)
                if (this.doswiadczenia[i].srodekPlanu == true)
                    lDoswiadczenSP++;
            return lDoswiadczenSP;
        }

        #endregion
        
        /// <summary>
        /// When false, insignificant terms leave the equation through WRownaniu, which changes the
        /// matrix width and coefficient assignment, and they are left out of WartosciOptymalne_Str.
        /// </summary>
        public bool uwzgledniajZmNieistotne;
        public double badanyParametrMinimum;
        /// <summary>
        /// WynikFunkcji reads only the maximum, as its upper clip.
        /// </summary>
        public double badanyParametrMaksimum;
    }
}
