using LN_01;
using Xunit;

// Pravidla, na kterých stojí fáze tahu.
public class PohybTests
{
    [Theory]
    [InlineData("1", "1", "cervenka", "vestkyne", 249, 390)]
    [InlineData("2", "2", "zelenka", "prameny", 501, 202)]
    [InlineData("3", "3", "modrak", "kostel", 650, 402)]
    [InlineData("4", "4", "zlutka", "hrbitov", 615, 502)]
    [InlineData("6", "3", "cervenka", "les", 302, 492)]
    [InlineData("6", "4", "zelenka", "kruh", 391, 211)]
    public void SoucetKostekUrciMistoAPoziciFigurky(string sest, string ctyri, string hrac, string misto, int x, int y)
    {
        var pohyb = new Pohyb(sest, ctyri, hrac);
        Assert.Equal(misto, pohyb.misto);
        Assert.Equal(x, pohyb.x);
        Assert.Equal(y, pohyb.y);
    }

    [Fact]
    public void PocitacPriSedmeHaziZnovu()
    {
        // A sum of 7 makes the computer roll again, so the stored result is never 7.
        var pohyb = new Pohyb("4", "3", "zlutka");
        Assert.NotEqual(7, pohyb.z);
        Assert.NotNull(pohyb.misto);
    }

    [Fact]
    public void MistaSeParujiDoLovist()
    {
        var pohyb = new Pohyb("kostel", "prameny", "les", "hrbitov");
        // Kostel and hrbitov both map to A, so red and yellow share one hunting area.
        Assert.Equal("A", pohyb.lokaceR);
        Assert.Equal("B", pohyb.lokaceG);
        Assert.Equal("C", pohyb.lokaceB);
        Assert.Equal("A", pohyb.lokaceY);
    }

    [Fact]
    public void PohybBezHoduAStaniNaMisteJeOdmitnut()
    {
        // A zero roll is rejected, and so is ending the move on the same place.
        Assert.NotEqual("", new Error("0", "0").chybka);
        Assert.Equal("", new Error("5", "2").chybka);
        Assert.NotEqual("", new Error("kostel", "kostel", 2).chybka);
        Assert.Equal("", new Error("kostel", "les", 2).chybka);
    }
}

public class MistaTests
{
    static string Rozhodnuti(string misto, int zraneni, int zivoty, int tah)
    {
        // Only the third place, the second damage and lives values and the turn vary here.
        return new Mista("zelenka", "kostel", misto, "les", "kruh", "upír", "vlkodlak", "upír", "vlkodlak",
            0, zraneni, 0, 0, 10, zivoty, 10, 10, tah).rozhodnuti;
    }

    [Theory]
    [InlineData("kostel", "modra")]
    [InlineData("hrbitov", "cervena")]
    [InlineData("vestkyne", "zelena")]
    [InlineData("kruh", "zlodej")]
    public void MistoUrciBalicek(string misto, string rozhodnuti)
    {
        Assert.Equal(rozhodnuti, Rozhodnuti(misto, 0, 10, 1));
    }

    [Fact]
    public void LesLeciPodTremiZivotyJinakZranuje()
    {
        // 8 damage on 10 lives leaves 2, under three, so it heals; 7 damage leaves 3, so it
        // wounds.
        Assert.Equal("leceniS", Rozhodnuti("les", 8, 10, 1));
        Assert.Equal("zranenS", Rozhodnuti("les", 7, 10, 1));
    }

    [Fact]
    public void PramenyZelenaPakCervenaPodPetiZivotyModra()
    {
        // The turn alone switches the deck: turn 11 gives green and turn 12 gives red.
        Assert.Equal("zelena", Rozhodnuti("prameny", 0, 10, 11));
        Assert.Equal("cervena", Rozhodnuti("prameny", 0, 10, 12));
        // 6 damage on 10 lives leaves 4, under five, so the deck is blue.
        Assert.Equal("modra", Rozhodnuti("prameny", 6, 10, 1));
    }
}

public class BojTests
{
    [Fact]
    public void UtokMineKdyzK6NeniVyssiNezK4()
    {
        // Equal dice miss, and the 2 passed here is not added to a miss.
        var boj = new Boj("zelenka", "3", "3", 0, 2, 0, 0);
        Assert.Equal(0, boj.z);
        Assert.Equal("Tvůj útok nebyl úspěšný", boj.vysledek);
    }

