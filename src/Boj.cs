using System;

namespace LN_01 {
    internal class Boj {
        public string cil1;
        public string cil2;
        public string cil;
        public string rasaA; // rasa aktivniho
        public string lovisteA;//lovište aktivního hráče
        public string lovisteCil;// lovište cíle
        public int i; //hlavní int 
        public int j; // hod 1k4, zranění druhého cíle
        public int z; // udělené zranění
        public int ut; // útočné číslo aktivního
        public string vysledek; // vysledek utoku
        public string stavA; // stav aktivniho

        /// <summary>
        /// Konstruktor, který používám na výpočet rasy aktivního.
        /// </summary>
        /// <param name="aktivni">Aktivní hodnota</param>
        /// <param name="rasaR">Předaná hodnota rasy aktivního.</param>
        /// <param name="rasaG">Předaná hodnota rasy aktivního.</param>
        /// <param name="rasaB">Předaná hodnota rasy aktivního.</param>
        /// <param name="rasaY">Předaná hodnota rasy aktivního.</param>
        public Boj(string aktivni, string rasaR, string rasaG, string rasaB, string rasaY) {
            // Both arrays share index order, so index i pairs a color name with that player's race
            // parameter.
            string[] color = new string[4] { "cervenka", "zelenka", "modrak", "zlutka" };
            string[] rasy = new string[4] { rasaR, rasaG, rasaB, rasaY };
            cil1 = "";
            // aktivni must be one of the four color names. Any other value pushes i past 3 and
            // throws IndexOutOfRangeException.
            while (rasaA == null) {
                if (color[i] == aktivni)
                    rasaA = rasy[i];
                else {
                    i++;
                }

            }

            // Every player whose race differs from the active one's becomes a target, and the
            // active player is always skipped. The first match goes to cil1 and each later match
            // overwrites cil2. With three differing players, cil2 ends up as the last of them in
            // color order.
            for (int x = 0; x < 4; x++) {
                if (rasaA != rasy[x]) {
                    if (cil1 == "")
                        cil1 = color[x];
                    else
                        cil2 = color[x];
                }
            }
        }
        /// <summary>
        /// Konstruktor, který používám na zvolení cíle, kterého napadne upir, aby mu přidělil zranění.
        /// </summary>
        /// <param name="cil1">Předaná hodnota cílů z hledání cílů (Boj).</param>
        /// <param name="cil2">Předaná hodnota cílů z hledání cílů (Boj).</param>
        /// <param name="zranR">Získaná hodnota zranění hráčů.</param>
        /// <param name="zranG">Získaná hodnota zranění hráčů.</param>
        /// <param name="zranB">Získaná hodnota zranění hráčů.</param>
        /// <param name="zranY">Získaná hodnota zranění hráčů.</param>
        public Boj(string cil1, string cil2, int zranR, int zranG, int zranB, int zranY) {
            // i takes the wounds of cil1 and j those of cil2. A name that matches neither leaves
            // its value at 0.
            i = 0;
            j = 0;
            if (cil1 == "cervenka" | cil2 == "cervenka")
                if (cil1 == "cervenka")
                    i = zranR;
                else
                    j = zranR;
            if (cil1 == "zelenka" | cil2 == "zelenka")
                if (cil1 == "zelenka")
                    i = zranG;
                else
                    j = zranG;
            if (cil1 == "modrak" | cil2 == "modrak")
                if (cil1 == "modrak")
                    i = zranB;
                else
                    j = zranB;
            if (cil1 == "zlutka" | cil2 == "zlutka")
                if (cil1 == "zlutka")
                    i = zranY;
                else
                    j = zranY;
            // The more wounded target is chosen, and a tie goes to cil1. For example, wounds of 2
            // and 2 pick cil1, while 1 and 3 pick cil2.
            if (i >= j)
                cil = cil1;
            else
                cil = cil2;


        }
        /// <summary>
        /// Konstruktor pro počítání, zda dojde ke zranění.
        /// </summary>
        /// <param name="terc">Předaná hodnota terče.</param>
        /// <param name="figurka">Předaná hodnota hráče.</param>
        /// <param name="lovisteR">Předaná hodnota lovistě postav.</param>
        /// <param name="lovisteG">Předaná hodnota lovistě postav.</param>
        /// <param name="lovisteB">Předaná hodnota lovistě postav.</param>
        /// <param name="lovisteY">Předaná hodnota lovistě postav.</param>
        /// <param name="pistole">Předaná hodnota, kdo má Pistol.</param>
        public Boj(string terc, string figurka, string lovisteR, string lovisteG, string lovisteB, string lovisteY, string pistole) {
            // An unknown color name leaves the matching loviste null.
            if (figurka == "cervenka") lovisteA = lovisteR;
            if (figurka == "zelenka") lovisteA = lovisteG;
            if (figurka == "modrak") lovisteA = lovisteB; 
            if (figurka == "zlutka") lovisteA = lovisteY;
            if (terc == "cervenka") lovisteCil = lovisteR;
            if (terc == "zelenka") lovisteCil = lovisteG;
            if (terc == "modrak") lovisteCil = lovisteB;
            if (terc == "zlutka") lovisteCil = lovisteY;

            // The pistol holder can hit only a target in a different loviste, and everyone else
            // only one in the same loviste. When the rule fails, cil stays null.
            if (figurka == pistole) {
                if (lovisteA != lovisteCil)
                    cil = terc;
            }
            else {
                if (lovisteA == lovisteCil)
                    cil = terc;
            }
        }
        /// <summary>
        /// Konstruktor, zda je udeleno zraneni.
        /// </summary>
        /// <param name="aktivni">Předaná hodnota aktivního hráče.</param>
        /// <param name="sestka">Předaná hodnota hodu na kostce.</param>
        /// <param name="ctyrka">Předaná hodnota hodu na kostce.</param>
        /// <param name="utR">Předaná hodnota udeleneho utoku.</param>
        /// <param name="utG">Předaná hodnota udeleneho utoku.</param>
        /// <param name="utB">Předaná hodnota udeleneho utoku.</param>
        /// <param name="utY">Předaná hodnota udeleneho utoku.</param>
        public Boj(string aktivni, string sestka, string ctyrka, int utR, int utG, int utB, int utY) {
            // The dice values come in as label text. Text that is not a number throws
            // FormatException.
            i = Convert.ToInt32(sestka);
            j = Convert.ToInt32(ctyrka);
            // -3 marks that no attack number has been found yet. aktivni must be one of the four
            // colors, or i runs past the array.
            ut = -3;
            // The attack hits only when the 1k6 roll beats the 1k4 roll. For example, 5 and 2 give
            // z = 3.
            z = i - j;
            // i is reused as the color index, so the d6 value must already be consumed into z
            // here.
            i=0;
            string[] color = new string[4] { "cervenka", "zelenka", "modrak", "zlutka" };
            int[] utoky = new int[4] { utR, utG, utB, utY };

            while(ut==-3) {
                if (color[i] == aktivni)
                    ut = utoky[i];
                    else {
                    i++;
                }
                
            }

            // A miss sets z to 0, so no negative damage is passed on.
            if (z < 1) {
                vysledek = "Tvůj útok nebyl úspěšný";
                z = 0;
            }
            if (z > 0) {
                // The attack number is added only on a hit. For example, z = 3 with ut = 1 gives
                // 4.
                z = z + ut;
                vysledek = "Tvůj útok byl úspěšný";
            }
        }

        public Boj(string cil, string stavR, string stavG, string stavB, string stavY, int x) {
            i = 0;     
            // stavA stays empty when cil is null, empty or not a color name.
            stavA = "";
            string[] color = new string[4] { "cervenka", "zelenka", "modrak", "zlutka" };
            string[] stavy = new string[4] { stavR, stavG, stavB, stavY };
            for (i = 0; i < 4; i++) {
                if (cil != null && cil != "") {
                    if (color[i] == cil)
                        stavA = stavy[i];
                }
                
              
            }
            
        }
}
}
