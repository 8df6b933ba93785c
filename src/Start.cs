using System.Drawing;

namespace LN_01 {
    internal class Start {
        /// <summary>
        /// Barva fáze hráče, který začíná (Červenka).
        /// </summary>
        public Color barva = Color.Red;
        // výchozí pozice figurek
        public int f_rx = 423, f_gx = 448, f_bx = 473, f_yx = 498, f_y = 359;
        // výchozí pozice ukazatelů zranění
        public int hp_rx = 868, hp_gx = 893, hp_bx = 918, hp_yx = 943, hp_y = 143;
    }
}
