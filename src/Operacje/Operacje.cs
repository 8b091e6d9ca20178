/*
 * Supplies two fixed UI colour palettes, dark or light, and static string helpers for
 * Polish-to-ASCII letters, repeated apostrophes, letters picked by index, and how many decimal
 * places a small number needs. The palette and the helpers share no state, so each can be called
 * on its own and in any order.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Drawing;

namespace ProgramDoE.Operacje
{
    /// <summary>
    /// Its fields are public and filled only by the constructor, so every instance is one complete
    /// palette.
    /// </summary>
    public class Kolory
    {
        public System.Drawing.Color glowny;

        public System.Drawing.Color czcionkaPrzycisk;
        public System.Drawing.Color czcionkaJasny;
        public System.Drawing.Color czcionkaSredni;
        public System.Drawing.Color czcionkaCiemny;

        public System.Drawing.Color textbox;
        public System.Drawing.Color button;
        public System.Drawing.Color toolstrip;
        public System.Drawing.Color buttonInactive;

        /// <summary>
        /// Both branches set all nine fields, so no colour keeps its default value whichever
        /// palette is chosen.
        /// </summary>
        public Kolory(bool ciemny)
        {
            if (ciemny)
            {
                glowny = System.Drawing.Color.FromArgb(42, 44, 54);

                button = System.Drawing.Color.FromArgb(42, 44, 54);
                buttonInactive = System.Drawing.Color.FromArgb(29, 30, 37);
                czcionkaPrzycisk = System.Drawing.Color.White;
                czcionkaJasny = System.Drawing.Color.FromArgb(105, 169, 190);
                czcionkaSredni = System.Drawing.Color.FromArgb(30, 30, 30);
                // Here the dark-font colour is black, while the light palette sets it to white.
                czcionkaCiemny = System.Drawing.Color.Black;
                textbox = System.Drawing.Color.FromArgb(124, 143, 153);
                toolstrip = System.Drawing.Color.FromArgb(92, 97, 120);
            }
            else
            {
                glowny = System.Drawing.Color.FromArgb(182, 187, 220);
                button = System.Drawing.Color.FromArgb(68, 62, 74);
                buttonInactive = System.Drawing.Color.FromArgb(29, 30, 37);
                czcionkaPrzycisk = System.Drawing.Color.White;
                czcionkaJasny = System.Drawing.Color.FromArgb(23, 48, 55);
                czcionkaSredni = System.Drawing.Color.FromArgb(30, 30, 30);
                czcionkaCiemny = System.Drawing.Color.White;
                textbox = System.Drawing.Color.FromArgb(124, 143, 153);
                toolstrip = System.Drawing.Color.FromArgb(90, 97, 120);
            }
        }
    }
    public static class OperacjeForm
    {
            /// <summary>
            /// Works only on lowercase Polish letters; uppercase ones such as 'Ł' pass through
            /// unchanged.
            /// </summary>
            public static string PLnaEN(string slowoPL)
            {
                string CharsPL = "ąćęłńóśźż";
                string CharsEN = "acelnoszz";
                // Each letter is swapped for the one at the same index in the other string, so
                // both strings must stay the same length; 'ź' and 'ż' both become 'z'.
                for (int i = 0; i < CharsPL.Length; i++) slowoPL = slowoPL.Replace(CharsPL[i], CharsEN[i]);

                return slowoPL;
            }

            /// <summary>
            /// For example, 3 gives ''' and zero or a negative count gives an empty string.
            /// </summary>
            public static string LiczbaNaApostrofy(int liczba)
            {
                string rezultat = "";
                for (int i = 0; i < liczba; ++i) rezultat += "\'";
                return rezultat;
            }

            public static string LiteraZLiczby(int numerZmiennej)
            {
                string litery = "abcdefghijklmnopqrstuvwxyz";
                // Indexes 26 and above are replaced by 1, so they give 'b'; a negative index still
                // throws.
                if (numerZmiennej >= litery.Length) numerZmiennej = 1;

                return litery[numerZmiennej].ToString(CultureInfo.InvariantCulture);
            }  

            public static string LiczbaNaSrednik(int liczba)
            {
                string rezultat = "";
                for (int i = 0; i < liczba; ++i) rezultat += "\'";
                return rezultat;
            }

            /// <summary>
            /// Counts the places after the separator up to and including the first nonzero digit,
            /// and only when the number starts with 0 or with a sign and then 0; other numbers give
            /// 0. For example, "0.004" reaches the separator at index 1, then counts 1 and 2 for
            /// the zeros and 3 for '4', and stops there.
            /// </summary>
            public static int MiejscePoPrzecinku(string liczba)
            {
                int miejsce = 0;
                bool przecinek = false;

                // An empty string throws here, and a lone sign throws at the next index check.
                if (liczba[0].ToString() == "0")
                //jeżeli pierwszy znak jest 0
                {
                    for (int i = 0; i < liczba.Length; ++i)
                    //weź pod uwagę wszystkie znaki w liczbie, najpierw pewnie bd'ą to dwa zera ( 0.0)
                    {
                        if (przecinek)
                        //jeżeli podmieniliśmy przecinek, to zwiększmy ilość miejsc po przecinku
                        {
                            miejsce++;
                            if (liczba[i].ToString() != "0")
                                break;
                        }
                        // The separator check comes after counting, so the separator itself is
                        // never counted.
                        if (liczba[i].ToString() == "." || liczba[i].ToString() == ",")
                        {
                            przecinek = true;
                        }
                    }
                }
                else if (liczba[0].ToString() == "-" || liczba[0].ToString() == "+")
                {
                    // Starts at index 1, so "-0,05" gives 2 in the same way as "0,05".
                    if (liczba[1].ToString() == "0")
                        for (int i = 1; i < liczba.Length; ++i)
                        //weź pod uwagę wszystkie znaki w liczbie, najpierw pewnie bd'ą to dwa zera ( 0.0)
                        {
                            if (przecinek)
                            //jeżeli podmieniliśmy przecinek, to zwiększmy ilość miejsc po przecinku
                            {
                                miejsce++;
                                if (liczba[i].ToString() != "0")
                                    break;
                            }
                            if (liczba[i].ToString() == "." || liczba[i].ToString() == ",")
                            {
                                przecinek = true;
                            }
                        }
                }
                // Caps the result at 11 decimal places, so the callers' Math.Round, which adds up to
                // 4 more, stays within its 15.
                if (miejsce > 11) miejsce = 11;
                return miejsce;
            }

    }
}
