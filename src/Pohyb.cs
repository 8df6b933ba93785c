/*
 * Turns dice results into board moves and groups board places into hunting grounds. The first
 * constructor sums a six-sided and a four-sided roll, rerolls or asks the player when the sum is
 * 7, and maps the sum to a place name plus the screen position of the player's token. The second
 * constructor fetches the active colour's place from the four per-colour places. The third turns
 * each colour's place into a ground letter, which Error compares when checking attacks. Each
 * constructor fills only its own fields.
 */
using System;
using System.Windows.Forms;

namespace LN_01 {
    /// <summary>
    /// Třída pro chování při pohybu po hrací ploše.
    /// </summary>
    internal class Pohyb {
        /// <summary>
        /// After the first constructor, x and y hold the token's screen coordinates rather than the
        /// dice values, and z keeps the sum that picked the place.
        /// </summary>
        public int x;
        public int y;
        public int z;
        public int ry;
        public string misto;
        public string mistoA;
        private Kostka kostka;
        public string lokaceR;
        public string lokaceG;
        public string lokaceB;
        public string lokaceY;

        /// <summary>
        /// Konstruktor pro Pohyb, nastavuje, kam se při pohybu přesouvají figurky na hrací ploše.
        /// </summary>
        /// <param name="sest">Předaná hodnota hodu na kostce.</param>
        /// <param name="ctyri">Předaná hodnota hodu na kostce.</param>
        /// <param name="aktivni">Předaná hodnota aktivního.</param>
        public Pohyb(string sest, string ctyri, string aktivni) {
            // Convert.ToInt32 throws FormatException for text that is not a number and returns 0
            // for a null string.
            x = Convert.ToInt32(sest);
            y = Convert.ToInt32(ctyri);

            z = x + y;

            // A sum of 7 names no place. Other colours reroll both dice until the sum is not 7.
            // "modrak" chooses through the sedma dialog instead; closing it without a value leaves
            // z at 7 and misto null, so no branch below matches.
            if (z == 7) {
                if (aktivni != "modrak") {
                    do {
                        kostka = new Kostka(6);
                        x = kostka.UK;
                        kostka = new Kostka(4);
                        y = kostka.UK;
                        z = x + y;

                    }
                    while (z == 7);
                }
                if (aktivni == "modrak") {
                    sedma s = new sedma();
                    s.ShowDialog();
                    if (s.hodnotaB == null)
                    {
                        misto = null;
                    }
                    else
                        z = Convert.ToInt32(s.hodnotaB);
                    s.Dispose();
                }
            }

            // Each branch sets a base position for its place and shifts x right by 25 per colour,
            // in the order cervenka, zelenka, modrak, zlutka, so the four tokens sit side by side.
            // For example, "zlutka" with 4 and 5 gets x = 302 + 75 = 377, y = 492 and misto "les".
            if (z == 2 | z == 3) {
                x = 249;
                ry = 390;
                if (aktivni == "zelenka") {
                    x = x + 25;
                }
                if (aktivni == "modrak") {
                    x = x + 50;
                }
                if (aktivni == "zlutka") {
                    x = x + 75;
                }
                misto = "vestkyne";
            }
            if (z == 4 | z == 5) {
                x = 476;
                ry = 202;
                if (aktivni == "zelenka") {
                    x = x + 25;
                }
                if (aktivni == "modrak") {
                    x = x + 50;
                }
                if (aktivni == "zlutka") {
                    x = x + 75;
                }
                misto = "prameny";
            }
            if (z == 6) {
                x = 600;
                ry = 402;
                if (aktivni == "zelenka") {
                    x = x + 25;
                }
                if (aktivni == "modrak") {
                    x = x + 50;
                }
                if (aktivni == "zlutka") {
                    x = x + 75;
                }
                misto = "kostel";
            }
            if (z == 8) {
                x = 540;
                ry = 502;
                if (aktivni == "zelenka") {
                    x = x + 25;
                }
                if (aktivni == "modrak") {
                    x = x + 50;
                }
                if (aktivni == "zlutka") {
                    x = x + 75;
                }
                misto = "hrbitov";
            }
            if (z == 9) {
                x = 302;
                ry = 492;
                if (aktivni == "zelenka") {
                    x = x + 25;
                }
                if (aktivni == "modrak") {
                    x = x + 50;
                }
                if (aktivni == "zlutka") {
                    x = x + 75;
                }
                misto = "les";
            }
            if (z == 10) {
                x = 366;
                ry = 211;
                if (aktivni == "zelenka") {
                    x = x + 25;
                }
                if (aktivni == "modrak") {
                    x = x + 50;
                }
                if (aktivni == "zlutka") {
                    x = x + 75;
                }
                misto = "kruh";
            }
            // y becomes the screen position only here. A sum that matches no branch leaves misto
            // null, x at the last dice value and y at 0.
            y = ry;
        }
        /// <summary>
        /// Další konstruktor je používám na zjištění, zda jsou aktivní a cíl na stejné místě.
        /// </summary>
        /// <param name="aktivni">Předaná hodnota aktivního.</param>
        /// <param name="mistoR">Předaná hodnota místa jednotlivých hráčů.</param>
        /// <param name="mistoG">Předaná hodnota místa jednotlivých hráčů.</param>
        /// <param name="mistoB">Předaná hodnota místa jednotlivých hráčů.</param>
        /// <param name="mistoY">Předaná hodnota místa jednotlivých hráčů.</param>
        public Pohyb(string aktivni, string mistoR, string mistoG, string mistoB, string mistoY) {
            string[] color = new string[4] { "cervenka", "zelenka", "modrak", "zlutka" };
            string[] misto = new string[4] { mistoR, mistoG, mistoB, mistoY };
            x = 0;
            mistoA = null;
            // The loop stops at the active colour's index. A colour outside the four names runs x
            // off the array and throws.
            while(mistoA==null) {
                if (color[x] == aktivni)
                    mistoA = misto[x];
                else {
                    x++;
                }
                
        }
        }

