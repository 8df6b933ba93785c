/*
 * Decides what the active player's current place makes them do next and leaves the answer in
 * rozhodnuti. It first picks that player's place, wounds and hit points out of the four per-colour
 * arguments, then maps the place to a choice. For "les" and "prameny", the "modrak" player answers
 * through a modal dialog whose hodnotaB is used, while other colours get a value from remaining
 * health and turn count; the other places give fixed values.
 */
using System.Windows.Forms;

namespace LN_01 {
    internal class Mista {
        public int i = 0;
        public string mistoA="";
        public string rozhodnuti = "";
        public int zranA = 0;
        public int hpA = 0;
        public Mista(string aktivni, string mistoR, string mistoG, string mistoB, string mistoY, string rasaR, string rasaG, string rasaB, string rasaY, int zranR, int zranG, int zranB, int zranY, int zivR, int zivG, int zivB, int zivY, int pocet_tahu) {
            string[] color = new string[4] { "cervenka", "zelenka", "modrak", "zlutka" };
            string[] misto = new string[4] { mistoR, mistoG, mistoB, mistoY };
            int[] zrane = new int[4] { zranR, zranG, zranB, zranY };
            int[] zivy = new int[4] { zivR, zivG, zivB, zivY };

            // The loop stops with i on the active colour's index. The two loops below reuse i, so
            // their test stays true and each copies that same slot. An unknown colour runs i off
            // the array and throws.
            while (mistoA=="") {
                if (color[i] == aktivni)
                    mistoA = misto[i];
                else {
                    i++;
                }
            }
            for (int x = 0; x < 4; x++) {
                if (color[i] == aktivni)
                    zranA = zrane[i];
                else {
                    i++;
                }
            }
            for (int x = 0; x < 4; x++) {
                if (color[i] == aktivni)
                    hpA = zivy[i];
                else {
                    i++;
                }
            }


           
            if (mistoA == "les") {
                rozhodnuti = "";
                if (aktivni == "modrak") {
                    les l = new les();
                    l.ShowDialog();
                    rozhodnuti = l.hodnotaB;

                }
                else if (aktivni != "modrak") {
                    // Remaining health is hit points minus wounds. With 10 and 8 the result is 2,
                    // which is below 3, so the choice is "leceniS"; 10 and 2 give "zranenS".
                    if (hpA - zranA < 3)
                        rozhodnuti = "leceniS";
                    else
                        rozhodnuti = "zranenS";
                }
            }
            if (mistoA == "kruh") {
                rozhodnuti = "zlodej";
            }
            if (mistoA == "prameny") {
                if (aktivni == "modrak") {
                    rozhodnuti = "";
                    prameny p = new prameny();
                    p.ShowDialog();
                    rozhodnuti = p.hodnotaB;
                }
                else if (aktivni != "modrak") {
                    if (pocet_tahu < 12) {
                        rozhodnuti = "zelena";
                    }
                    else
                        rozhodnuti = "cervena";
                    // Low health overrides the turn rule. For example, 11 hit points and 7 wounds
                    // leave 4, so "modra" replaces "zelena" or "cervena" whatever pocet_tahu is.
                    if (hpA - zranA < 5)
                        rozhodnuti = "modra";
                }
            }
            if (mistoA == "kostel") {
                rozhodnuti = "modra";
            }
            if (mistoA == "hrbitov") {
                rozhodnuti = "cervena";
            }
            if (mistoA == "vestkyne") {
                rozhodnuti = "zelena";
           }
        }

    }
}
