/*
 * Turns one coloured character's damage into a vertical offset, or names a character whose damage
 * has reached its hit points.
 */
using System.Windows.Forms;

namespace LN_01
{
    internal class Zraneni
    {
        public int y, x, z, p, zraneni;
        public string vysledek;

        public Zraneni(string cil, int zraneniR, int zraneniG, int zraneniB, int zraneniY) // barva postavy, vypocet zraneni
        {
            x = 0;
            y = 142;
            z = 30;
            p = 0;
            zraneni = 0;
            if (cil == "cervenka") zraneni = zraneniR;
            if (cil == "zelenka") zraneni = zraneniG;
            if (cil == "modrak") zraneni = zraneniB;
            if (cil == "zlutka") zraneni = zraneniY;
            // The loop leaves x at zraneni times 30 for values 0 to 15; for example, 3 gives 90,
            // so y becomes 232. At 16 or more it runs once and x stays 0.
            do
            {
                x = p * z;
                p++;
            }
            while (zraneni >= p & zraneni < 16);
            y = y + x;
        }
        public Zraneni(int hpR, int hpG, int hpB, int hpY, int zranR, int zranG, int zranB, int zranY) // vypocet vitezstvi
        {
            vysledek = "";
            // Later checks overwrite earlier ones, so the last matching name wins. If none
            // matches, vysledek stays empty.
            if (zranR >= hpR) vysledek = "Červenka";
            if (zranG >= hpG) vysledek = "Zelenka";
            if (zranB >= hpB) vysledek = "Modrák";
            if (zranY >= hpY) vysledek = "Žluťka";
        }
    }
}