        /// <summary>
        /// Konstruktor na zjištění, v jakém lovišti jsou postavy.
        /// </summary>
        /// <param name="mistoR">Předaná hodnota místa, kde jsou jednotlivé postavy.</param>
        /// <param name="mistoG">Předaná hodnota místa, kde jsou jednotlivé postavy.</param>
        /// <param name="mistoB">Předaná hodnota místa, kde jsou jednotlivé postavy.</param>
        /// <param name="mistoY">Předaná hodnota místa, kde jsou jednotlivé postavy.</param>
        public Pohyb(string mistoR, string mistoG, string mistoB, string mistoY) {
            // Places pair into grounds: "kostel" and "hrbitov" are A, "kruh" and "prameny" are B,
            // and "vestkyne" and "les" are C. A null or unknown place leaves that colour's letter
            // null.
            if(mistoB=="kostel"|mistoB=="hrbitov") {
                lokaceB = "A";
            }
            if (mistoB == "kruh" | mistoB == "prameny") {
                lokaceB = "B";
            }
            if (mistoB == "vestkyne" | mistoB == "les") {
                lokaceB = "C";
            }
            if (mistoG == "kostel" | mistoG == "hrbitov") {
                lokaceG = "A";
            }
            if (mistoG == "kruh" | mistoG == "prameny") {
                lokaceG = "B";
            }
            if (mistoG == "vestkyne" | mistoG == "les") {
                lokaceG = "C";
            }
            if (mistoR == "kostel" | mistoR == "hrbitov") {
                lokaceR = "A";
            }
            if (mistoR == "kruh" | mistoR == "prameny") {
                lokaceR = "B";
            }
            if (mistoR == "vestkyne" | mistoR == "les") {
                lokaceR = "C";
            }
            if (mistoY == "kostel" | mistoY == "hrbitov") {
                lokaceY = "A";
            }
            if (mistoY == "kruh" | mistoY == "prameny") {
                lokaceY = "B";
            }
            if (mistoY == "vestkyne" | mistoY == "les") {
                lokaceY = "C";
            }
        }
    }
}
