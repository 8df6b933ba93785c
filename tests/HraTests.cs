using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LN_01;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Hra tak, jak ji sestaví Program: Form1 zobrazený, tlačítka mačkaná přes PerformClick.
public class HraTests
{
    static readonly string[] mista = { "vestkyne", "prameny", "kostel", "hrbitov", "les", "kruh" };

    static T Pole<T>(Form1 hra, string jmeno)
    {
        return (T)typeof(Form1).GetField(jmeno, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(hra);
    }

    static void Nastav(Form1 hra, string jmeno, object hodnota)
    {
        typeof(Form1).GetField(jmeno, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(hra, hodnota);
    }

    static Control Prvek(Form1 hra, string jmeno)
    {
        return hra.Controls.Find(jmeno, true)[0];
    }

    [Fact]
    public void HraZacneSeCtyrmiPostavamiAKartouModraka()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            int vlkodlaci = 0, upiri = 0;
            foreach (var barva in new[] { "cervenka", "zelenka", "modrak", "zlutka" })
            {
                var hrac = Pole<Hrac>(hra, barva);
                Assert.False(string.IsNullOrEmpty(hrac.jmeno));
                if (hrac.rasa == "vlkodlak") vlkodlaci++;
                if (hrac.rasa == "upír") upiri++;
            }
            Assert.Equal(2, vlkodlaci);
            Assert.Equal(2, upiri);
            var modrak = Pole<Hrac>(hra, "modrak");
            Assert.Equal(modrak.jmeno, Prvek(hra, "jmenoB").Text);
            Assert.Equal(modrak.rasa, Prvek(hra, "rasaB").Text);
            Assert.Equal(modrak.zivoty, Prvek(hra, "hpB").Text);
            Assert.Equal("Začátek hry", Prvek(hra, "fazovac").Text);
        }
    }

    [Fact]
    public void HodHodiKostkamiK6AK4()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            ((Button)Prvek(hra, "hazedlo")).PerformClick();
            Assert.InRange(int.Parse(Prvek(hra, "sestka").Text), 1, 6);
            Assert.InRange(int.Parse(Prvek(hra, "ctyrka").Text), 1, 4);
        }
    }

    [Fact]
    public void OdhalSeProzradiModrakovuRasuOstatnim()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            ((Button)Prvek(hra, "OdhSchop")).PerformClick();
            var modrak = Pole<Hrac>(hra, "modrak");
            Assert.Equal("odhalen", modrak.stav);
            Assert.Equal("Použij schopnost", Prvek(hra, "OdhSchop").Text);
            Assert.Equal(modrak.rasa, Pole<Hrac>(hra, "cervenka").pametB);
            Assert.Equal(modrak.rasa, Pole<Hrac>(hra, "zelenka").pametB);
            Assert.Equal(modrak.rasa, Pole<Hrac>(hra, "zlutka").pametB);
        }
    }

    [Fact]
    public void PrvniPotvrzeniPresuneCervenkuNaMisto()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            ((Button)Prvek(hra, "tmbod")).PerformClick();
            Assert.Contains(Pole<Hrac>(hra, "cervenka").misto, mista);
            Assert.NotEqual(new Point(423, 359), Prvek(hra, "red").Location);
            Assert.Equal("Místo", Prvek(hra, "fazovac").Text);
        }
    }

    [Fact]
    public void PocitacVoliZranenejsihoCileVcetneZelenky()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            Pole<Hrac>(hra, "cervenka").zraneni = 1;
            Pole<Hrac>(hra, "zelenka").zraneni = 3;
            Pole<Hrac>(hra, "zlutka").zraneni = 2;
            ((Button)Prvek(hra, "tmbod")).PerformClick();
            Assert.Equal("zelenka", hra.cil);
        }
    }

    [Fact]
    public void ModrakovaZelenaKartaSePtaZvolenehoHrace()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            var cervenka = Pole<Hrac>(hra, "cervenka");
            var zlutka = Pole<Hrac>(hra, "zlutka");
            cervenka.jmeno = "Elena";
            cervenka.rasa = "vlkodlak";
            zlutka.jmeno = "Viktor";
            zlutka.rasa = "upír";
            // Poustevníkovo kouzlo: "Vsadím se, že jsi Upír. Je-li tomu tak, dostaneš 1 zranění!"
            Nastav(hra, "jmenoK", "Poustevníkovo kouzlo");
            Nastav(hra, "typK", "B");
            Nastav(hra, "rasa1", "upír");
            Nastav(hra, "rasa2", "");
            Nastav(hra, "moznost1", "1");
            hra.akce = "zelena";
            hra.y = 0; // zbytek z tahání karty
            Prvek(hra, "fazovac").Text = "Událost";
            Prvek(hra, "fazovac").ForeColor = Color.Navy;
            ((RadioButton)Prvek(hra, "hr4")).Checked = true;
            ((Button)Prvek(hra, "tmbod")).PerformClick();
            Assert.Equal(1, zlutka.zraneni);
            Assert.Equal(0, cervenka.zraneni);
            Assert.Equal("Boj", Prvek(hra, "fazovac").Text);
        }
    }
}
