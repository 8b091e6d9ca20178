/*
 * Evaluates a fitted regression polynomial as a surface over two chosen factors, for the nzy3D
 * plot builder that calls f at each point. The plan's coefficients, coded or natural, are summed
 * term by term. The intercept is added as a constant, and terms in the X or Z factor are raised to
 * their power. Any term that involves another factor adds nothing, so those factors are held at 0.
 */
using System;
using ProgramDoE.Operacje;
using ProgramDoE.Dane;
using nzy3D.Plot3D.Builder;

namespace ProgramDoE.Operacje
{
    public class MyMapper : Mapper
    {
        /// <summary>
        /// Supplies the variables and coefficients read on every call of f.
        /// </summary>
        private PlanEksperymentow plan_;
        private int indeksX_;
        private int indeksZ_;
        bool czy_kodowane;

        public MyMapper(PlanEksperymentow plan, int indeksX, int indeksZ, bool czyKodowane)
        {
            plan_ = plan;
            indeksX_ = indeksX;
            indeksZ_ = indeksZ;
            czy_kodowane = czyKodowane;
        }

        /// <summary>
        /// Leaves indeksZ_ at its default of 0.
        /// </summary>
        public MyMapper(PlanEksperymentow plan, int indeksX, bool czyKodowane)
        {
            plan_ = plan;
            indeksX_ = indeksX;
            czy_kodowane = czyKodowane;
        }

        public MyMapper()
        {

        }

        /// <summary>
        /// Example: an interaction term with coefficient 2 over the X and Z factors, each to power
        /// 1, at x = 0.5 and z = -1 adds 0.5 * -1 * 2 = -1.0 to the sum.
        /// </summary>
        public override double f(double x, double z)
        {
            double skladAlfa = 0.0;
            double skladBeta = 1.0;
            double wartosc = 0.0;

            foreach (Zmienna zmienna in plan_.zmienne)
            {
                if (czy_kodowane)
                    wartosc = zmienna.wspolczynnik.wartoscKodowana;
                else
                    wartosc = zmienna.wspolczynnik.wartoscNaturalna;

                if (zmienna.indeks == 0)
                {
                    skladAlfa += wartosc;
                }
                else if (zmienna.efektWspoldzialania)
                {
                    // Reset for each interaction term, because skladBeta still holds the previous
                    // term's product.
                    skladBeta = 1.0;
                    foreach (var item in zmienna.zmienneWspoldzialajace)
                    {
                        if (item.indeks == indeksX_)
                        {
                            skladBeta *= Math.Pow(x, item.potega);
                        }
                        else if (item.indeks == indeksZ_)
                        {
                            skladBeta *= Math.Pow(z, item.potega);
                        }
                        else
                        {
                            skladBeta = 0; //ta zmienna, nie jest prezentowana w danym wykresie, zatem jej wartość jest równa 0.
                            break;
                        }
                    }
                    skladAlfa += skladBeta * wartosc;
                }
                else if(!zmienna.ulamkowa && zmienna.zmienneWspoldzialajace.Count > 0)
                {
                    // Only the first linked variable decides whether the term follows x or z; a
                    // term linked to neither adds nothing.
                    if(zmienna.zmienneWspoldzialajace[0].indeks == indeksX_)
                    {
                        skladAlfa += wartosc * Math.Pow(x, zmienna.potega);
                    }
                    else if(zmienna.zmienneWspoldzialajace[0].indeks == indeksZ_)
                    {
                        skladAlfa += wartosc * Math.Pow(z, zmienna.potega);
                    }
                }
                else if (zmienna.indeks == indeksX_)
                {
                    skladAlfa += wartosc * Math.Pow(x, zmienna.potega);
                }
                else if (zmienna.indeks == indeksZ_)
                {
                    skladAlfa += wartosc * Math.Pow(z, zmienna.potega);
                }
            }
            return skladAlfa;
        }
    }
}
