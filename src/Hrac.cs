using System.Drawing;

namespace LN_01 {
    /// <summary>
    /// Holds one player's character and what it knows of the others. Fields the constructor does
    /// not set keep their defaults: counters start at 0, memories and places at "", and stav at
    /// "zahalen".
    /// </summary>
    internal class Hrac {
        public string jmeno;
        public string zivoty;
        public string cil;
        public string schopnost;
        public string rasa;
        public string stav = "zahalen";
        // co hráč ví o rase ostatních, "" = neví
        public string pametR = "";
        public string pametG = "";
        public string pametB = "";
        public string pametY = "";
        public string misto = "";
        public string loviste = "";
        public int zraneni;
        public int utocneC;
        public int schop;
        public Color barvaA; // barva hráče
        public Color barvaN; // barva dalšího hráče

        /// <summary>
        /// Konstruktor hráče s postavou z Postav.
        /// </summary>
        /// <param name="hrac">Předaná barva hráče.</param>
        public Hrac(string hrac, string jmeno, string zivoty, string cil, string schopnost, string rasa, Color barvaA, Color barvaN) {
            this.jmeno = jmeno;
            this.zivoty = zivoty;
            this.cil = cil;
            this.schopnost = schopnost;
            this.rasa = rasa;
            this.barvaA = barvaA;
            this.barvaN = barvaN;
        }
    }
}
