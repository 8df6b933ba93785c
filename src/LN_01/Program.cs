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
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
