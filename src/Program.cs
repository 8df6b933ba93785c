using System;
using System.Windows.Forms;

namespace LN_01 {
    internal static class Program {
        /// <summary>
        /// Vstupní bod aplikace, spouští hrací plochu.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            // true: pod Mono měří GDI text štítek fáze s rámečkem příliš nízký a text se nevykreslí
            Application.SetCompatibleTextRenderingDefault(true);
            Application.Run(new Form1());
        }
    }
}
