using System;

namespace LN_01 {
    internal class Kostka {
        /// <summary>
        /// Jeden generátor pro všechny kostky, aby rychle po sobě házené kostky nepadaly stejně.
        /// </summary>
        private static Random nahoda = new Random();
        public int UK;

        /// <summary>
        /// Konstruktor hodu kostkou, UK je hozené číslo 1 až steny.
        /// </summary>
        /// <param name="steny">Počet stěn kostky.</param>
        public Kostka(int steny) {
            // The upper bound of Next is exclusive, hence steny + 1; steny 6 gives 1 to 6.
            UK = nahoda.Next(1, steny + 1);
        }
    }
}
