/*
 * Picks a random target for the active player among the colours whose memory entry is still empty.
 * It reads the active player's own entry into rasaA and counts the "vlkodlak" and "upír" entries.
 * The search runs while either count is under two; otherwise cil stays "".
 */
using System.Windows.Forms;


namespace LN_01 {
    internal class Pamet {
        public string cil;
        private int i;
        public string rasaA;
        private int x;
        private int vlk;
        private int upir;
        private Kostka kostka;

        /// <summary>
        /// Konstruktor pro metodu Pameti, vypočítává zda je někde alespoň jeden dvojník.
        /// </summary>
        /// <param name="aktivni">Předaná hodnota aktivního.</param>
        /// <param name="pametR">Předaná hodnota pamětí.</param>
        /// <param name="pametG">Předaná hodnota pamětí.</param>
        /// <param name="pametB">Předaná hodnota pamětí.</param>
        /// <param name="pametY">Předaná hodnota pamětí.</param>
        public Pamet(string aktivni, string pametR, string pametG, string pametB, string pametY) {
            string[] color = new string[4] { "cervenka", "zelenka", "modrak", "zlutka" };
            string[] pameti = new string[4] { pametR, pametG, pametB, pametY };
            cil = "";
            i = 0;
            rasaA = null;
            vlk = 0;
            upir = 0;
            while (rasaA == null) {
                if (color[i] == aktivni)
                    rasaA = pameti[i];
                else {
                    i++;
                }

            }
            for (int y = 0; y < 4; y++) {
                if (pameti[y] == "vlkodlak")
                    vlk++;
                if (pameti[y] == "upír")
                    upir++;
            }
            if (upir < 2|vlk<2) {
                kostka = new Kostka(4);
                // Four random draws are tried, each turned into an index by subtracting one. A
                // slot counts only if its entry is "" and differs from rasaA, and the first hit is
                // kept.
                x = kostka.UK - 1;
                for (int y = 0; y < 4; y++) {
                    if (rasaA != pameti[x]) {
                        if (cil == "" & pameti[x]=="")
                            cil = color[x];
                    }
                    kostka = new Kostka(4);
                    x = kostka.UK - 1;
                }
                // When every draw missed, a plain scan from index 0 takes the first qualifying
                // slot. Because an empty slot must also differ from rasaA, an active player whose
                // own entry is "" never gets a target.
                if (cil == "") {
                    x = 0;
                    for (int y = 0; y < 4; y++) {
                        if (rasaA != pameti[x]) {
                            if (cil == "" & pameti[x] == "")
                                cil = color[x];
                        }
                        x = x + 1;
                    }
                }
            }
            else
                cil = "";
        }
    }
}