    [Fact]
    public void UspesnyUtokJeRozdilPlusBonus()
    {
        // 5 − 2 = 3, plus the 2 passed as the second number, gives 5.
        var boj = new Boj("zelenka", "5", "2", 1, 2, 3, 4);
        Assert.Equal(5, boj.z);
        Assert.Equal("Tvůj útok byl úspěšný", boj.vysledek);
    }

    [Fact]
    public void CileJsouHraciNeznameStejneRasy()
    {
        var boj = new Boj("cervenka", "upír", "upír", "", "vlkodlak");
        Assert.Equal("modrak", boj.cil1);
        Assert.Equal("zlutka", boj.cil2);
    }

    [Theory]
    [InlineData(1, 3, "zlutka")]
    [InlineData(3, 1, "zelenka")]
    [InlineData(0, 2, "zlutka")]
    public void ZeDvouCiluVolitZranenejsiho(int zranG, int zranY, string cil)
    {
        // The more damaged of the two is chosen: 1 against 3 and 0 against 2 both pick zlutka.
        Assert.Equal(cil, new Boj("zelenka", "zlutka", 0, zranG, 0, zranY).cil);
    }

    [Theory]
    [InlineData("A", "0", "zelenka")]
    [InlineData("B", "0", null)]
    [InlineData("B", "cervenka", "zelenka")]
    [InlineData("A", "cervenka", null)]
    public void UtociSeJenDoSvehoLovisteSPistoliJenMimo(string lovisteG, string pistole, string cil)
    {
        // Without a pistol ("0") the target must share the hunting area; with one it must be in a
        // different area.
        Assert.Equal(cil, new Boj("zelenka", "cervenka", "A", lovisteG, "C", "C", pistole).cil);
    }

    [Fact]
    public void ChybyUtoku()
    {
        Assert.NotEqual("", new Error(4).chybka);
        Assert.Equal("", new Error(5).chybka);
        Assert.NotEqual("", new Error("modrak", "A", "B", "C", "A").chybka);
        Assert.Equal("", new Error("modrak", "A", "B", "C", "C").chybka);
        Assert.NotEqual("", new Error().chybka);
        Assert.NotEqual("", new Error("modrak", "zelenka", "A", "B", "C", "C", "0").chybka);
        Assert.Equal("", new Error("modrak", "zlutka", "A", "B", "C", "C", "0").chybka);
        Assert.Equal("", new Error("cervenka", "zelenka", "A", "A", "B", "C", "0").chybka);
        Assert.Equal("", new Error("cervenka", "modrak", "A", "C", "A", "C", "0").chybka);
        Assert.NotEqual("", new Error("cervenka", "zelenka", "zlutka", "A", "B", "A", "C", "0").chybka);
        Assert.Equal("", new Error("cervenka", "zelenka", "zlutka", "A", "B", "A", "A", "0").chybka);
        Assert.NotEqual("", new Error("modrak", "zelenka", "zelenka").chybka);
        Assert.Equal("", new Error("modrak", "zelenka", "1").chybka);
    }
}

public class ZraneniTests
{
    [Fact]
    public void UkazatelZivotuKlesaORadekZaKazdeZraneni()
    {
        Assert.Equal(232, new Zraneni("zlutka", 5, 6, 7, 3).y);
        Assert.Equal(142, new Zraneni("cervenka", 0, 6, 7, 3).y);
    }

    [Fact]
    public void HracSeZranenimNaZivotechJeVyrazen()
    {
        // 12 damage on 12 lives knocks that player out; 11 damage in the second case does not.
        Assert.Equal("Zelenka", new Zraneni(10, 12, 14, 11, 9, 12, 0, 0).vysledek);
        Assert.Equal("", new Zraneni(10, 12, 14, 11, 9, 11, 13, 10).vysledek);
    }
}

public class PametTests
{
    [Fact]
    public void ZelenaKartaJdeHraciNeznameRasy()
    {
        Assert.Equal("zelenka", new Pamet("cervenka", "upír", "", "vlkodlak", "upír").cil);
    }

    [Fact]
    public void ZelenaKartaNajdeJedinehoNeznamehoZaPrvnimZnamymNepritelem()
    {
        // Repeated so that the same target must come out on every run, not just once.
        for (int i = 0; i < 40; i++)
            Assert.Equal("modrak", new Pamet("zelenka", "vlkodlak", "upír", "", "upír").cil);
    }

    [Fact]
    public void ZnaLiVsechnyRasyNedaZelenouNikomu()
    {
        Assert.Equal("", new Pamet("cervenka", "upír", "upír", "vlkodlak", "vlkodlak").cil);
    }
}
