/*
 * Deals secret characters to four players. Each slot gets a race, a win-condition text and a
 * random character from that race's table, with its name, hit points and ability. The results land
 * in the numbered field groups 1 to 4. Each table's last column marks a character as taken, so no
 * two players of one race get the same character within one Postavy instance.
 */
namespace LN_01 {
    internal class Postavy {
        public string jmeno1;
        public string hp1;
        public string rasa1;
        public string schopnost1;
        public string cil1;
        public string jmeno2;
        public string hp2;
        public string rasa2;
        public string schopnost2;
        public string cil2;
        public string jmeno3;
        public string hp3;
        public string rasa3;
        public string schopnost3;
        public string cil3;
        public string jmeno4;
        public string hp4;
        public string rasa4;
        public string schopnost4;
        public string cil4;
        private int n;
        private int vlk;
        private int pejr;
        private Kostka kostka;

        /// <summary>
        /// Six werewolf rows, with columns for name, hit points as text, ability, and a "0" flag
        /// that the constructor sets to "1" once the character is dealt.
        /// </summary>
        public string[,] vlkodlak = new string[,] {
            {"Elena","10"," Při pohybu se smíš, místo házení kostkami, přímo přesunout na vpravo či vlevo ležící sousední MÍSTO.", "0" },
            {"Elektra","10","Jedenkrát za hru smíš na začátku svého tahu zvolit jednoho hráče, jehož SCHOPNOST nebude až do konce hry platit.", "0" },
            {"Fenrir","12"," Jedenkrát za hru smíš na začátku svého tahu vybrat jednoho hráče: Hoď 1k6 kostkou a způsob vybranému hráči hozený počet zranění.", "0" },
            {"Freya","12","Jedenkrát za hru smíš na začátku svého tahu přesunout žeton libovolného hráče na políčko s krvavým měsícem (zranit/vyléčit na 7 životů).", "0" },
            {"Gabrin","14"," Jedenkrát za hru smíš na začátku svého tahu vybrat jednoho hráče: Hoď 1k4 kostkou a způsob vybranému hráči hozený počet zranění.", "0" },
            {"Grendel","14","Jedenkrát za hru smíš na konci svého tahu oznámit, že ti až do začátku tvého následujícího tahu nesmí být způsobeno žádné zranění.", "0" }
            };

        public string[,] upir = new string[,] {
            {"Ultima","11","Na začátku svého tahu smíš jednomu hráči, který se nachází na hřbitově, způsobit 3 zranění.", "0" },
            {"Ursana","11"," Když od aktivního hráče obdržíš zelenou kartu, smíš při odpovědi lhát. Nemusíš přitom odhalit svou kartu postavy.", "0" },
            {"Viktor","13","Způsobíš-li některému hráči při svém ÚTOKU zranění, smíš si ihned vyléčit 2 svá vlastní zranění.", "0" },
            {"Valeria","13","Svůj ÚTOK musíš provádět pouze čtyřstěnnou kostkou. Způsobíš tolik zranění, kolik padlo na kostce.", "0" },
            {"Wren","14","Provede-li na tebe nějaký hráč ÚTOK, smíš proti němu ihned po tomto ÚTOKU zahájit ÚTOK.", "0" },
            {"Wilhelm","14","Jedenkrát za hru jsi po svém tahu znovu na řade. Za každého do této chvíle vyřazeného hráče máš další kompletní tah navíc.", "0" }
            };

        /// <summary>
        /// Konstruktor, který nastavuje postavy a jejich vlastnosti.
        /// </summary>
        public Postavy() {
            // These arrays are built from fields that are still null at this point, so they start
            // empty; they are copied back to the fields only at the end.
            string[] jmena = new string[] { jmeno1, jmeno2, jmeno3, jmeno4 };
            string[] hps = new string[] { hp1, hp2, hp3, hp4 };
            string[] rasy = new string[] { rasa1, rasa2, rasa3, rasa4 };
            string[] schopnosti = new string[] { schopnost1, schopnost2, schopnost3, schopnost4 };
            string[] cile = new string[] { cil1, cil2, cil3, cil4 };

            vlk = 0;
            pejr = 0;
            for (int i = 0; i < 4; i++) {
                kostka = new Kostka(4);
                n = kostka.UK;
                // Race draw: a roll of 1 or 3 gives a werewolf while fewer than two exist;
                // otherwise a vampire while fewer than two exist, else a werewolf. Neither count
                // can pass two and all four slots get a race, so the deal always ends with two of
                // each. For example, rolls 1, 3, 1, 2 give werewolf, werewolf, vampire, vampire.
                if ((n == 1 | n == 3) & vlk < 2) {
                    rasy[i] = "vlkodlak";
                    cile[i] = "Všichni UPÍŘI jsou vyřazeni!";
                    vlk++;
                }
                else if (pejr < 2) {
                    rasy[i] = "upír";
                    cile[i] = "Všichni VLKODLACI jsou vyřazeni!";
                    pejr++;
                }
                else if (vlk < 2) {
                    rasy[i] = "vlkodlak";
                    cile[i] = "Všichni UPÍŘI jsou vyřazeni!";
                    vlk++;
                }
                if (rasy[i] == "upír")
                {
                    // Redraws an index, one less than the Kostka(6) result, until it finds a row
                    // whose flag is "0". Only two of the six rows are used per race, so a free row
                    // always remains. The row is copied inside the loop and flagged afterwards.
                    do
                    {
                        kostka = new Kostka(6);
                        n = kostka.UK - 1;
                        if (upir[n, 3] == "0")
                        {
                            jmena[i] = upir[n, 0];
                            hps[i] = upir[n, 1];
                            schopnosti[i] = upir[n, 2];
                        }
                    } while (upir[n, 3] == "1");
                    // Flagging after the loop marks the row just dealt, so the next vampire slot
                    // cannot get it.
                    upir[n, 3] = "1";
                }
                if (rasy[i] == "vlkodlak")
                {
                    do
                    {
                        kostka = new Kostka(6);
                        n = kostka.UK - 1;
                        if (vlkodlak[n, 3] == "0")
                        {
                            jmena[i] = vlkodlak[n, 0];
                            hps[i] = vlkodlak[n, 1];
                            schopnosti[i] = vlkodlak[n, 2];
                        }
                    } while (vlkodlak[n, 3] == "1");
                    vlkodlak[n, 3] = "1";
                }
            }
            // Copies the dealt values back into the public fields, with slot 0 becoming the 1
            // group and so on.
            jmeno1 = jmena[0];
            hp1 = hps[0];
            rasa1 = rasy[0];
            schopnost1 = schopnosti[0];
            cil1 = cile[0];
            jmeno2 = jmena[1];
            hp2 = hps[1];
            rasa2 = rasy[1];
            schopnost2 = schopnosti[1];
            cil2 = cile[1];
            jmeno3 = jmena[2];
            hp3 = hps[2];
            rasa3 = rasy[2];
            schopnost3 = schopnosti[2];
            cil3 = cile[2];
            jmeno4 = jmena[3];
            hp4 = hps[3];
            rasa4 = rasy[3];
            schopnost4 = schopnosti[3];
            cil4 = cile[3];
            
        }
    }
} // konec namespace
