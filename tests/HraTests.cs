using System.Drawing;
using System.Linq;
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

    static void Faze(Form1 hra, string faze, Color barva)
    {
        Prvek(hra, "fazovac").Text = faze;
        Prvek(hra, "fazovac").ForeColor = barva;
    }

    // Stiskne tlačítko a odpoví na modální okna, která hra přitom otevře: v Zlodeji zvolí předmět, ostatní zavře.
    static void Stiskni(Form1 hra, string tlacitko, string volba = null)
    {
        var zodpovezene = new System.Collections.Generic.List<Form>();
        var casovac = new Timer { Interval = 100 };
        casovac.Tick += (s, e) =>
        {
            foreach (var okno in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                if (okno is Zlodej && volba != null && !zodpovezene.Contains(okno))
                {
                    zodpovezene.Add(okno);
                    ((RadioButton)okno.Controls[volba]).Checked = true;
                    okno.BeginInvoke(new System.Action(((Button)okno.Controls["ok"]).PerformClick));
                }
                else okno.Close();
            }
        };
        casovac.Start();
        try { ((Button)Prvek(hra, tlacitko)).PerformClick(); }
        finally { casovac.Dispose(); }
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
            ((Button)Prvek(hra, "potvrd")).PerformClick();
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
            ((Button)Prvek(hra, "potvrd")).PerformClick();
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
            ((Button)Prvek(hra, "potvrd")).PerformClick();
            Assert.Equal(1, zlutka.zraneni);
            Assert.Equal(0, cervenka.zraneni);
            Assert.Equal("Boj", Prvek(hra, "fazovac").Text);
        }
    }

    [Fact]
    public void PocitacoviPozehnaniABananovaSlupkaJdouSpojenciNeNepriteli()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            var karta = Pole<Karty>(hra, "karta");
            var cervenka = Pole<Hrac>(hra, "cervenka");
            var zelenka = Pole<Hrac>(hra, "zelenka");
            var zlutka = Pole<Hrac>(hra, "zlutka");
            // Červenka ví, že Zelenka a Modrák jsou nepřátelé a Žluťka spojenec
            cervenka.pametR = "upír"; cervenka.pametG = "vlkodlak"; cervenka.pametB = "vlkodlak"; cervenka.pametY = "upír";
            zelenka.zraneni = 3;
            zlutka.zraneni = 6;
            Nastav(hra, "jmenoK", "Požehnání");
            Faze(hra, "Událost", Color.Red);
            Stiskni(hra, "potvrd");
            Assert.Equal(3, zelenka.zraneni);
            Assert.True(zlutka.zraneni < 6);

            karta.cervena[12, 3] = "zlutka";
            Nastav(hra, "jmenoK", "Banánová slupka");
            Faze(hra, "Událost", Color.Red);
            Stiskni(hra, "potvrd");
            Assert.Equal("cervenka", karta.cervena[12, 3]);
        }
    }

    [Fact]
    public void ModrakovaBananovaSlupkaDarujeZbranBezZmenyUtokuTretiho()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            var karta = Pole<Karty>(hra, "karta");
            karta.cervena[12, 3] = "modrak";
            Nastav(hra, "jmenoK", "Banánová slupka");
            ((RadioButton)Prvek(hra, "hr2")).Checked = true;
            Faze(hra, "Událost", Color.Navy);
            Stiskni(hra, "potvrd", "t9");
            Assert.Equal("zelenka", karta.cervena[12, 3]);
            Assert.Equal(0, Pole<Hrac>(hra, "cervenka").utocneC);
        }
    }

    [Fact]
    public void ZelenaKartaVezmeModrakoviJehoCervenouZbran()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            var karta = Pole<Karty>(hra, "karta");
            var modrak = Pole<Hrac>(hra, "modrak");
            var zelenka = Pole<Hrac>(hra, "zelenka");
            modrak.jmeno = "Fenrir";
            modrak.rasa = "vlkodlak";
            karta.cervena[12, 3] = "modrak";
            // Zelenka nezná jen Modrákovu rasu, zelená karta jde jemu
            zelenka.pametR = "upír"; zelenka.pametG = "upír"; zelenka.pametB = ""; zelenka.pametY = "vlkodlak";
            Nastav(hra, "jmenoK", "Poustevníkův hněv");
            Nastav(hra, "typK", "A");
            Nastav(hra, "rasa1", "vlkodlak");
            Nastav(hra, "rasa2", "upír");
            Nastav(hra, "moznost1", "vybaveni");
            Nastav(hra, "moznost2", "1");
            Faze(hra, "Událost", Color.Green);
            Stiskni(hra, "potvrd", "t9");
            Assert.Equal("zelenka", karta.cervena[12, 3]);
            Assert.Equal(0, modrak.zraneni);
        }
    }

    [Fact]
    public void RouchoAKopiOdhalenehoVlkodlakaUpraviUtok()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            var zelenka = Pole<Hrac>(hra, "zelenka");
            zelenka.rasa = "vlkodlak";
            zelenka.stav = "odhalen";
            Nastav(hra, "jmenoK", "Svaté roucho");
            Faze(hra, "Událost", Color.Green);
            Stiskni(hra, "potvrd");
            Assert.Equal(-1, zelenka.utocneC);
            Nastav(hra, "jmenoK", "Longinovo kopí");
            Faze(hra, "Událost", Color.Green);
            Stiskni(hra, "potvrd");
            Assert.Equal(1, zelenka.utocneC);
        }
    }

    [Fact]
    public void UtokSKopimARuzencemBereJenVybaveniVyrazeneho()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            hra.pocet_tahu = 10;
            var karta = Pole<Karty>(hra, "karta");
            var cervenka = Pole<Hrac>(hra, "cervenka");
            var zelenka = Pole<Hrac>(hra, "zelenka");
            var zlutka = Pole<Hrac>(hra, "zlutka");
            cervenka.stav = "vyrazen";
            cervenka.misto = "N/A";
            zelenka.jmeno = "Wilhelm";
            zelenka.rasa = "vlkodlak";
            zelenka.stav = "odhalen";
            zelenka.misto = "kostel";
            zlutka.jmeno = "Elena";
            zlutka.zivoty = "20";
            zlutka.misto = "hrbitov";
            Pole<Hrac>(hra, "modrak").misto = "les";
            zelenka.pametR = "vlkodlak"; zelenka.pametG = "vlkodlak"; zelenka.pametB = "vlkodlak"; zelenka.pametY = "";
            karta.modra[10, 3] = "zelenka";
            karta.modra[11, 3] = "zelenka";
            karta.cervena[12, 3] = "zlutka";
            Faze(hra, "Boj", Color.Green);
            Stiskni(hra, "potvrd");
            Assert.Equal("zlutka", hra.cil);
            Assert.Equal(2, zelenka.utocneC);
            Assert.Equal("zlutka", karta.cervena[12, 3]);
        }
    }

    [Fact]
    public void SchopnostElektryBezCileNepadneANevycerpaSe()
    {
        using (var hra = new Form1())
        {
            hra.Show();
            var modrak = Pole<Hrac>(hra, "modrak");
            modrak.jmeno = "Elektra";
            ((Button)Prvek(hra, "OdhSchop")).PerformClick();
            hra.aktivni = "modrak";
            Stiskni(hra, "OdhSchop");
            Assert.Equal(0, modrak.schop);
        }
    }
}
