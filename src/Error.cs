namespace LN_01 {
    internal class Error {
        /// <summary>
        /// Error Zpráva
        /// </summary>
        public string chybka;

        /// <summary>
        /// Konstruktor, zda byl proveden hod kostkami.
        /// </summary>
        /// <param name="sestK">Hod na kostku, kterou vyžaduje cesta</param>
        /// <param name="ctyriK">Hod na kostku, kterou vyžaduje cesta</param>
        public Error(string sestK, string ctyriK) {
            // The dice labels start with the text "0", so "0" here means no roll has been made
            // yet.
            if (sestK == "0" || ctyriK == "0") {
                chybka = "Nelze se pohnout. Nebyl proveden hod kostkami.";
            }
            else {
                chybka = "";
            }
        }

        public Error(string mistoA, string misto, int x) {
            // The check applies only when x is above 1. Both sides of & are always evaluated.
            if (x > 1 & misto == mistoA) {
                chybka = "Házej znovu. Na této pozici jsi již byl. Pokud jsi hodil 7, znovu klikni na tlačítko potvrdit akci a vyber jinou lokaci.";
            }
            else {
                chybka = "";
            }

        }
        /// <summary>
        /// Konstruktor na zakázaný útok při prvním tahu.
        /// </summary>
        /// <param name="pocet_tahu">Hodnota z aktivní postavy.</param>
        public Error(int pocet_tahu) {
            // Turn counts 0 to 4 all block attacking.
            if (pocet_tahu < 5) {
                chybka = "Během prvního kola, nelze útočit.";
            }
            else {
                chybka = "";
            }

        }

        public Error(string aktivni, string lokaceR, string lokaceG, string lokaceB, string lokaceY) {
            // The error is set only when no other player shares the active one's location. An
            // unknown aktivni gives an empty message.
            if (aktivni == "modrak" & lokaceB != lokaceG & lokaceB != lokaceR & lokaceB != lokaceY) {
                chybka = "Nelze zaútočit. Nikdo není ve tvém lovišti.";
            }
            else if (aktivni == "cervenka" & lokaceR != lokaceG & lokaceR != lokaceB & lokaceR != lokaceY) {
                chybka = "Nelze zaútočit. Nikdo není ve tvém lovišti.";
            }
            else if (aktivni == "zelenka" & lokaceG != lokaceB & lokaceG != lokaceR & lokaceG != lokaceY) {
                chybka = "Nelze zaútočit. Nikdo není ve tvém lovišti.";
            }
            else if (aktivni == "zlutka" & lokaceY != lokaceG & lokaceY != lokaceR & lokaceY != lokaceB) {
                chybka = "Nelze zaútočit. Nikdo není ve tvém lovišti.";
            }
            else
                chybka = "";

        }
        public Error() {
            // This constructor always produces the self-attack message.
            chybka = "Nemůžeš útočit sám na sebe. To by bylo nečestné. Zkus to znovu.";
        }

        /// <summary>
        /// Konstruktor, na použití pistolu.
        /// </summary>
        /// <param name="aktivni">Předaná hodnota aktivního hráče.</param>
        /// <param name="cil1">Předaná hodnota cílů z hledání cílů (Boj).</param>
        /// <param name="cil2">Předaná hodnota cílů z hledání cílů (Boj).</param>
        /// <param name="lovisteR">Předaná hodnota lovistě postav z Pohybu.</param>
        /// <param name="lovisteG">Předaná hodnota lovistě postav z Pohybu.</param>
        /// <param name="lovisteB">Předaná hodnota lovistě postav z Pohybu.</param>
        /// <param name="lovisteY">Předaná hodnota lovistě postav z Pohybu.</param>
        /// <param name="pistole">Předaná hodnota, kdo má Pistol.</param>
        public Error(string aktivni, string cil1, string cil2, string lovisteR, string lovisteG, string lovisteB, string lovisteY, string pistole) {
            // The two slots are filled in color order R, G, B, Y, not in the order of cil1 and
            // cil2. If only one target is named, lovisteCil2 stays "".
            lovisteCil1 = "";
            lovisteCil2 = "";
            if (cil1 == "cervenka" | cil2 == "cervenka")
                if (lovisteCil1 == "")
                    lovisteCil1 = lovisteR;
                else
                    lovisteCil2 = lovisteR;
            if (cil1 == "zelenka" | cil2 == "zelenka")
                if (lovisteCil1 == "")
                    lovisteCil1 = lovisteG;
                else
                    lovisteCil2 = lovisteG;
            if (cil1 == "modrak" | cil2 == "modrak")
                if (lovisteCil1 == "")
                    lovisteCil1 = lovisteB;
                else
                    lovisteCil2 = lovisteB;
            if (cil1 == "zlutka" | cil2 == "zlutka")
                if (lovisteCil1 == "")
                    lovisteCil1 = lovisteY;
                else
                    lovisteCil2 = lovisteY;
            
            if (aktivni == "cervenka") lovisteA = lovisteR;
            if (aktivni == "zelenka") lovisteA = lovisteG;
            if (aktivni == "modrak") lovisteA = lovisteB;
            if (aktivni == "zlutka") lovisteA = lovisteY;
            // The pistol reverses the rule. Its holder is blocked only when both targets share the
            // active player's loviste, while everyone else is blocked when neither target does.
            if (aktivni == pistole) {
                if (lovisteA == lovisteCil1 & lovisteA == lovisteCil2) {
                    chybka = "Nelze zaútočit. Žádný z cílů není ve tvém lovišti.";
                }
                else
                    chybka = "";
            }
            else {
                if (lovisteA != lovisteCil1 & lovisteA != lovisteCil2) {
                    chybka = "Nelze zaútočit. Žádný z cílů není ve tvém lovišti.";
                }
                else
                    chybka = "";
            }
        }

        public string lovisteA; //lovište aktivního
        public string lovisteCil1;
        public string lovisteCil2;

        /// <summary>
        /// Další konstruktor, používám na zjištění, zda je tvůj cíl dostupný.
        /// </summary>
        /// <param name="aktivni">Předaná hodnota aktivního hráče.</param>
        /// <param name="cil">Předaná hodnota cíle.</param>
        /// <param name="lovisteR">Předaná hodnota lovistě u postav.</param>
        /// <param name="lovisteG">Předaná hodnota lovistě u postav.</param>
        /// <param name="lovisteB">Předaná hodnota lovistě u postav.</param>
        /// <param name="lovisteY">Předaná hodnota lovistě u postav.</param>
        /// <param name="pistole">Předaná hodnota, kdo má Pistol.</param>
        public Error(string aktivni, string cil, string lovisteR, string lovisteG, string lovisteB, string lovisteY, string pistole) {
            // lovisteCil stays null for an unknown cil. A player without the pistol then always
            // gets the error.
            string lovisteCil = null;
            switch (cil) {
                case "cervenka":
                    lovisteCil = lovisteR;
                    break;
                case "zelenka":
                    lovisteCil = lovisteG;
                    break;
                case "zlutka":
                    lovisteCil = lovisteY;
                    break;
                case "modrak":
                    lovisteCil = lovisteB;
                    break;
            }
            // lovište útočníka, se kterým se lovište cíle porovnává
            string lovisteU = aktivni == "cervenka" ? lovisteR : aktivni == "zelenka" ? lovisteG : aktivni == "zlutka" ? lovisteY : lovisteB;
            // This uses the same reversed pistol rule as Boj, so a pistol holder's valid target
            // must be in a different loviste.
            if (pistole == aktivni) {
                if (lovisteU == lovisteCil)
                    chybka = "Tvůj cíl se nenachází ve tvém lovišti.";
                else
                    chybka = "";
            }
            else {
                if (lovisteU != lovisteCil)
                    chybka = "Tvůj cíl se nenachází ve tvém lovišti.";
                else
                    chybka = "";
            }
        }

        /// <summary>
        /// Další konstruktor, používám na zjištění, zda aktivní nemůže útočit na anděla.
        /// </summary>
        /// <param name="aktivni">Předaná hodnota aktivního hráče.</param>
        /// <param name="cil">Předaná hodnota cíle.</param>
        /// <param name="andel">Předaná hodnota hráče, který k zjištění, zda v aktivní oblasti není anděl. </param>
        public Error(string aktivni, string cil, string andel) {
            // Only the names are compared. The target is blocked exactly when it is the andel
            // holder.
            if (cil == andel)
                chybka = "Tvůj cíl nemůže být napaden útokem, neb má Anděla strážného.";
            else
                chybka = "";
        }
    }

}
