/*
 * Runs a four-player, turn-based board game on one form. modrak is played through the form's dice
 * labels, radio buttons and dialogs, while the code makes every choice for cervenka, zelenka and
 * zlutka. Each click of potvrd advances one phase, and the phase is picked by the text of the
 * fazovac label. The label's ForeColor marks whose turn it is, so those two properties together
 * are the turn state. After picking the active player, potvrd copies the players' fields into
 * arrays indexed in jmenoP order, edits them, and copies some back at fixed points, while other
 * effects write straight to the Hrac objects. Card ownership lives in the Karty tables, and
 * OdhSchop lets modrak reveal itself and use its ability outside the phase flow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LN_01
{
  public partial class Form1 : Form
  {
    /// <summary>
    /// Replaced by a new Kostka whenever a value is needed; the code only ever reads its UK member,
    /// either into a dice label or into a local.
    /// </summary>
    private Kostka kostka;
    /// <summary>
    /// Source of the fixed token coordinates (f_rx, f_gx, f_bx, f_yx with f_y for the figures, hp_*
    /// for the damage markers) and of the colour of the first turn. Tokens of eliminated players
    /// are sent back to these figure coordinates.
    /// </summary>
    private Start zacatek = new Start();
    /// <summary>
    /// Incremented once per move phase of any player, so it counts moves across the whole table.
    /// Ability checks compare it with 8 and 12, and Error(pocet_tahu) gates the fight phase on it.
    /// </summary>
    public int pocet_tahu;
    /// <summary>
    /// Set at Konec kola to the number of eliminated players whose race is upír or vlkodlak.
    /// </summary>
    private int pocet_vyrazenych;
    /// <summary>
    /// Set to 1 when a revealed vlkodlak gets +2 to utocneC from the row-10 blue card or from
    /// Longinovo kopí. Taking that row-10 card away removes the 2 only while this is 1, then clears
    /// it, so the bonus is never removed twice.
    /// </summary>
    public int kopi = 0;
    /// <summary>
    /// Scratch indices shared by all branches. x usually holds the active player's index in jmenoP
    /// and y the target's, but both are reused as loop counters and dice values, so reload them
    /// before you rely on them.
    /// </summary>
    public int x, y, z;
    /// <summary>
    /// Location before and after a move. The move loop repeats while both are equal, so a move
    /// always ends somewhere new.
    /// </summary>
    public string lokaceA, lokaceNew;
    /// <summary>
    /// barvaA is the active player's own colour and barvaN the colour of the next player. Konec
    /// kola copies barvaN into fazovac.ForeColor, which hands the turn on.
    /// </summary>
    private Color barvaA,barvaN;
    /// <summary>
    /// Pending change to a target's zraneni (mistoHP) and to the active player's own zraneni
    /// (figurkaHP). Negative values heal. Each is applied once, in the switch on cil or on aktivni
    /// near the end of a phase.
    /// </summary>
    public int mistoHP, figurkaHP;
    /// <summary>
    /// odkladiste is a multi-use holder: a saved race while Ursana's race is swapped, "ok" when
    /// some equipment is on the table, or "nove_kolo" to give the same player another turn. akce
    /// keeps the last place decision that was not a card draw, and it survives between turns.
    /// </summary>
    public string odkladiste, akce;
    /// <summary>
    /// cil is the current target key, or "all" when every marker must be refreshed. cil1 and cil2
    /// are the two candidates from cilHled. vysledek holds either an elimination name or a message
    /// text.
    /// </summary>
    public string cil, cil1, cil2, vysledek;
    /// <summary>
    /// One Hrac per colour. The first constructor argument is the key used in jmenoP, in card
    /// ownership cells and in aktivni.
    /// </summary>
    private Hrac cervenka, zelenka, modrak, zlutka;
    private Pohyb pohyb;
    private Postavy postava;
    private Zraneni zraneni;
    /// <summary>
    /// Card tables. In modra and cervena, column 0 is the name, column 1 the type and column 2 the
    /// text; column 3 is "0" while the card is available, "1" once discarded, or the key of the
    /// player who holds it. Rows 10 to 15 are the equipment rows scanned for stealing and for
    /// discarding on elimination.
    /// </summary>
    private Karty karta = new Karty();
    /// <summary>
    /// Fields of the card drawn in the Místo phase. They are read again in the Událost phase, so
    /// they must stay untouched between those two clicks.
    /// </summary>
    private string jmenoK, textK, typK, rasa1, rasa2, moznost1, moznost2;
    private Pamet pamet;
    /// <summary>
    /// cilHled gives two candidate targets from the active player's memory, cilZran picks between
    /// candidates by their damage, cilLov checks reach in the fight, masakr resolves an attack, and
    /// overStav is used to test a target's stav.
    /// </summary>
    private Boj cilZran, cilLov, cilHled, masakr, overStav;
    /// <summary>
    /// Key of the player whose turn it is. It is set only when the turn colour is matched to a
    /// player who is not "vyrazen". The Wren counter-attack swaps it for a moment.
    /// </summary>
    public string aktivni;
    private int hpA, zranA;
    private string stavA, jmenoA, rasaA, mistoA, rasaC;
    private int hpC;

    /// <summary>
    /// Puts every token at its starting coordinates, deals the four characters from Postavy, and
    /// shows modrak's own character in the B labels. The other players' labels are filled only once
    /// they are revealed.
    /// </summary>
    public Form1()
    {
      InitializeComponent();
      plan.Location = new Point(205, 131);
      fazovac.Text = "Začátek hry";
      fazovac.ForeColor = zacatek.barva;
      // Figures share one y coordinate and differ in x, and the damage markers likewise use hp_y.
      // Zraneni later moves the markers along y only, keeping their hp_*x column.
      red.Location = new Point(zacatek.f_rx, zacatek.f_y);
      green.Location = new Point(zacatek.f_gx, zacatek.f_y);
      blue.Location = new Point(zacatek.f_bx, zacatek.f_y);
      yellow.Location = new Point(zacatek.f_yx, zacatek.f_y);
      red_hp.Location = new Point(zacatek.hp_rx, zacatek.hp_y);
      green_hp.Location = new Point(zacatek.hp_gx, zacatek.hp_y);
      blue_hp.Location = new Point(zacatek.hp_bx, zacatek.hp_y);
      yellow_hp.Location = new Point(zacatek.hp_yx, zacatek.hp_y);
      x = 0;
      y = 0;
      postava = new Postavy();
      // Arguments are the key, character data from Postavy, the player's own colour and the next
      // player's colour. The colour pairs chain Red to Green to Coral to Navy and back to Red,
      // which fixes the turn order.
      cervenka = new Hrac("cervenka", postava.jmeno1, postava.hp1, postava.cil1, postava.schopnost1, postava.rasa1, Color.Red, Color.Green);
      zelenka = new Hrac("zelenka", postava.jmeno2, postava.hp2, postava.cil2, postava.schopnost2, postava.rasa2, Color.Green, Color.Coral);
      modrak = new Hrac("modrak", postava.jmeno3, postava.hp3, postava.cil3, postava.schopnost3, postava.rasa3, Color.Navy, Color.Red);
      zlutka = new Hrac("zlutka", postava.jmeno4, postava.hp4, postava.cil4, postava.schopnost4, postava.rasa4, Color.Coral, Color.Navy);      
      // Only modrak's card is shown openly, because modrak is the player who uses the form.
      jmenoB.Text = modrak.jmeno;
      rasaB.Text = modrak.rasa;
      cilB.Text = modrak.cil;
      hpB.Text = modrak.zivoty;
      schopnostB.Text = modrak.schopnost;
      // Each player starts knowing only its own race. The pamet fields are what the computer-run
      // players use to pick targets.
      modrak.pametB = modrak.rasa;
      stavB.Text = modrak.stav;
      cervenka.pametR = cervenka.rasa;
      zelenka.pametG = zelenka.rasa;
      zlutka.pametY = zlutka.rasa;
    }    

    private void newG_Click(object sender, EventArgs e)
    {
      // A new game is made by restarting the whole application, so no field needs resetting by
      // hand.
      Application.Restart();
    }

    /// <summary>
    /// Fills the two dice labels for modrak. The movement and fight branches then read these label
    /// texts instead of rolling for modrak.
    /// </summary>
    private void hazedlo_Click(object sender, EventArgs e)
    {
      kostka = new Kostka(6);
      sestka.Text = Convert.ToString(kostka.UK);
      kostka = new Kostka(4);
      ctyrka.Text = Convert.ToString(kostka.UK);
    }   

    /// <summary>
    /// One click resolves one phase for the current player. The text of fazovac picks the branch,
    /// and its ForeColor says which player is acting.
    /// </summary>
    private void potvrd_Click(object sender, EventArgs e)
    {
      // A player who has become "odhalen" gets their card copied into their labels on every click.
      // Their memory of their own race is refreshed at the same time.
      if (cervenka.stav == "odhalen")
      {
        jmenoR.Text   = cervenka.jmeno;
        rasaR.Text    = cervenka.rasa;
        cilR.Text     = cervenka.cil;
        hpR.Text      = cervenka.zivoty;
        schopnostR.Text = cervenka.schopnost;
        cervenka.pametR = cervenka.rasa;
      }
      if (zelenka.stav == "odhalen")
      {
        jmenoG.Text     = zelenka.jmeno;
        rasaG.Text      = zelenka.rasa;
        cilG.Text       = zelenka.cil;
        hpG.Text        = zelenka.zivoty;
        schopnostG.Text = zelenka.schopnost;
        zelenka.pametG  = zelenka.rasa;
      }
      if (zlutka.stav == "odhalen")
      {
        jmenoY.Text     = zlutka.jmeno;
        rasaY.Text      = zlutka.rasa;
        cilY.Text       = zlutka.cil;
        hpY.Text        = zlutka.zivoty;
        schopnostY.Text = zlutka.schopnost;
        zlutka.pametY   = zlutka.rasa;
      }
      

      // Maps the turn colour to the active player. If that player is "vyrazen", the else branch
      // skips them by setting ForeColor to their successor's colour and returning, so the next
      // click handles the following player.
      if (fazovac.ForeColor == Color.Navy && modrak.stav != "vyrazen")
      {
        aktivni = "modrak";
        barvaN = modrak.barvaN;
        barvaA = modrak.barvaA;
        stavB.Text = modrak.stav;
      }
      else if (fazovac.ForeColor == Color.Navy && modrak.stav == "vyrazen")
      {
        // Skipping an eliminated player also parks their tokens at the starting coordinates and
        // clears the dice. Text becomes "Pohyb" so the next player starts at the movement phase.
        fazovac.Text = "Pohyb";
        fazovac.ForeColor = modrak.barvaN;
        blue.Location = new Point(zacatek.f_bx, zacatek.f_y);
        blue_hp.Location = new Point(zacatek.f_bx, zacatek.f_y);
        sestka.Text = "0";
        ctyrka.Text = "0";
        return;
      }
     
      if (fazovac.ForeColor == Color.Red && cervenka.stav != "vyrazen")
      {
        aktivni = "cervenka";
        barvaN = cervenka.barvaN;
        barvaA = cervenka.barvaA;
      }
      else if (fazovac.ForeColor == Color.Red && cervenka.stav == "vyrazen")
      {
        fazovac.Text = "Pohyb";
        fazovac.ForeColor = cervenka.barvaN;
        red.Location = new Point(zacatek.f_rx, zacatek.f_y);
        red_hp.Location = red.Location;
        sestka.Text = "0";
        ctyrka.Text = "0";
        return;
      }
      
      if (fazovac.ForeColor == Color.Green && zelenka.stav != "vyrazen")
      {
        aktivni = "zelenka";
        barvaN = zelenka.barvaN;
        barvaA = zelenka.barvaA;
      }
      else if (fazovac.ForeColor == Color.Green && zelenka.stav == "vyrazen")
      {
        fazovac.Text = "Pohyb";
        fazovac.ForeColor = zelenka.barvaN;
        green.Location = new Point(zacatek.f_gx, zacatek.f_y);
        green_hp.Location = new Point(zacatek.f_gx, zacatek.f_y);
        sestka.Text = "0";
        ctyrka.Text = "0";
        return;
      }
      
      if (fazovac.ForeColor == Color.Coral && zlutka.stav != "vyrazen")
      {
        aktivni = "zlutka";
        barvaN = zlutka.barvaN;
        barvaA = zlutka.barvaA;
      }
      else if (fazovac.ForeColor == Color.Coral && zlutka.stav == "vyrazen")
      {
        fazovac.Text = "Pohyb";
        sestka.Text = "0";
        ctyrka.Text = "0";
        fazovac.ForeColor = zlutka.barvaN;
        yellow.Location = new Point(zacatek.f_yx, zacatek.f_y);
        yellow_hp.Location = new Point(zacatek.f_yx, zacatek.f_y);
        return;
      }
      
      // Puts the tokens of every eliminated player back at the start row, whichever player is
      // active.
      if (modrak.stav == "vyrazen")
        {
          blue.Location = new Point(zacatek.f_bx, zacatek.f_y);
          blue_hp.Location = new Point(zacatek.f_bx, zacatek.f_y);
        }
      if (cervenka.stav == "vyrazen")
        {
          red.Location = new Point(zacatek.f_rx, zacatek.f_y);
          red_hp.Location = red.Location;
        }
      if (zelenka.stav == "vyrazen")
        {
          green.Location = new Point(zacatek.f_gx, zacatek.f_y);
          green_hp.Location = new Point(zacatek.f_gx, zacatek.f_y);
        }
      if (zlutka.stav == "vyrazen")
        {
          yellow.Location = new Point(zacatek.f_yx, zacatek.f_y);
          yellow_hp.Location = new Point(zacatek.f_yx, zacatek.f_y);
        }
      
      // Working copies of the player state, all indexed 0 cervenka, 1 zelenka, 2 modrak, 3 zlutka.
      // Changes to stavH, schopH, utcH and the pamet arrays count only when they are copied back
      // into the Hrac objects.
      string[] jmenoP = new string[4] { "cervenka", "zelenka", "modrak", "zlutka" };
      string[] jmenoH = new string[4] { cervenka.jmeno, zelenka.jmeno, modrak.jmeno, zlutka.jmeno};
      string[] rasaH = new string[4] { cervenka.rasa, zelenka.rasa, modrak.rasa, zlutka.rasa };
      string[] stavH = new string[4] { cervenka.stav, zelenka.stav, modrak.stav, zlutka.stav };
      string[] hpH = new string[4] { cervenka.zivoty, zelenka.zivoty, modrak.zivoty, zlutka.zivoty };
      string[] schopnostH = new string[4] { cervenka.schopnost, zelenka.schopnost, modrak.schopnost, zlutka.schopnost };
      int[] zranH = new int[4] { cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni };
      int[] utcH = new int[4] { cervenka.utocneC, zelenka.utocneC, modrak.utocneC, zlutka.utocneC };
      string[] lovisteH = new string[4] { cervenka.loviste, zelenka.loviste, modrak.loviste, zlutka.loviste };
      string[] mistoH = new string[4] { cervenka.misto, zelenka.misto, modrak.misto, zlutka.misto };
      // pametR, pametG and pametY are what cervenka, zelenka and zlutka believe about each
      // player's race. modrak has no such array, because its choices are made through the form.
      string[] pametR = new string[4] { cervenka.pametR, cervenka.pametG, cervenka.pametB, cervenka.pametY};
      string[] pametG = new string[4] { zelenka.pametR, zelenka.pametG, zelenka.pametB, zelenka.pametY };
      string[] pametY = new string[4] { zlutka.pametR, zlutka.pametG, zlutka.pametB, zlutka.pametY };
      int[] schopH = new int[4] { cervenka.schop, zelenka.schop, modrak.schop, zlutka.schop };

      // Finds the active player's index. The loop relies on aktivni being one of the four keys; a
      // null or other value would run x past the end of jmenoP.
      x = 0;
      y = 0;
      while (aktivni != jmenoP[x])
      {
        x++;
      }      

      // Only the active player's own memory goes into cilHled, so each computer-run player targets
      // according to what it has learned.
      switch (aktivni)
      {
        case "cervenka":
          cilHled = new Boj(aktivni, cervenka.pametR, cervenka.pametG, cervenka.pametB, cervenka.pametY);
          break;
        case "zelenka":
          cilHled = new Boj(aktivni, zelenka.pametR, zelenka.pametG, zelenka.pametB, zelenka.pametY);
          break;
        case "modrak":
          cilHled = new Boj(aktivni, modrak.pametR, modrak.pametG, modrak.pametB, modrak.pametY);
          break;
        case "zlutka":
          cilHled = new Boj(aktivni, zlutka.pametR, zlutka.pametG, zlutka.pametB, zlutka.pametY);
          break;
      }     
      
      // cilZran chooses between the two candidates using all four zraneni values. The result is
      // the default target for the ability code below.
      cil1 = cilHled.cil1;
      cil2 = cilHled.cil2;
      cilZran = new Boj(cil1, cil2, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
      cil = cilZran.cil;     

      // Movement phase. Each click here counts one move, runs the automatic abilities of
      // computer-run players, moves the token, then applies any ability damage held in mistoHP.
      if (fazovac.Text == "Začátek hry" || fazovac.Text == "Pohyb")
        {
          pocet_tahu++;
          pohyb = new Pohyb(aktivni, cervenka.misto, zelenka.misto, modrak.misto, zlutka.misto);
          lokaceA = pohyb.mistoA;
          mistoHP = 0;
          // The holder of the row-0 blue card gives it up ("1" means discarded) as soon as its own
          // next move starts.
          if (aktivni == karta.modra[0, 3])
            karta.modra[0, 3] = "1";

          // Abilities of computer-run players trigger here by character name. Each one needs
          // schopH at 0, a player who is not "vyrazen", and enough moves on pocet_tahu. modrak
          // uses its abilities through OdhSchop instead.
          if (aktivni != "modrak")
          {
            // Schopnost Ultima
            if (jmenoH[x] == "Ultima" && stavH[x] != "vyrazen" && schopH[x] == 0 && pocet_tahu > 8)
          {
            // Ultima strikes cil1 if it stands on "hrbitov", otherwise cil2, otherwise nobody. y
            // is still 0 from above, so the first search starts at the beginning of jmenoP.
            cil1 = cilHled.cil1;
            cil2 = cilHled.cil2;
            while (cil1 != jmenoP[y])
            {
              y++;
            }
            if (mistoH[y] == "hrbitov") cil = cil1;
            else
            {
              y = 0;
              while (cil2 != jmenoP[y])
              {
                y++;
              }
              if (mistoH[y] == "hrbitov") cil = cil2;
              else cil = "";
            }
            // A hit is worth 3 and is stored in mistoHP. It lands only in the damage switch after
            // the token has moved. An unrevealed Ultima reveals herself first, and all three
            // memories learn her race.
            if (cil != "" && stavH[x] == "odhalen" && schopH[x] == 0) mistoHP = 3;
            if (cil != "" && stavH[x] != "odhalen" && schopH[x] == 0)
            {
              stavH[x] = "odhalen";
              mistoHP = 3;
              pametR[x] = rasaH[x];
              pametG[x] = rasaH[x];
              pametY[x] = rasaH[x];
              if(cil == "modrak")
                MessageBox.Show("Byl jsi zraněn schopností hráče " + aktivni, "Schopnost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              else
                MessageBox.Show("Hrac " + cil + " byl zasažen schopností hráče " + aktivni, "Schopnost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
          }

            // Schopnost Elektra
            if (jmenoH[x] == "Elektra"
            && stavH[x] != "vyrazen"
            && schopH[x] == 0
            && pocet_tahu > 12)
          {
            // Elektra looks for the first candidate whose ability is still unused (schopH 0). If
            // neither has one, there is no target.
            cil1 = cilHled.cil1;
            cil2 = cilHled.cil2;
            y = 0;
            while (cil1 != jmenoP[y])
            {
              y++;
            }
            if (schopH[y] == 0)
              cil = cil1;
            else
            {
              y = 0;
              while (cil2 != jmenoP[y])
              {
                y++;
              }
              if (schopH[y] == 0)
                cil = cil2;
              else
                cil = "";
            }
            // A hidden Elektra reveals herself first; the next check then sees "odhalen" in the
            // same pass, so reveal and use happen in one move.
            if (cil != "" && stavH[x] != "odhalen" && schopH[x] == 0)
            {
              stavH[x] = "odhalen";
              pametR[x] = rasaH[x];
              pametG[x] = rasaH[x];
              pametY[x] = rasaH[x];
            }
            // Sets the target's ability and Elektra's own to used. No damage is done, and mistoHP
            // is left unchanged.
            if (cil != "" && stavH[x] == "odhalen" && schopH[x] == 0)
            {
              schopH[y] = 1;
              schopH[x] = 1;
            }
            if (cil == "modrak" && schopH[x] == 1)
              MessageBox.Show("Byl jsi zraněn schopností hráče " + aktivni, "Schopnost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else
              MessageBox.Show("Hrac " + cil + " byl zasažen schopností hráče " + aktivni, "Schopnost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
          }

            // Schopnost Fenrir a Gabrin
            if ((jmenoH[x] == "Fenrir" || jmenoH[x] == "Gabrin")
              && schopH[x] == 0
              && stavH[x] != "vyrazen"
              && pocet_tahu > 12)
          {
            // Fenrir and Gabrin take their target from cilZran and find its index, so cil must
            // name a player here. Fenrir's damage comes from Kostka(6) and Gabrin's from
            // Kostka(4).
            cil1 = cilHled.cil1;
            cil2 = cilHled.cil2;
            cilZran = new Boj(cil1, cil2, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
            cil = cilZran.cil;
            y = 0;
            while (cil != jmenoP[y])
            {
              y++;
            }
            switch (jmenoH[x])
            {
              case "Fenrir":
                kostka = new Kostka(6);
                break;
              case "Gabrin":
                kostka = new Kostka(4);
                break;
            }
            // hpH holds life totals as strings, so they are converted before the half-life
            // comparison.
            hpC = Convert.ToInt32(hpH[y]);
            hpA = Convert.ToInt32(hpH[x]);
            // Reveals when either side has less than half its life left. Integer division applies:
            // with 11 life, 6 wounds give 5 < 5, which is false, and 7 wounds give 4 < 5, which is
            // true.
            if (stavH[x] != "odhalen" && (hpA - zranH[x] < hpA / 2 || hpC - zranH[y] < hpC / 2))
            {
              stavH[x] = "odhalen";
              pametR[x] = rasaH[x];
              pametG[x] = rasaH[x];
              pametY[x] = rasaH[x];
            }
            // Only a revealed user with an unused ability strikes, for the value of UK. The
            // ability is then marked used.
            if (cil != "" && stavH[x] == "odhalen" && schopH[x] == 0)
            {
              mistoHP = kostka.UK;
              schopH[x] = 1;
              if (cil == "modrak")
                MessageBox.Show("Byl jsi zraněn schopností hráče " + aktivni, "Schopnost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              else
                MessageBox.Show("Hrac " + cil + " byl zasažen schopností hráče " + aktivni, "Schopnost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
          }

            // Schopnost Freya
            if (jmenoH[x] == "Freya"
            && stavH[x] != "vyrazen"
            && schopH[x] == 0
            && pocet_tahu > 12)
          {
            // Freya reuses x for cil2's index, so x no longer points at Freya until it is
            // recomputed below.
            cil1 = cilHled.cil1;
            cil2 = cilHled.cil2;
            y = 0;
            x = 0;
            while (cil1 != jmenoP[y])
            {
              y++;
            }
            while (cil2 != jmenoP[x])
            {
              x++;
            }
            // Picks the candidate with fewer wounds, provided that one has under 7. For example,
            // cil1 with 5 and cil2 with 2 gives cil2. On a tie, Freya targets herself if she has
            // more than 7 wounds, otherwise nobody.
            if (zranH[y] > zranH[x] && zranH[x] < 7)
            {
              cil = cil2;
            }
            else if (zranH[x] > zranH[y] && zranH[y] < 7)
            {
              cil = cil1;
            }
            else
            {
              // Restores x to Freya's own index so the self-wound check reads her entry.
              x = 0;
              while (aktivni != jmenoP[x])
              {
                x++;
              }
              if (zranH[x] > 7)
                cil = aktivni;
              else
                cil = "";
            }

            // Recomputes Freya's index before the reveal and use checks, because the tie branch
            // above may not have run.
            x = 0;
            while (aktivni != jmenoP[x])
            {
              x++;
            }
            if (cil != "" && stavH[x] != "odhalen" && schopH[x] == 0)
            {
              stavH[x] = "odhalen";
              pametR[x] = rasaH[x];
              pametG[x] = rasaH[x];
              pametY[x] = rasaH[x];
            }
            // Sets the target's zraneni straight to 7 on the Hrac object, not to the array, and
            // leaves mistoHP alone.
            if (cil != "" && stavH[x] == "odhalen" && schopH[x] == 0)
            {
              switch (cil)
              {
                case "cervenka":
                  cervenka.zraneni = 7;
                  break;
                case "zelenka":
                  zelenka.zraneni = 7;
                  break;
                case "modrak":
                  modrak.zraneni = 7;
                  break;
                case "zlutka":
                  zlutka.zraneni = 7;
                  break;
              }
              schopH[x] = 1;
              if (cil == "modrak")
                MessageBox.Show("Byl jsi zraněn schopností hráče " + aktivni, "Schopnost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              else if(cil != "")
                MessageBox.Show("Hrac " + cil + " byl zasažen schopností hráče " + aktivni, "Schopnost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
          }
        }

          // Each pass gets dice values and asks Pohyb for the destination, until the destination
          // differs from lokaceA. modrak's dice come from the labels, so modrak's invalid choices
          // leave the click through the Error checks.
          do
          {
            // The holder of the row-15 blue card always moves with the fixed values 4 and 3
            // instead of a roll.
            if (aktivni == karta.modra[15,3])
            {
              sestka.Text = "4";
              ctyrka.Text = "3";
            }
            // Checks modrak's dice labels before they are used. A non-empty chybka aborts the
            // click with nothing moved.
            if (aktivni == "modrak")
            {
              Error kontrola = new Error(sestka.Text, ctyrka.Text);
              if (kontrola.chybka != "")
              {
                MessageBox.Show(kontrola.chybka, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
              }
            }
            else if (aktivni != "modrak" && aktivni != karta.modra[15, 3])
            {
              // Computer-run players roll both dice here, unless they hold the row-15 blue card.
              kostka = new Kostka(6);
              sestka.Text = Convert.ToString(kostka.UK);
              kostka = new Kostka(4);
              ctyrka.Text = Convert.ToString(kostka.UK);
            }            
            // Pohyb turns the dice texts into a location name and token coordinates (pohyb.x and
            // pohyb.y).
            pohyb = new Pohyb(sestka.Text, ctyrka.Text, aktivni);
            lokaceNew = pohyb.misto;
            // x now counts passes through this loop and is passed to Error for modrak, so it no
            // longer holds the active player's index.
            x++;
            // For modrak, Error compares the old and new place and the pass count. A message means
            // the click ends and modrak must choose again.
            if (aktivni == "modrak")
            {
              Error bz = new Error(lokaceA, lokaceNew, x);
              if (bz.chybka != "")
              {
                MessageBox.Show(bz.chybka, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
              }
            }
          } while (lokaceNew == lokaceA);            

          // A null location means no destination was chosen. The phase stays at movement, so the
          // player can retry.
          if (lokaceNew == null)
          {
            MessageBox.Show("Nebylo vybráno místo, kam chceš jít. Zkus to znovu a nebo hoď kostkami pro pohyb.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          else
          {
            // Moves the active figure and records its new place. The place name is what later
            // phases compare to find who stands where.
            switch (aktivni)
            {
              case "cervenka":
                red.Location = new Point(pohyb.x, pohyb.y);
                cervenka.misto = lokaceNew;
                break;
              case "zelenka":
                green.Location = new Point(pohyb.x, pohyb.y);
                zelenka.misto = lokaceNew;
                break;
              case "modrak":
                blue.Location = new Point(pohyb.x, pohyb.y);
                modrak.misto = lokaceNew;
                break;
              case "zlutka":
                yellow.Location = new Point(pohyb.x, pohyb.y);
                zlutka.misto = lokaceNew;
                break;
            }
            // Applies ability damage held in mistoHP to cil, then moves that player's marker.
            // Zraneni gives the marker's y coordinate from the new damage. With mistoHP at 0 only
            // the marker is refreshed.
            switch (cil)
            {
              case "cervenka":
                cervenka.zraneni = cervenka.zraneni + mistoHP;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                red_hp.Location = new Point(zacatek.hp_rx, zraneni.y);
                break;
              case "zelenka":
                zelenka.zraneni = zelenka.zraneni + mistoHP;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                green_hp.Location = new Point(zacatek.hp_gx, zraneni.y);
                break;
              case "modrak":
                modrak.zraneni = modrak.zraneni + mistoHP;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                blue_hp.Location = new Point(zacatek.hp_bx, zraneni.y);
                break;
              case "zlutka":
                zlutka.zraneni = zlutka.zraneni + mistoHP;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                yellow_hp.Location = new Point(zacatek.hp_yx, zraneni.y);
                break;
            }
            // kontrola vyřazení             
            zraneni = new Zraneni(Convert.ToInt32(cervenka.zivoty), Convert.ToInt32(zelenka.zivoty), 
              Convert.ToInt32(modrak.zivoty), Convert.ToInt32(zlutka.zivoty), 
              cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
            // Zraneni compares each player's life with their damage. vysledek is "" or the display
            // name of one player to eliminate.
            vysledek = zraneni.vysledek;

            if (vysledek != "")
            {
              // vyřazený hráč odkládá své vybavení
              if (vysledek == "Červenka" && cervenka.stav != "vyrazen")
              {
                // Elimination sends both tokens home, marks the player "vyrazen", and clears their
                // place and hunting ground to "N/A". The stav check keeps a player from being
                // eliminated twice.
                red.Location = new Point(zacatek.f_rx, zacatek.f_y);
                red_hp.Location = new Point(zacatek.f_rx, zacatek.f_y);
                cervenka.stav = "vyrazen";
                cervenka.misto = "N/A";
                cervenka.loviste = "N/A";
                // All equipment of the eliminated player, in rows 10 to 15 of both decks, goes to
                // the discard state "1".
                for (int i = 10; i < 16; i++)
                {
                  if (karta.modra[i, 3] == "cervenka") karta.modra[i, 3] = "1";
                  if (karta.cervena[i, 3] == "cervenka") karta.cervena[i, 3] = "1";
                }
                MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              }
              if (vysledek == "Zelenka" && zelenka.stav != "vyrazen")
              {
                green.Location = new Point(zacatek.f_gx, zacatek.f_y);
                green_hp.Location = new Point(zacatek.f_gx, zacatek.f_y);
                zelenka.stav = "vyrazen";
                zelenka.misto = "N/A";
                zelenka.loviste = "N/A";
                for (int i = 10; i < 16; i++)
                {
                  if (karta.modra[i, 3] == "zelenka") karta.modra[i, 3] = "1";
                  if (karta.cervena[i, 3] == "zelenka") karta.cervena[i, 3] = "1";
                }
                MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              }

              if (vysledek == "Modrák" && modrak.stav != "vyrazen")
              {
                blue.Location = new Point(zacatek.f_bx, zacatek.f_y);
                blue_hp.Location = new Point(zacatek.f_bx, zacatek.f_y);
                modrak.stav = "vyrazen";
                modrak.misto = "N/A";
                modrak.loviste = "N/A";
                for (int i = 10; i < 16; i++)
                {
                  if (karta.modra[i, 3] == "modrak") karta.modra[i, 3] = "1";
                  if (karta.cervena[i, 3] == "modrak") karta.cervena[i, 3] = "1";
                }
                MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              }

              if (vysledek == "Žluťka" && zlutka.stav != "vyrazen")
              {
                yellow.Location = new Point(zacatek.f_yx, zacatek.f_y);
                yellow_hp.Location = new Point(zacatek.f_yx, zacatek.f_y);
                zlutka.stav = "vyrazen";
                zlutka.misto = "N/A";
                zlutka.loviste = "N/A";
                for (int i = 10; i < 16; i++)
                {
                  if (karta.modra[i, 3] == "zlutka") karta.modra[i, 3] = "1";
                  if (karta.cervena[i, 3] == "zlutka") karta.cervena[i, 3] = "1";
                }
                MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              }              
            }

            // Copies the working arrays back into the Hrac objects. Each player's memory of itself
            // is not among the copied entries.
            cervenka.stav = stavH[0];
            zelenka.stav = stavH[1];
            modrak.stav = stavH[2];
            zlutka.stav = stavH[3];
            cervenka.schop = schopH[0];
            zelenka.schop = schopH[1];
            modrak.schop = schopH[2];
            zlutka.schop = schopH[3];
            cervenka.pametG = pametR[1];
            cervenka.pametB = pametR[2];
            cervenka.pametY = pametR[3];
            zelenka.pametR = pametG[0];
            zelenka.pametB = pametG[2];
            zelenka.pametY = pametG[3];
            zlutka.pametR = pametY[0];
            zlutka.pametG = pametY[1];
            zlutka.pametB = pametY[2];
            // The next click of this player resolves the place they moved to.
            fazovac.Text = "Místo";
          }
      }
      else if (fazovac.Text == "Místo")
      {
        // Mista looks at the active player's place and the whole table state. rozhodnuti is a deck
        // name ("modra", "cervena", "zelena"), another action word that becomes akce, or "" when
        // nothing happens.
        Mista karticky = new Mista(aktivni, cervenka.misto, zelenka.misto, modrak.misto, zlutka.misto, 
          cervenka.rasa, zelenka.rasa, modrak.rasa, zlutka.rasa, 
          cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni,
          Convert.ToInt32(cervenka.zivoty), Convert.ToInt32(zelenka.zivoty), 
          Convert.ToInt32(modrak.zivoty), Convert.ToInt32(zlutka.zivoty), pocet_tahu);
        // Clears the previous card so the Událost phase does not act on it again, and resets the
        // counters used by the draw loops.
        jmenoK = "";
        typK = "";
        textK = "";
        z = 0;
        y = 0;
        x = 0;

        // Draws a random blue card. UK minus 1 is used as a row index into 16 rows, so UK must lie
        // from 1 to 16.
        if (karticky.rozhodnuti == "modra")
        {
          while(z == 0)
          {
            kostka = new Kostka(16);
            x = kostka.UK - 1;
            // Only cards in state "0" can be drawn. Each miss adds 1 to y.
            if (karta.modra[x, 3] == "0")
            {
              jmenoK = karta.modra[x,0];
              typK = karta.modra[x,1];
              textK = karta.modra[x,2];
              z = 1;
            }
            else y++;
            // After more than 6 misses, every discarded card ("1") goes back to "0". Cards held by
            // players stay held. The loop then keeps drawing.
            if (y > 6)
            { 
              x = 0;
              y = 0;
              for (x = 0; x < 16; x++)
              {
                if (karta.modra[x, 3] == "1") karta.modra[x, 3] = "0";
              }
            }
          }
          // jednorázová karta se odloží, vybavení si hráč ponechá
          if (typK == "Jednorázové použití")
            karta.modra[x, 3] = "1";
          else
            karta.modra[x, 3] = aktivni;          
          // anděl strážný zůstává hráči
          if (jmenoK == "Anděl strážný")
            karta.modra[x, 3] = aktivni;
          // Blue cards are shown to everyone, whoever drew them.
          MessageBox.Show(textK, jmenoK, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        if (karticky.rozhodnuti == "cervena")
        {
          while (z == 0)
          {
          kostka = new Kostka(16);
          x = kostka.UK - 1;
          if (karta.cervena[x, 3] == "0")
          {
            jmenoK = karta.cervena[x, 0];
            typK = karta.cervena[x, 1];
            textK = karta.cervena[x, 2];
            z = 1;
          }
          else y++;
          if (y > 6)
          {
            y = 0;
            for (y = 0; y < 16; y++)
            {
              if (karta.cervena[y, 3] == "1") karta.cervena[y, 3] = "0";
            }
          }
          }
          // A one-time red card is discarded at once. Any other red card stays with the player who
          // drew it.
          if (typK == "Jednorázové použití")
            karta.cervena[x, 3] = "1";
          else
            karta.cervena[x, 3] = aktivni;
          MessageBox.Show(textK, jmenoK, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        if (karticky.rozhodnuti == "zelena")
        {
          while (z == 0)
          {
            kostka = new Kostka(16);
            x = kostka.UK - 1;
            // zelena uses column 7 for the state, and its columns differ from the other decks: 0
            // name, 1 text, 2 type letter, 3 and 4 the two races asked about, 5 and 6 the two
            // outcomes.
            if (karta.zelena[x, 7] == "0")
            {
              jmenoK = karta.zelena[x, 0];
              textK = karta.zelena[x, 1];
              typK = karta.zelena[x, 2];
              rasa1 = karta.zelena[x, 3];
              rasa2 = karta.zelena[x, 4];
              moznost1 = karta.zelena[x, 5];
              moznost2 = karta.zelena[x, 6];
              z = 1;
            }
            else y++;
            if (y > 6)
            {
              x = 0;
              y = 0;
              for (x = 0; x < 16; x++)
              {
                if (karta.zelena[x, 7] == "1") karta.zelena[x, 7] = "0";
              }
            }
          }
          // A green card is always discarded after the draw. Its effect is resolved in the Událost
          // phase from the copied fields.
          karta.zelena[x, 7] = "1";
          // A computer-run player's green card stays hidden; the human sees it only when it is
          // given to modrak.
          if (aktivni == "modrak")
            MessageBox.Show(textK, jmenoK, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

      // Any non-empty decision leads to the Událost phase; an empty one skips straight to the
      // fight.
      if (karticky.rozhodnuti != "")
      {
        // Deck names are stored in akce too. Only "zranenS", "leceniS" and "zlodej" are acted on
        // later, so only those decisions have an effect.
        if (karticky.rozhodnuti != "Jednorázové použití" && karticky.rozhodnuti != "VYBAVENÍ")
        {
            akce = karticky.rozhodnuti;
        }
        fazovac.Text = "Událost";
        sestka.Text = "0";
        ctyrka.Text = "0";
        stavB.Text = modrak.stav;
      }
      else
        {
          // Nothing happened at this place, so the event phase is skipped.
          fazovac.Text = "Boj";
          sestka.Text = "0";
          ctyrka.Text = "0";
          stavB.Text = modrak.stav;
        }
      }
      else if (fazovac.Text == "Událost")
      {
        // Event phase. It picks a target, then applies the akce and card effects, and finally
        // applies damage, checks eliminations and moves to the fight.
        mistoHP = 0;
        figurkaHP = 0;
        cil = "";
        // modrak's target comes from the radio buttons. An eliminated choice aborts the click, so
        // the player can pick again.
        if (aktivni == "modrak")
        {
          if (hr1.Checked) cil = "cervenka";
          if (hr2.Checked) cil = "zelenka";
          if (hr3.Checked) cil = "modrak";
          if (hr4.Checked) cil = "zlutka";
          overStav = new Boj(cil, cervenka.stav, zelenka.stav, modrak.stav, zlutka.stav, x);
          if (overStav.stavA == "vyrazen")
          {
            MessageBox.Show("Tebou vybraný cíl, je již vyřazen, zvol jiný cíl.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
        }
        else if (aktivni != "modrak")
        {
          // A computer-run player uses the targets found this turn. If the chosen one is
          // "vyrazen", it switches to the other candidate.
          cil1 = cilHled.cil1;
          cil2 = cilHled.cil2;
          cil = cilZran.cil;
          overStav = new Boj(cil, cervenka.stav, zelenka.stav, modrak.stav, zlutka.stav, x);
          if (overStav.stavA == "vyrazen" && cil == cil1) cil = cil2;
          else if (overStav.stavA == "vyrazen" && cil == cil2) cil = cil1;
        }
        mistoHP = 0;
        figurkaHP = 0;
        odkladiste = "";
        // This action deals 2 to the target. Holding the row-12 blue card protects: modrak must
        // pick again, and a computer-run player moves to the other candidate. cil becomes null if
        // that candidate is eliminated too.
        if (akce == "zranenS")
        {
          mistoHP = 2;
          if (karta.modra[12, 3] == cil)
          {
            if (aktivni == "modrak")
            {
              MessageBox.Show("Tebou vybraný cíl má ve svém vlastnictví Brož štěstěny. Vyber si jiný cíl.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
            if (cil == cil1)
            {
              cil = cil2;
              Boj cilP = new Boj(cil, cervenka.stav, zelenka.stav, modrak.stav, zlutka.stav, x);
              if (cilP.stavA == "vyrazen" && cil == cil2) cil = null;
            }
            else if (cil == cil2) cil = cil1;
          }
        }
        // Heals 1. A computer-run player always heals itself; modrak heals whichever player is
        // checked.
        if (akce == "leceniS")
        {
          mistoHP = -1;
          if (aktivni != "modrak") cil = aktivni;
        }

        // Theft is possible only if some other player holds at least one equipment card. The scan
        // sets odkladiste to "ok" to say so.
        if (akce == "zlodej" || jmenoK == "Mrzutý goblin")
        {
          for (int i = 0; i < 4; i++)
            {
              for (int j = 10; j < 16; j++)
              {
                if ((karta.modra[j, 3] == jmenoP[i] || karta.cervena[j, 3] == jmenoP[i]) && jmenoP[i] != aktivni) odkladiste = "ok";
              }
            }

          if(aktivni == "modrak" && odkladiste == "ok")
          {
          Zlodej kdo = new Zlodej(aktivni, akce,
          karta.modra[10, 3], karta.modra[11, 3], karta.modra[12, 3], karta.modra[13, 3], karta.modra[14, 3], karta.modra[15, 3],
          karta.cervena[10, 3], karta.cervena[11, 3], karta.cervena[12, 3], karta.cervena[13, 3], karta.cervena[14, 3], karta.cervena[15, 3]);
          // The Zlodej dialog lets modrak pick the card. barva says which deck it came from, and
          // vybrane_vybaveni gives the row.
          kdo.ShowDialog();
          if (kdo.barva == "modra")
          {
            jmenoK = karta.modra[kdo.vybrane_vybaveni, 0];
              // Before taking the row-10 blue card, the loser's +2 bonus is removed, but only
              // while kopi is 1.
              if (kdo.vybrane_vybaveni == 10)
              {
                y = 0;
                while (karta.modra[kdo.vybrane_vybaveni, 3] != jmenoP[y])
                {
                  y++;
                }
                if (kopi == 1)
                {
                  utcH[y] = utcH[y] - 2;
                  kopi = 0;
                }
              }
              // Taking the row-14 blue card raises the loser's utcH by 1.
              if (kdo.vybrane_vybaveni == 14)
              {              
                y = 0;
              while (karta.modra[kdo.vybrane_vybaveni, 3] != jmenoP[y])
              {
                y++;
              }
              utcH[y] = utcH[y] + 1;
              }
              // Ownership moves to the thief by writing its key into column 3.
              karta.modra[kdo.vybrane_vybaveni, 3] = aktivni;
          }
          if (kdo.barva == "cervena")
          {
            jmenoK = karta.cervena[kdo.vybrane_vybaveni, 0];
            // Rows 11 to 13 of the red deck lower the loser's utcH by 1 when taken.
            if (kdo.vybrane_vybaveni == 11 || kdo.vybrane_vybaveni == 12 || kdo.vybrane_vybaveni == 13)
            {
              y = 0;
              while (karta.cervena[kdo.vybrane_vybaveni, 3] != jmenoP[y])
              {
                y++;
              }
              utcH[y] = utcH[y] - 1;
            }
              karta.cervena[kdo.vybrane_vybaveni, 3] = aktivni;
          }
          }
          else if (aktivni != "modrak" && odkladiste == "ok")
          {
            // A computer-run thief takes the first red equipment, by row, held by someone else; z
            // keeps that row, and 0 means none was found.
            z = 0;
            for (int i = 10; i < 16; i++)
            {
              if (z == 0)
              {
                // Cells that are "0" or "1" are unowned, so any other value is another player's
                // key.
                if (karta.cervena[i, 3] != aktivni && karta.cervena[i, 3] != "0" && karta.cervena[i, 3] != "1") z = i;
              }
            }
            if (z != 0)
            {
              if (z == 11 || z == 12 || z == 13)
              {
                y = 0;
                while (karta.cervena[z, 3] != jmenoP[y])
                {
                  y++;
                }
                utcH[y] = utcH[y] - 1;
              }
              karta.cervena[z, 3] = aktivni;
              jmenoK = karta.cervena[z, 0];
            }
            else if (z == 0)
            {
              // Without red equipment to take, the same search runs on the blue rows, with the
              // same bonus handling for rows 10 and 14.
              for (int i = 10; i < 16; i++)
              {
                if (z == 0)
                {
                  if (karta.modra[i, 3] != aktivni && karta.modra[i, 3] != "0" && karta.modra[i, 3] != "1") z = i;
                }
              }
              if (z == 10)
              {
                y = 0;
                while (karta.modra[z, 3] != jmenoP[y])
                {
                  y++;
                }
                if (kopi == 1)
                {
                  utcH[y] = utcH[y] - 2;
                  kopi = 0;
                }
              }
              if (z == 14)
              {
                y = 0;
                while (karta.modra[z, 3] != jmenoP[y])
                {
                  y++;
                }
                utcH[y] = utcH[y] + 1;

              }
              // Only an owned row moves; z still 0 means no blue card was found either.
              if (z > 0)
              {
                karta.modra[z, 3] = aktivni;
                jmenoK = karta.modra[z, 0];
              }
            }
          }
        }

        // efekty zelených karet
        if ((typK == "A" || typK == "B" || typK == "C" || typK == "D") && aktivni != "modrak")
        {
          // Green card effects for computer-run players. Pamet proposes a target from the player's
          // memory; an eliminated proposal is dropped.
          odkladiste = "";
          switch (aktivni)
          {
            case "cervenka":
              pamet = new Pamet(aktivni, cervenka.pametR, cervenka.pametG, cervenka.pametB, cervenka.pametY);
              break;
            case "zelenka":
              pamet = new Pamet(aktivni, zelenka.pametR, zelenka.pametG, zelenka.pametB, zelenka.pametY);
              break;
            case "zlutka":
              pamet = new Pamet(aktivni, zlutka.pametR, zlutka.pametG, zlutka.pametB, zlutka.pametY);
              break;
          }
          cil = pamet.cil;          
          overStav = new Boj(cil, cervenka.stav, zelenka.stav, modrak.stav, zlutka.stav, x);
          if (overStav.stavA == "vyrazen") cil = "";
          if (aktivni != "modrak")
          {
            // pokud nevíš předem cil, nebo je vyřazen
            if (cil == "")
            {
              // With no usable target from memory, it falls back to the damage-based choice
              // between the two candidates and avoids an eliminated one.
              cilZran = new Boj(cil1, cil2, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              cil = cilZran.cil;
              overStav = new Boj(cil, cervenka.stav, zelenka.stav, modrak.stav, zlutka.stav, x);
              if (overStav.stavA == "vyrazen" && cil == cil1) cil = cil2;
              else if (overStav.stavA == "vyrazen" && cil == cil2) cil = cil1;
            }                

              // The card text is shown only when modrak is the one who receives the card.
              if (cil == "modrak")
                MessageBox.Show(textK, jmenoK, MessageBoxButtons.OK, MessageBoxIcon.Information); 
          }
          rasaC = "";
          y = 0;
          // y becomes the recipient's index. The type sections below all read jmenoH, rasaH and
          // stavH at y.
          while (cil != jmenoP[y])
            {
              y++;
            }

          if (cil != "modrak" && aktivni != "modrak")
            MessageBox.Show("Hráč " + aktivni + " dal zelenou kartu hráči " + cil, "Zelená", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        if ((typK == "A" || typK == "B" || typK == "C" || typK == "D") && aktivni == "modrak")
        {
          if (cil == "")
          {
            MessageBox.Show("Nebyl zvolen cil zelené karty.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
          // modrak's own green card goes to the checked player. IndexOf gives that player's index
          // directly.
          y = Array.IndexOf(jmenoP, cil);
        }

        // karta typu A
        if (typK == "A")
        {
          // Ursana, with her ability unused, can answer as another race. For modrak the UrsanaR
          // dialog picks it; the real race is kept in odkladiste and put back after the card.
          if (cil == "modrak")
          {
            if (jmenoH[y] == "Ursana" && schopH[y] == 0)
            {              
                UrsanaR cekna = new UrsanaR();
                  if (cekna.rasaU != null)
                  {
                      odkladiste = rasaH[y];
                      rasaH[y] = cekna.rasaU;
                  }
            }
          }
          else if (cil != "modrak" && jmenoH[y] == "Ursana" && schopH[y] == 0)
          {
            // A hidden computer-run Ursana answers as "vlkodlak".
            if (stavH[y] == "zahalen")
            {
              odkladiste = rasaH[y];
              rasaH[y] = "vlkodlak";
            }
            // A revealed computer-run Ursana answers with a race the card does not ask for. With
            // rasa1 "upír" and rasa2 "člověk", only "vlkodlak" passes the test and is chosen.
            if (stavH[y] == "odhalen")
            {
              odkladiste = rasaH[y];
              string[] rasa = new string[3] { "upír", "vlkodlak", "člověk" };
              for (int i = 0; i < 3; i++)
              {
                if (rasa[i] != rasa1 && rasa[i] != rasa2) rasaH[y] = rasa[i];
              }
            }
          }
          
          // cíl odpovídá rase z karty
          if (rasaH[y] == rasa1 || rasaH[y] == rasa2)
          {
              // On a race match, the recipient hands the first blue equipment it holds to the
              // active player. Rows 10 and 14 adjust utcH as in theft.
              z = 0;
              for (int i = 10; i < 16; i++)
              {
                if (z == 0)
                {
                  if (karta.modra[i, 3] == cil) z = i;
                }                
              }
              if (z != 0 && cil != "modrak")
            {
              if(z == 10)
              {
                y = 0;
                while (karta.modra[z, 3] != jmenoP[y])
                {
                  y++;
                }
                if (kopi == 1)
                {
                  utcH[y] = utcH[y] - 2;
                  kopi = 0;
                }
              }
              if (z == 14)
              {
                y = 0;
                while (karta.modra[z, 3] != jmenoP[y])
                {
                  y++;
                }
                utcH[y] = utcH[y] + 1;

                }
              karta.modra[z, 3] = aktivni;
              jmenoK = karta.modra[z, 0];
            }
              else if (z == 0 && cil != "modrak")
              {
                // With no blue equipment, the first red one is taken instead. Rows 11 to 13 lower
                // utcH by 1.
                for (int i = 10; i < 16; i++)
                {
                  if (z == 0)
                  {
                    if (karta.cervena[i, 3] == cil) z = i;
                  }
                }
                if (z != 0)
                {
                  if (z == 11 || z == 12 || z == 13)
                  {
                    y = 0;
                    while (karta.cervena[z, 3] != jmenoP[y])
                    {
                      y++;
                    }
                    utcH[y] = utcH[y] - 1;
                }
                karta.cervena[z, 3] = aktivni;
                jmenoK = karta.cervena[z, 0];
              }
            }

            // When modrak is the recipient, the Zlodej dialog opened below lets modrak choose
            // which card to give. The scan only checks whether modrak has any.
            if (cil == "modrak")
            {
              for (int i = 10; i < 16; i++)
              {
                if (z == 0)
                {
                  if (karta.modra[i, 3] == cil || karta.cervena[i, 3] == cil) z = i;
                }
              }
            }
            

            if (z != 0 && cil == "modrak")
            {
              Zlodej kdo = new Zlodej(cil, "zelena",
              karta.modra[10, 3], karta.modra[11, 3], karta.modra[12, 3], karta.modra[13, 3], karta.modra[14, 3], karta.modra[15, 3],
              karta.cervena[10, 3], karta.cervena[11, 3], karta.cervena[12, 3], karta.cervena[13, 3], karta.cervena[14, 3], karta.cervena[15, 3]);
             kdo.ShowDialog();
              if (kdo.barva == "modra")
                {                
                  if (kdo.vybrane_vybaveni == 10)
                  {
                    y = 0;
                    while (karta.modra[kdo.vybrane_vybaveni, 3] != jmenoP[y])
                    {
                      y++;
                    }
                    if (kopi == 1)
                    {
                      utcH[y] = utcH[y] - 2;
                      kopi = 0;
                    }
                  }
                  if (kdo.vybrane_vybaveni == 14)
                  {
                    y = 0;
                    while (karta.modra[kdo.vybrane_vybaveni, 3] != jmenoP[y])
                    {
                      y++;
                    }
                    utcH[y] = utcH[y] + 1;

                  }
                  karta.modra[kdo.vybrane_vybaveni, 3] = aktivni;
                jmenoK = karta.modra[kdo.vybrane_vybaveni, 0];
              }
              if (kdo.barva == "cervena")
              {
                jmenoK = karta.cervena[kdo.vybrane_vybaveni, 0];
                if (kdo.vybrane_vybaveni == 11 || kdo.vybrane_vybaveni == 12 || kdo.vybrane_vybaveni == 13)
                {
                  y = 0;
                  while (karta.cervena[kdo.vybrane_vybaveni, 3] != jmenoP[y])
                  {
                    y++;
                  }
                  utcH[y] = utcH[y] - 1;
                }
                karta.cervena[kdo.vybrane_vybaveni, 3] = aktivni;
                jmenoK = karta.cervena[kdo.vybrane_vybaveni, 0];
              }
            }
            // A recipient with nothing to give takes moznost2 as damage. z is set to 1 so the
            // memory update below still runs.
            if (z == 0)
            {
              mistoHP = Convert.ToInt32(moznost2);
              z = 1;
            }

            // Works out what the giver learns. A matched race is learned directly. A pair of
            // "vlkodlak" with "upír" reveals nothing, and a pair with "člověk" records the other
            // race. Example: rasa1 "člověk" and rasa2 "upír" store "upír".
            if (z != 0)
            {
              if (rasa1 == rasaH[y]) rasaC = rasa1;
              if (rasa2 == rasaH[y]) rasaC = rasa2;
              if (rasa1 == "vlkodlak" && rasa2 == "upír") rasaC = "";
              if (rasa1 == "člověk") rasaC = rasa2;
              if (rasa2 == "člověk") rasaC = rasa1;
            }
          }

          // The giver's memory entry for the recipient is set to rasaC. When no race matched,
          // rasaC is still "", so the entry is cleared.
          switch (aktivni)
          {
            case "cervenka":
              pametR[y] = rasaC;
              break;
            case "zelenka":
              pametG[y] = rasaC;
              break;
            case "zlutka":
              pametY[y] = rasaC;
              break;
          }
          // Puts Ursana's real race back after the answer.
          if (jmenoH[y] == "Ursana" && odkladiste != "" && schopH[y] == 0)
          {
            rasaH[y] = odkladiste; 
          }
        }

        // odhalení rasy? pro potvrzení to i pro Ursanu!
        if (typK == "B")
        {
          // Type B deals moznost1 when the race matches rasa1. rasa1 can also be "jmena1" or
          // "jmena2", which test the first letter of the character's name instead of the race.
          if (cil == "modrak")
          {
            if (jmenoH[y] == "Ursana" && schopH[y] == 0)
            {
              // On a name test, modrak as Ursana can refuse; refusing sets moznost1 to "0", so the
              // hit does nothing.
              if (rasa1 == "jmena1")
              {
                if (MessageBox.Show("Chceš se nechat věštbou zranit?", "Ursana", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) moznost1 = "0";
              }
              else if (rasa1 == "jmena2")
              {
                if (MessageBox.Show("Chceš se nechat věštbou zranit?", "Ursana", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) moznost1 = "0";
              }
              else
              {
                UrsanaR cekna = new UrsanaR();
                if (cekna.rasaU != null)
                {
                  odkladiste = rasaH[y];
                  rasaH[y] = cekna.rasaU;
                }
              }
            }
          }
          else if (cil != "modrak" && jmenoH[y] == "Ursana" && schopH[y] == 0)
          {
            // The race is swapped as in type A. A computer-run Ursana always refuses a name test.
            if (stavH[y] == "zahalen")
            {
              odkladiste = rasaH[y];
              rasaH[y] = "vlkodlak";
            }
            if (stavH[y] == "odhalen")
            {
              odkladiste = rasaH[y];
              string[] rasa = new string[3] { "upír", "vlkodlak", "člověk" };
              for (int i = 0; i < 3; i++)
              {
                if (rasa[i] != rasa1 && rasa[i] != rasa2) rasaH[y] = rasa[i];
              }
            }
            if (rasa1 == "jmena1" || rasa1 == "jmena2")
            {
              moznost1 = "0";
            }
          }

          // Example: rasa1 "upír" and the recipient is upír, so mistoHP becomes moznost1 and the
          // giver learns "upír", unless the pair rules below change it.
          if (rasaH[y] == rasa1)
          {
            mistoHP = Convert.ToInt32(moznost1);
            rasaC = rasa1;
            if (rasa1 == "vlkodlak" && rasa2 == "upír")  rasaC = "";
            if (rasa1 == "člověk") rasaC = rasa2;
            if (rasa2 == "člověk") rasaC = rasa1;
          }

          // jmena1 hits characters whose names start with A, B, C, E or U; jmena2 hits D, F, G, V
          // or W.
          if (rasa1 == "jmena1")
          {
            if (jmenoH[y].StartsWith("A") || jmenoH[y].StartsWith("B") || jmenoH[y].StartsWith("C")
                || jmenoH[y].StartsWith("E") || jmenoH[y].StartsWith("U"))
            {
              mistoHP = Convert.ToInt32(moznost1);
            }
          }

          if (rasa1 == "jmena2")
          {
            if (jmenoH[y].StartsWith("D") || jmenoH[y].StartsWith("F") || jmenoH[y].StartsWith("G")
                || jmenoH[y].StartsWith("V") || jmenoH[y].StartsWith("W"))
            {
              mistoHP = Convert.ToInt32(moznost1);
            }
          }

          // The giver stores what it learned. For a name test rasaC stays "", so the entry is
          // cleared.
          switch (aktivni)
          {
            case "cervenka":
              pametR[y] = rasaC;
              break;
            case "zelenka":
              pametG[y] = rasaC;
              break;
            case "zlutka":
              pametY[y] = rasaC;
              break;
          }
          if (jmenoH[y] == "Ursana" && odkladiste != "" && schopH[y] == 0)
          {
            rasaH[y] = odkladiste; 
          }
        }

        // odhalení počtu životů? pro potvrzení to i pro Ursanu!
        if (typK == "C")
        {
          // Type C asks about rasa1 only; Ursana is handled as before.
          if (cil == "modrak")
          {
            if (jmenoH[y] == "Ursana" && schopH[y] == 0)
            {              
                UrsanaR cekna = new UrsanaR();
                if(cekna.rasaU != null)
                {
                    odkladiste = rasaH[y];
                    rasaH[y] = cekna.rasaU;
                }
            }
          }
          else if (cil != "modrak" && jmenoH[y] == "Ursana" && schopH[y] == 0)
          {
            if (stavH[y] == "zahalen")
            {
              odkladiste = rasaH[y];
              rasaH[y] = "vlkodlak";
            }
            if (stavH[y] == "odhalen")
            {
              odkladiste = rasaH[y];
              string[] rasa = new string[3] { "upír", "vlkodlak", "člověk" };
              for (int i = 0; i < 3; i++)
              {
                // A revealed computer-run Ursana takes the last listed race that differs from
                // rasa1.
                if (rasa[i] != rasa1) rasaH[y] = rasa[i];
              }
            }
          }

          // On a match the damage depends on wounds. An unwounded recipient takes moznost1, any
          // other takes moznost2.
          if (rasaH[y] == rasa1)
          {
            if(zranH[y] == 0) mistoHP = Convert.ToInt32(moznost1);
          else mistoHP = Convert.ToInt32(moznost2);
            rasaC = rasa1;
            if (rasa1 == "vlkodlak" && rasa2 == "upír")  rasaC = "";
            if (rasa1 == "člověk") rasaC = rasa2;
            if (rasa2 == "člověk") rasaC = rasa1;
          }
          // The giver stores what it learned about the recipient, as in type B.
          switch (aktivni)
          {
            case "cervenka":
              pametR[y] = rasaC;
              break;
            case "zelenka":
              pametG[y] = rasaC;
              break;
            case "zlutka":
              pametY[y] = rasaC;
              break;
          }
          if (jmenoH[y] == "Ursana" && odkladiste != "" && schopH[y] == 0)
          {
            rasaH[y] = odkladiste;
          }
        }

        //rasa ostatních? pro potvrzení to i pro Ursanu!
        if (typK == "D")
        {
          // Type D reveals the recipient's true race. A computer-run giver stores it in memory,
          // while modrak sees the full character card. hlaska shows the goal that follows from the
          // race.
          string hlaska = "";
          switch (aktivni)
          {
            case "cervenka":
              pametR[y] = rasaH[y];
              break;
            case "zelenka":
              pametG[y] = rasaH[y];
              break;
            case "modrak":
              if (rasaH[y] == "upír") hlaska = "Všichni VLKODLACI jsou vyřazeni!";
              if (rasaH[y] == "vlkodlak") hlaska = "Všichni UPÍŘI jsou vyřazeni!";
              MessageBox.Show("Jméno: " + jmenoH[y] + "\n Rasa: " + rasaH[y] + "\n Životy: " + hpH[y] + "\n Cíl: " + hlaska + "\n Schopnost: " + schopnostH[y], jmenoK, MessageBoxButtons.OK, MessageBoxIcon.Information);
              break;
            case "zlutka":
              pametY[y] = rasaH[y];
              break;
          }          
        }

        // A revealed upír heals all its wounds: mistoHP is set to minus its zraneni, aimed at
        // itself.
        if (jmenoK == "Pekelný obřad")
        {
          x = 0;
          while (aktivni != jmenoP[x])
          {
            x++;
          }          
          stavA = stavH[x];
          hpA = Convert.ToInt32(hpH[x]);
          zranA = zranH[x];
          rasaA = rasaH[x];
          if (rasaA == "upír")
          {
            if (aktivni != "modrak")
            {
              // A computer-run player reveals itself to heal only when its wounds are at least
              // half its life. Example: 12 life and 6 wounds gives 6 >= 6, so it reveals and heals
              // 6.
              if (zranA >= hpA / 2 && stavA != "odhalen")
              {
                stavA = "odhalen";
                stavH[x] = stavA;
              }
            }
            if (stavA == "odhalen")
            {
              mistoHP = -zranA;
              cil = aktivni;
            }
          }
          // Copies the possibly changed stav back at once, because the later write-backs in this
          // phase skip stav.
          cervenka.stav = stavH[0];
          zelenka.stav = stavH[1];
          modrak.stav = stavH[2];
          zlutka.stav = stavH[3];
        }

        // Banánová slupka moves a piece of equipment to another player. If nobody holds any
        // equipment, it deals 1 instead.
        if (jmenoK == "Banánová slupka")
        {
          for (int i = 0; i < 4; i++)
          {
            for (int j = 10; j < 16; j++)
            {
              if (karta.modra[j, 3] == jmenoP[i] || karta.cervena[j, 3] == jmenoP[i]) odkladiste = "ok";
            }
          }

          if (aktivni == "modrak" && odkladiste == "ok")
          {
            Zlodej kdo = new Zlodej(aktivni, "zelena",
            karta.modra[10, 3], karta.modra[11, 3], karta.modra[12, 3], karta.modra[13, 3], karta.modra[14, 3], karta.modra[15, 3],
            karta.cervena[10, 3], karta.cervena[11, 3], karta.cervena[12, 3], karta.cervena[13, 3], karta.cervena[14, 3], karta.cervena[15, 3]);
            kdo.ShowDialog();
            if (kdo.barva == "modra")
            {
              jmenoK = karta.modra[kdo.vybrane_vybaveni, 0];
              if (kdo.vybrane_vybaveni == 10)
              {
                y = 0;
                while (karta.modra[kdo.vybrane_vybaveni, 3] != jmenoP[y])
                {
                  y++;
                }
                if (kopi == 1)
                {
                  utcH[y] = utcH[y] - 2;
                  kopi = 0;
                }
              }
              if (kdo.vybrane_vybaveni == 14)
              {
                y = 0;
                while (karta.modra[kdo.vybrane_vybaveni, 3] != jmenoP[y])
                {
                  y++;
                }
                utcH[y] = utcH[y] + 1;
              }
              // modrak's chosen card goes to the checked player cil, with the usual utcH
              // adjustments for the loser.
              karta.modra[kdo.vybrane_vybaveni, 3] = cil;
            }
            if (kdo.barva == "cervena")
            {
              jmenoK = karta.cervena[kdo.vybrane_vybaveni, 0];
              if (kdo.vybrane_vybaveni == 11 || kdo.vybrane_vybaveni == 12 || kdo.vybrane_vybaveni == 13)
              {
                x = 0;
                while (karta.cervena[kdo.vybrane_vybaveni, 3] != jmenoP[x])
                {
                  x++;
                }
                utcH[x] = utcH[x] - 1;
              }
              karta.cervena[kdo.vybrane_vybaveni, 3] = cil;
            }
          }
          else if (aktivni != "modrak" && odkladiste == "ok")
          {
            // A computer-run player picks the first player who is neither a candidate nor itself.
            // Failing that, it takes any other player. It then moves that player's first red, else
            // blue, equipment to itself.
            cil = "";
            y = 0;
            while (cil == "")
            {
              if (cil1 != jmenoP[y] && cil2 != jmenoP[y] && aktivni != jmenoP[y]) cil = jmenoP[y];
              else if (y > 4)
              {
                y = 0;
                for (int i = 0; i < 4; i++)
                {
                  if (aktivni != jmenoP[y]) cil = jmenoP[y];
                  else y++;
                }
              }
              else y++;
            }
            z = 0;
            for (int i = 10; i < 16; i++)
            {
              if (z == 0)
              {
                if (karta.cervena[i, 3] == cil) z = i;
              }
            }
            if (z != 0 && cil != "modrak")
            {
              if (z == 11 || z == 12 || z == 13)
              {
                y = 0;
                while (karta.cervena[z, 3] != jmenoP[y])
                {
                  y++;
                }
                utcH[y] = utcH[y] - 1;
              }
              karta.cervena[z, 3] = aktivni;
              jmenoK = karta.cervena[z, 0];
            }
            else if (z == 0 && cil != "modrak")
            {
              for (int i = 10; i < 16; i++)
              {
                if (z == 0)
                {
                  if (karta.modra[i, 3] == cil) z = i;
                }
              }
              if (z == 10)
              {
                y = 0;
                while (karta.modra[z, 3] != jmenoP[y])
                {
                  y++;
                }
                if (kopi == 1)
                {
                  utcH[y] = utcH[y] - 2;
                  kopi = 0;
                }
              }
              if (z == 14)
              {
                y = 0;
                while (karta.modra[z, 3] != jmenoP[y])
                {
                  y++;
                }
                utcH[y] = utcH[y] + 1;
              }
              if (z > 0)
              {
                karta.modra[z, 3] = aktivni;
                jmenoK = karta.modra[z, 0];
              }
            }
          }
          else mistoHP = 1;
        }

        // Netopýr deals 2 to the target and heals the user by 1. A target holding the row-13 blue
        // card is protected: modrak must re-pick, and a computer-run player switches candidates.
        if (jmenoK == "Netopýr")
        {
          mistoHP = 2;
          figurkaHP = -1;
          if (karta.modra[13, 3] == cil)
          {
            if (aktivni == "modrak")
            {
              MessageBox.Show("Tebou vybraný cíl má ve svém vlastnictví Talisman. Vyber si jiný cíl.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
            if (cil == cil1) cil = cil2;
            else if (cil == cil2) cil = cil1;
          }
        }

        // Krvežíznivý pavouk deals 2 to the target and 2 to the user; the row-13 protection works
        // as for Netopýr.
        if (jmenoK == "Krvežíznivý pavouk")
        {
          mistoHP = 2;
          figurkaHP = 2;
          if (karta.modra[13, 3] == cil)
          {
            if (aktivni == "modrak")
            {
              MessageBox.Show("Tebou vybraný cíl má ve svém vlastnictví Talisman. Vyber si jiný cíl.", "Upozornění", MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
            if (cil == cil1) cil = cil2;
            else if (cil == cil2) cil = cil1;
          }
        }

        // On a 5 or 6 from Kostka(6) the user hurts itself instead. The result is written into
        // sestka so the player can see it.
        if (jmenoK == "Duševní loutka")
        {
          kostka = new Kostka(6);
          x = kostka.UK;
          if (x > 4) cil = aktivni;          
          mistoHP = 2;
          sestka.Text = Convert.ToString(x);
          MessageBox.Show("Zranen byl hrac " + cil, jmenoK, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // The sum of a d6 and a d4 (2 to 10) picks the place that explodes. A 7 gives null, so no
        // place matches. Example: 3 plus 4 makes 7, so nothing explodes.
        if (jmenoK == "Dynamit")
        {
          kostka = new Kostka(6);
          x = kostka.UK;
          kostka = new Kostka(4);
          y = kostka.UK + x;
          if (y == 2 || y == 3) mistoA = "vestkyne";
          if (y == 4 || y == 5) mistoA = "prameny";
          if (y == 6) mistoA = "kostel";
          if (y == 7) mistoA = null;
          if (y == 8) mistoA = "hrbitov";
          if (y == 9) mistoA = "les";
          if (y == 10) mistoA = "kruh";
          // Everyone on the chosen place takes 2. The row-13 holder's extra term adds y, which is
          // set to 0, so it changes nothing.
          x = 2;
          y = 0;
          if (mistoA == cervenka.misto) cervenka.zraneni = cervenka.zraneni + x;
          if (karta.modra[13, 3] == "cervenka") cervenka.zraneni = cervenka.zraneni + y;
          if (mistoA == zelenka.misto) zelenka.zraneni = zelenka.zraneni + x;
          if (karta.modra[13, 3] == "zelenka") zelenka.zraneni = zelenka.zraneni + y;
          if (mistoA == modrak.misto) modrak.zraneni = modrak.zraneni + x;
          if (karta.modra[13, 3] == "modrak") modrak.zraneni = modrak.zraneni + y;
          if (mistoA == zlutka.misto) zlutka.zraneni = zlutka.zraneni + x;
          if (karta.modra[13, 3] == "zlutka") zlutka.zraneni = zlutka.zraneni + y;
          vysledek = "Dynamit vybouchl na poli " + mistoA + ".";
          if (mistoA == null) vysledek = "Padla sedmicka, zadny vybuch se nekoná.";
          MessageBox.Show(vysledek, "Vyhodnocení", MessageBoxButtons.OK, MessageBoxIcon.Information);
          // Several players may have changed, so "all" makes the code after the card effects
          // redraw every marker.
          cil = "all";
        }

        // These three weapons give the active player 1 more utcH.
        if (jmenoK == "Sekáček na maso" || jmenoK == "Řetězová pila" || jmenoK == "Zrezivělá tesařská sekera")
        {
          x = 0;
          while (aktivni != jmenoP[x])
          {
            x++;
          }
          utcH[x] += 1;
        }

        // Every player except the active one takes 2, written straight to the Hrac objects.
        if (jmenoK == "Výbuch spravedlnosti")
        {
          int spravR = 2;
          int spravG = 2;
          int spravB = 2;
          int spravY = 2;
          if (aktivni == "cervenka") spravR = 0;
          if (aktivni == "zelenka") spravG = 0;
          if (aktivni == "modrak") spravB = 0;
          if (aktivni == "zlutka") spravY = 0;
          cervenka.zraneni = cervenka.zraneni + spravR;
          zelenka.zraneni = zelenka.zraneni + spravG;
          modrak.zraneni = modrak.zraneni + spravB;
          zlutka.zraneni = zlutka.zraneni + spravY;
          cil = "all";
        }

        if (jmenoK == "Léčivá svěcená voda")
        {
          mistoHP = -2;
          cil = aktivni;
        }

        // Same healing rule as Pekelný obřad, but it works for vlkodlak.
        if (jmenoK == "Zjevení")
        {
          x = 0;
          while (aktivni != jmenoP[x])
          {
            x++;
          }
          stavA = stavH[x];
          hpA = Convert.ToInt32(hpH[x]);
          zranA = zranH[x];
          rasaA = rasaH[x];
          if (rasaA == "vlkodlak")
          {
            if (aktivni != "modrak")
            {
              if (zranA >= hpA / 2 && stavA != "odhalen")
              {
                stavA = "odhalen";
                stavH[x] = stavA;
              }
            }
            if (stavA == "odhalen")
            {
              mistoHP = -zranA;
              cil = aktivni;
            }
          }
          cervenka.stav = stavH[0];
          zelenka.stav = stavH[1];
          modrak.stav = stavH[2];
          zlutka.stav = stavH[3];
        }

        // Reveals the active player, unless that player is Ursana.
        if (jmenoK == "Zrcadlo odčarování")
        {
          if (aktivni == "cervenka" && cervenka.jmeno != "Ursana") cervenka.stav = "odhalen";
          if (aktivni == "zelenka" && zelenka.jmeno != "Ursana") zelenka.stav = "odhalen";
          if (aktivni == "modrak" && modrak.jmeno != "Ursana") modrak.stav = "odhalen";
          if (aktivni == "zlutka" && zlutka.jmeno != "Ursana") zlutka.stav = "odhalen";
        }
        // A computer-run player chooses the target as Freya's ability does; modrak uses the
        // checked player. The chosen player's zraneni is set to exactly 7.
        if (jmenoK == "Krvavý úplněk")
        {
          if (aktivni != "modrak")
          {
            y = 0;
          x = 0;
          while (cil1 != jmenoP[y])
          {
            y++;
          }
          while (cil2 != jmenoP[x])
          {
            x++;
          }
          if (zranH[y] > zranH[x] && zranH[x] < 7)
          {
            cil = cil2;
          }
          else if (zranH[x] > zranH[y] && zranH[y] < 7)
          {
            cil = cil1;
          }
          else
          {
            x = 0;
            while (aktivni != jmenoP[x])
            {
              x++;
            }
            if (zranH[x] > 7)
              cil = aktivni;

          }
          }          

          switch (cil)
          {
            case "cervenka":
              cervenka.zraneni = 7;              
              break;
            case "zelenka":
              zelenka.zraneni = 7;              
              break;
            case "modrak":
              modrak.zraneni = 7;              
              break;
            case "zlutka":
              zlutka.zraneni = 7;              
              break;
          }
        }

        // Heals the roll of a d6 on another player. A computer-run player picks the first one who
        // is neither candidate nor itself; modrak may not pick itself.
        if (jmenoK == "Požehnání")
        {
          kostka = new Kostka(6);
          x = kostka.UK;
          y = 0;
          if (aktivni != "modrak")
          {
            cil = "";
            // Ends only when some entry in jmenoP passes the test, so at least one player must lie
            // outside the two candidates and the active player.
            while (cil == "")
          {
            if (jmenoP[y] != cil1 && jmenoP[y] != cil2 && jmenoP[y] != aktivni) cil = jmenoP[y];
            else y++;
          }
          }
          if (aktivni == "modrak" && cil == "modrak")
          {
            MessageBox.Show("Nemůžes cílovat sám sebe. Vyber si jiný cíl.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
          mistoHP = -x;          
        }

        // "nove_kolo" is read at Konec kola and keeps the turn with the same colour.
        if (jmenoK == "Utajené vědomosti")
        {
          odkladiste = "nove_kolo";
        }

        // Same healing rule as Pekelný obřad, but it is tied to the names Elena, Elektra, Ultima
        // and Ursana instead of a race.
        if (jmenoK == "Čokoláda")
        {
          x = 0;
          while (aktivni != jmenoP[x])
          {
            x++;
          }          
          stavA = stavH[x];
          hpA = Convert.ToInt32(hpH[x]);
          zranA = zranH[x];
          jmenoA = jmenoH[x];
          if (jmenoA == "Elena" || jmenoA == "Elektra" || jmenoA == "Ultima" || jmenoA == "Ursana")
          {
            if (aktivni != "modrak")
            {
              if (zranA >= hpA / 2 && stavA != "odhalen")
              {
                stavA = "odhalen";
                stavH[x] = stavA;
              }
            }
            if (stavA == "odhalen")
            {
              mistoHP = -zranA;
              cil = aktivni;
            }
          }
          cervenka.stav = stavH[0];
          zelenka.stav = stavH[1];
          modrak.stav = stavH[2];
          zlutka.stav = stavH[3];
        }

        // A revealed vlkodlak gains 2 utcH, and kopi remembers the bonus so that the row-10 steal
        // can undo it.
        if (jmenoK == "Longinovo kopí")
        {
          x = 0;
          while (aktivni != jmenoP[x])
          {
            x++;
          }          
          rasaA = rasaH[x];
          if (rasaA == "vlkodlak")
          {
            if (stavH[x] == "odhalen")
            {
              utcH[x] = utcH[x] + 2;
              kopi = 1;
            }
          }
          cervenka.utocneC = utcH[0];
          zelenka.utocneC = utcH[1];
          modrak.utocneC = utcH[2];
          zlutka.utocneC = utcH[3];
        }

        // Lowers the active player's utcH by 1.
        if (jmenoK == "Svaté roucho")
        {
          if (aktivni == "cervenka") utcH[0] = utcH[0] - 1;
          if (aktivni == "zelenka") utcH[1] = utcH[1] - 1;
          if (aktivni == "modrak") utcH[2] = utcH[2] - 1;
          if (aktivni == "zlutka") utcH[3] = utcH[3] - 1;
        }

        // Saves the three memory arrays changed by the green cards.
        cervenka.pametG = pametR[1];
        cervenka.pametB = pametR[2];
        cervenka.pametY = pametR[3];
        zelenka.pametR = pametG[0];
        zelenka.pametB = pametG[2];
        zelenka.pametY = pametG[3];
        zlutka.pametR = pametY[0];
        zlutka.pametG = pametY[1];
        zlutka.pametB = pametY[2];

        // Rebuilds the equipment labels from column 3 of both decks, so they always match
        // ownership. Each name is prefixed with ", ".
        itemR11.Text = "";
        itemG11.Text = "";
        itemB11.Text = "";
        itemY11.Text = "";
          for (int i = 0; i < 16; i++)
          {
          if (karta.modra[i, 3] == "cervenka") itemR11.Text = itemR11.Text + ", " + karta.modra[i, 0];
          if (karta.cervena[i, 3] == "cervenka") itemR11.Text = itemR11.Text + ", " + karta.cervena[i, 0];
          if (karta.modra[i, 3] == "zelenka") itemG11.Text = itemG11.Text + ", " + karta.modra[i, 0];
          if (karta.cervena[i, 3] == "zelenka") itemG11.Text = itemG11.Text + ", " + karta.cervena[i, 0];
          if (karta.modra[i, 3] == "modrak") itemB11.Text = itemB11.Text + ", " + karta.modra[i, 0];
          if (karta.cervena[i, 3] == "modrak") itemB11.Text = itemB11.Text + ", " + karta.cervena[i, 0];
          if (karta.modra[i, 3] == "zlutka") itemY11.Text = itemY11.Text + ", " + karta.modra[i, 0];
          if (karta.cervena[i, 3] == "zlutka") itemY11.Text = itemY11.Text + ", " + karta.cervena[i, 0];
        }

          // Card and theft effects on utcH are saved here, before damage is applied.
          cervenka.utocneC = utcH[0];
          zelenka.utocneC = utcH[1];
          modrak.utocneC = utcH[2];
          zlutka.utocneC = utcH[3];

          // Applies mistoHP to the target and figurkaHP to the active player, then moves their
          // markers.
          switch (cil)
          {
            case "cervenka":
              cervenka.zraneni = cervenka.zraneni + mistoHP;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              red_hp.Location = new Point(zacatek.hp_rx, zraneni.y);
              break;
            case "zelenka":
              zelenka.zraneni = zelenka.zraneni + mistoHP;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              green_hp.Location = new Point(zacatek.hp_gx, zraneni.y);
              break;
            case "modrak":
              modrak.zraneni = modrak.zraneni + mistoHP;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              blue_hp.Location = new Point(zacatek.hp_bx, zraneni.y);
              break;
            case "zlutka":
              zlutka.zraneni = zlutka.zraneni + mistoHP;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              yellow_hp.Location = new Point(zacatek.hp_yx, zraneni.y);
              break;
          }

          switch (aktivni)
          {
            case "cervenka":
              cervenka.zraneni = cervenka.zraneni + figurkaHP;
              zraneni = new Zraneni(aktivni, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              red_hp.Location = new Point(zacatek.hp_rx, zraneni.y);
              break;
            case "zelenka":
              zelenka.zraneni = zelenka.zraneni + figurkaHP;
              zraneni = new Zraneni(aktivni, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              green_hp.Location = new Point(zacatek.hp_gx, zraneni.y);
              break;
            case "modrak":
              modrak.zraneni = modrak.zraneni + figurkaHP;
              zraneni = new Zraneni(aktivni, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              blue_hp.Location = new Point(zacatek.hp_bx, zraneni.y);
              break;
            case "zlutka":
              zlutka.zraneni = zlutka.zraneni + figurkaHP;
              zraneni = new Zraneni(aktivni, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              yellow_hp.Location = new Point(zacatek.hp_yx, zraneni.y);
              break;
          }

          // Redraws all four markers after an effect that hit several players.
          if (cil == "all")
          {
            cil = "cervenka";
            zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
            red_hp.Location = new Point(zacatek.hp_rx, zraneni.y);
            cil = "zelenka";
            zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
            green_hp.Location = new Point(zacatek.hp_gx, zraneni.y);
            cil = "modrak";
            zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
            blue_hp.Location = new Point(zacatek.hp_bx, zraneni.y);
            cil = "zlutka";
            zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
            yellow_hp.Location = new Point(zacatek.hp_yx, zraneni.y);
          }
          // Healing may leave zraneni below zero; it is clamped to 0 after the markers were
          // placed.
          if (cervenka.zraneni < 0) cervenka.zraneni = 0;
          if (zelenka.zraneni < 0) zelenka.zraneni = 0;
          if (modrak.zraneni < 0) modrak.zraneni = 0;
          if (zlutka.zraneni < 0) zlutka.zraneni = 0;
          // kontrola vyřazení
          zraneni = new Zraneni(Convert.ToInt32(cervenka.zivoty), Convert.ToInt32(zelenka.zivoty), 
            Convert.ToInt32(modrak.zivoty), Convert.ToInt32(zlutka.zivoty), 
            cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
          // Same elimination check and equipment discard as in the movement phase.
          vysledek = zraneni.vysledek;

          if (vysledek != "")
          {
            // vyřazený hráč odkládá své vybavení
            if (vysledek == "Červenka" && cervenka.stav != "vyrazen")
            {
              red.Location = new Point(zacatek.f_rx, zacatek.f_y);
              red_hp.Location = new Point(zacatek.f_rx, zacatek.f_y);
              cervenka.stav = "vyrazen";
              cervenka.misto = "N/A";
              cervenka.loviste = "N/A";
              for (int i = 10; i < 16; i++)
              {
                if (karta.modra[i, 3] == "cervenka") karta.modra[i, 3] = "1";
                if (karta.cervena[i, 3] == "cervenka") karta.cervena[i, 3] = "1";
              }
              MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (vysledek == "Zelenka" && zelenka.stav != "vyrazen")
            {
              green.Location = new Point(zacatek.f_gx, zacatek.f_y);
              green_hp.Location = new Point(zacatek.f_gx, zacatek.f_y);
              zelenka.stav = "vyrazen";
              zelenka.misto = "N/A";
              zelenka.loviste = "N/A";
              for (int i = 10; i < 16; i++)
              {
                if (karta.modra[i, 3] == "zelenka") karta.modra[i, 3] = "1";
                if (karta.cervena[i, 3] == "zelenka") karta.cervena[i, 3] = "1";
              }
              MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (vysledek == "Modrák" && modrak.stav != "vyrazen")
            {
              blue.Location = new Point(zacatek.f_bx, zacatek.f_y);
              blue_hp.Location = new Point(zacatek.f_bx, zacatek.f_y);
              modrak.stav = "vyrazen";
              modrak.misto = "N/A";
              modrak.loviste = "N/A";
              for (int i = 10; i < 16; i++)
              {
                if (karta.modra[i, 3] == "modrak") karta.modra[i, 3] = "1";
                if (karta.cervena[i, 3] == "modrak") karta.cervena[i, 3] = "1";
              }
              MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (vysledek == "Žluťka" && zlutka.stav != "vyrazen")
            {
              yellow.Location = new Point(zacatek.f_yx, zacatek.f_y);
              yellow_hp.Location = new Point(zacatek.f_yx, zacatek.f_y);
              zlutka.stav = "vyrazen";
              zlutka.misto = "N/A";
              zlutka.loviste = "N/A";
              for (int i = 10; i < 16; i++)
              {
                if (karta.modra[i, 3] == "zlutka") karta.modra[i, 3] = "1";
                if (karta.cervena[i, 3] == "zlutka") karta.cervena[i, 3] = "1";
              }
              MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
          }

          // Goes on to the fight, clearing the dice and radio choices for the next input.
          fazovac.Text = "Boj";
          sestka.Text = "0";
          ctyrka.Text = "0";
          hr1.Checked = false;
          hr2.Checked = false;
          hr3.Checked = false;
          hr4.Checked = false;
          stavB.Text = modrak.stav;
      }
      else if (fazovac.Text == "Boj")
      {
        // Fight phase. It checks whether a fight may happen at all, picks and checks the target,
        // resolves the attack and the area and counter effects, then checks eliminations.
        cil = "";
        cil1 = "";
        cil2 = "";
        x = 0;
        y = 0;
        while (aktivni != jmenoP[x])
        {
          x++;
        }
        // A non-empty chybka from Error(pocet_tahu) ends the turn without a fight. The message is
        // shown only if modrak had picked a target.
        Error any = new Error(pocet_tahu);
        if (any.chybka != "")
        {
          fazovac.Text = "Konec kola";
          if (aktivni == "modrak" && (hr1.Checked || hr2.Checked || hr3.Checked))
          {
            MessageBox.Show(any.chybka, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            hr1.Checked = false;
            hr2.Checked = false;
            hr4.Checked = false;
          }
        }
        else
        {
          // Pohyb gives each player's hunting ground from their place. Who can reach whom depends
          // on these values.
          pohyb = new Pohyb(cervenka.misto, zelenka.misto, modrak.misto, zlutka.misto);
          cervenka.loviste = pohyb.lokaceR;
          zelenka.loviste = pohyb.lokaceG;
          modrak.loviste = pohyb.lokaceB;
          zlutka.loviste = pohyb.lokaceY;
          // The holder of the red row-15 card skips this reach check. For everyone else, nobody in
          // reach ends the turn.
          if (aktivni != karta.cervena[15, 3])
          {
            any = new Error(aktivni, cervenka.loviste, zelenka.loviste, modrak.loviste, zlutka.loviste);
            if (any.chybka != "")
            {
              fazovac.Text = "Konec kola";
              if (aktivni == "modrak" && (hr1.Checked || hr2.Checked || hr3.Checked))
              {
                MessageBox.Show(any.chybka, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                hr1.Checked = false;
                hr2.Checked = false;
                hr3.Checked = false;
                hr4.Checked = false;
              }
              return;
            }
          }


          // modrak attacks only with a target checked and both dice labels valid.
          if (aktivni == "modrak" && (hr1.Checked || hr2.Checked || hr3.Checked || hr4.Checked))
          {
            any = new Error(sestka.Text, ctyrka.Text);
            if (any.chybka != "")
            {
              MessageBox.Show(any.chybka, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
              return;
            }
            // hr3 is modrak itself, so it is not read here; the block below rejects it.
            if (hr1.Checked) cil = "cervenka";
            if (hr2.Checked) cil = "zelenka";
            if (hr4.Checked) cil = "zlutka";
            if (cil != "") {
              while (cil != jmenoP[y])
              {
                y++;
              }
            }
            if (hr3.Checked)
            {
              any = new Error();
              MessageBox.Show(any.chybka, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
              sestka.Text = "0";
              ctyrka.Text = "0";
              hr3.Checked = false;
              return;
            }

            // Checks that the chosen target is in reach, passing the holder of the red row-15
            // card.
            any = new Error(aktivni, cil, cervenka.loviste, zelenka.loviste, modrak.loviste, zlutka.loviste, karta.cervena[15,3]);
            if (any.chybka != "")
            {
              MessageBox.Show(any.chybka, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
              hr1.Checked = false;
              hr2.Checked = false;
              hr4.Checked = false;
              return;
            }
            // The row-0 blue card can forbid this target. A message aborts the click.
            any = new Error(aktivni, cil, karta.modra[0,3]);
            if (any.chybka != "")
            {
              MessageBox.Show(any.chybka, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
              return;
            }
          }
          else if (aktivni != "modrak")
          {        
          // A computer-run player starts from its two memory candidates. If neither can be
          // reached, the turn ends.
          cil1 = cilHled.cil1;
          cil2 = cilHled.cil2;
          // pokud není na dosah žádný cíl, kolo končí
          any = new Error(aktivni, cil1, cil2, cervenka.loviste, zelenka.loviste, modrak.loviste, zlutka.loviste, karta.cervena[15, 3]);
          if (any.chybka != "")
          {
             fazovac.Text = "Konec kola";
             return;
          }

          // A candidate forbidden by the row-0 blue card is dropped by clearing it to "".
          any = new Error(aktivni, cil1, karta.modra[0, 3]);
          if(any.chybka != "")
          {
            cil1 = "";
          }

          any = new Error(aktivni, cil2, karta.modra[0, 3]);
          if(any.chybka != "")
          {
            cil2 = "";
          }         

          // cilZran chooses by damage, and cilLov confirms reach. If it returns a different
          // player, cil2 is tried instead. A null result becomes "", meaning no attack target.
          cilZran = new Boj(cil1, cil2, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
          cil = cilZran.cil;
          cilLov = new Boj(cil, aktivni, cervenka.loviste, zelenka.loviste, modrak.loviste, zlutka.loviste, karta.cervena[15, 3]);
          if (cilLov.cil != cil) cilLov = new Boj(cil2, aktivni, cervenka.loviste, zelenka.loviste, modrak.loviste, zlutka.loviste, karta.cervena[15, 3]);
          cil = cilLov.cil;
            if(cil == null) cil = "";
          if (cil != "")
          {
            while (cil != jmenoP[y])
            {
              y++;
            }
          }                     
          // Computer-run players roll both dice for the attack here.
          kostka = new Kostka(6);
          sestka.Text = Convert.ToString(kostka.UK);
          kostka = new Kostka(4);
          ctyrka.Text = Convert.ToString(kostka.UK);
        }
        // The holder of the row-10 blue card gains +2 utcH once, if it is a revealed vlkodlak.
        // kopi stops the bonus from being added again on later fights.
        if (aktivni == karta.modra[10,3] && kopi == 0)
        {
          rasaA = rasaH[x];
          if (rasaA == "vlkodlak")
          {
            if (stavH[x] == "odhalen")
            {
              utcH[x] = utcH[x] + 2;
              kopi = 1;
            }
          }
          cervenka.utocneC = utcH[0];
          zelenka.utocneC = utcH[1];
          modrak.utocneC = utcH[2];
          zlutka.utocneC = utcH[3];
        }

        // Valeria se při útoku odhalí
        if (aktivni != "modrak")
          {
            // Valeria always reveals herself when a computer-run player attacks with her.
            if (jmenoH[x] == "Valeria" && stavH[x] != "odhalen") stavH[x] = "odhalen";
            cervenka.stav = stavH[0];
            zelenka.stav = stavH[1];
            modrak.stav = stavH[2];
            zlutka.stav = stavH[3];
          }

        // útok jen se čtyřstěnnou kostkou
        if (aktivni == karta.cervena[14, 3] || (jmenoH[x] == "Valeria" && stavH[x] == "odhalen" && schopH[x] == 0))
        {
          // The red row-14 holder, and a revealed Valeria with her ability unused, attack with the
          // four-sided die only; "0" stands in the six-sided slot.
          masakr = new Boj(aktivni, ctyrka.Text, "0", cervenka.utocneC, zelenka.utocneC, modrak.utocneC, zlutka.utocneC);
        }
          else
          {
            masakr = new Boj(aktivni, sestka.Text, ctyrka.Text, cervenka.utocneC, zelenka.utocneC, modrak.utocneC, zlutka.utocneC);
          }

        // Only modrak's own attacks show the result text.
        if (aktivni == "modrak" && (hr1.Checked || hr2.Checked || hr3.Checked || hr4.Checked))
        {
          MessageBox.Show(masakr.vysledek, "Výsledek útoku", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

          // po úspěšném útoku se Viktor odhalí
          if (aktivni != "modrak" && jmenoH[x] == "Viktor" && masakr.vysledek == "Tvůj útok byl úspěšný" && stavH[x] != "odhalen")
          {
            // A computer-run Viktor reveals himself after a successful attack, recognised by the
            // exact result text.
            stavH[x] = "odhalen";
            cervenka.stav = stavH[0];
            zelenka.stav = stavH[1];
            modrak.stav = stavH[2];
            zlutka.stav = stavH[3];
          }
          // odhalený Viktor se úspěšným útokem vyléčí
          if (jmenoH[x] == "Viktor" && masakr.vysledek == "Tvůj útok byl úspěšný" && stavH[x] == "odhalen" && schopH[x] == 0)
          {
            // A revealed Viktor with his ability unused heals 2 after a successful attack. The
            // change goes through zranH, which is copied back at once.
            zranH[x] = zranH[x] - 2;
            cervenka.zraneni = zranH[0];
            zelenka.zraneni = zranH[1];
            modrak.zraneni = zranH[2];
            zlutka.zraneni = zranH[3];
          }

          // útok zasáhne všechny na stejném lovišti
          zranA = 0;
          // The red row-10 holder hits everyone else on the target's hunting ground for masakr.z.
          // The row-0 blue holder cancels that hit with an equal negative zranA.
          if (cilLov != null)
          {
            if (aktivni == karta.cervena[10, 3])
            {
              if (cervenka.loviste == cilLov.lovisteA && aktivni != "cervenka")
              {
                zranA = karta.modra[0, 3] == "cervenka" ? -masakr.z : 0;
                cervenka.zraneni = cervenka.zraneni + masakr.z + zranA;
              }
              if (zelenka.loviste == cilLov.lovisteA && aktivni != "zelenka")
              {
                zranA = karta.modra[0, 3] == "zelenka" ? -masakr.z : 0;
                zelenka.zraneni = zelenka.zraneni + masakr.z + zranA;
              }
              if (modrak.loviste == cilLov.lovisteA && aktivni != "modrak")
              {
                zranA = karta.modra[0, 3] == "modrak" ? -masakr.z : 0;
                modrak.zraneni = modrak.zraneni + masakr.z + zranA;
              }
              if (zlutka.loviste == cilLov.lovisteA && aktivni != "zlutka")
              {
                zranA = karta.modra[0, 3] == "zlutka" ? -masakr.z : 0;
                zlutka.zraneni = zlutka.zraneni + masakr.z + zranA;
              }
              // With "all", the single-target switch below is skipped and every marker is redrawn
              // instead.
              cil = "all";
            }
          }

          // Adds masakr.z to the target's zraneni. The row-14 blue holder takes 1 less, never
          // below 0. Example: z = 3 gives 2, and z = 0 stays 0.
          switch (cil)
          {
            case "cervenka":
              if (karta.modra[14, 3] == "cervenka")
              {
                zranA = masakr.z - 1;
                if (zranA < 0) zranA = 0;
                cervenka.zraneni = cervenka.zraneni + zranA;
              }
              else cervenka.zraneni = cervenka.zraneni + masakr.z;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              red_hp.Location = new Point(zacatek.hp_rx, zraneni.y);
              break;
            case "zelenka":
              if (karta.modra[14, 3] == "zelenka")
              {
                zranA = masakr.z - 1;
                if (zranA < 0) zranA = 0;
                zelenka.zraneni = zelenka.zraneni + zranA;
              }
              else zelenka.zraneni = zelenka.zraneni + masakr.z;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              green_hp.Location = new Point(zacatek.hp_gx, zraneni.y);
              break;
            case "modrak":
              if (karta.modra[14, 3] == "modrak")
              {
                zranA = masakr.z - 1;
                if (zranA < 0) zranA = 0;
                modrak.zraneni = modrak.zraneni + zranA;
              }
              else modrak.zraneni = modrak.zraneni + masakr.z;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              blue_hp.Location = new Point(zacatek.hp_bx, zraneni.y);
              break;
            case "zlutka":
              if (karta.modra[14, 3] == "zlutka")
              {
                zranA = masakr.z - 1;
                if (zranA < 0) zranA = 0;
                zlutka.zraneni = zlutka.zraneni + zranA; 
              }
              else zlutka.zraneni = zlutka.zraneni + masakr.z;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              yellow_hp.Location = new Point(zacatek.hp_yx, zraneni.y);
              break;
          }
          if (cil == "all")
          {
            cil = "cervenka";
            // In an area hit, the row-14 blue holder gets 1 back after taking the full z.
            if (karta.modra[14, 3] == cil) cervenka.zraneni = cervenka.zraneni - 1;
            zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
            red_hp.Location = new Point(zacatek.hp_rx, zraneni.y);
            cil = "zelenka";
            if (karta.modra[14, 3] == cil) zelenka.zraneni = zelenka.zraneni - 1;
            zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
            green_hp.Location = new Point(zacatek.hp_gx, zraneni.y);
            cil = "modrak";
            if (karta.modra[14, 3] == cil) modrak.zraneni = modrak.zraneni - 1;
            zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
            blue_hp.Location = new Point(zacatek.hp_bx, zraneni.y);
            cil = "zlutka";
            if (karta.modra[14, 3] == cil) zlutka.zraneni = zlutka.zraneni - 1;
            zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
            yellow_hp.Location = new Point(zacatek.hp_yx, zraneni.y);
            cil = "all";
          } 

          // Redraws the attacker's marker, which Viktor's healing may have changed.
          switch (aktivni)
          {
            case "cervenka":
              zraneni = new Zraneni(aktivni, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              red_hp.Location = new Point(zacatek.hp_rx, zraneni.y);
              break;
            case "zelenka":
              zraneni = new Zraneni(aktivni, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              green_hp.Location = new Point(zacatek.hp_gx, zraneni.y);
              break;
            case "modrak":
              zraneni = new Zraneni(aktivni, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              blue_hp.Location = new Point(zacatek.hp_bx, zraneni.y);
              break;
            case "zlutka":
              zraneni = new Zraneni(aktivni, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              yellow_hp.Location = new Point(zacatek.hp_yx, zraneni.y);
              break;
          }
        // protiútok postavy Wren
        if (cil == jmenoP[y] && jmenoH[y] == "Wren" && schopH[y] == 0 && stavH[y] != "vyrazen")
        {
          // A Wren who is attacked with her ability unused strikes back at once. She reveals
          // herself, and all memories learn her race.
          if (stavH[y] != "odhalen")
          {
            stavH[y] = "odhalen";
            pametR[y] = rasaH[y];
            pametG[y] = rasaH[y];
            pametY[y] = rasaH[y];
          }
          // Swaps the roles so the attack code runs with Wren as attacker. The row-0 blue check
          // may still cancel the target.
          cil = aktivni;
          aktivni = jmenoP[y];
          any = new Error(aktivni, cil, karta.modra[0, 3]);
          if (any.chybka != "")
          {
            cil = "";
          }
          kostka = new Kostka(6);
          sestka.Text = Convert.ToString(kostka.UK);
          kostka = new Kostka(4);
          ctyrka.Text = Convert.ToString(kostka.UK);
          // útok jen se čtyřstěnnou kostkou
          if (aktivni == karta.cervena[14, 3])
          {
            // Wren holding the red row-14 card strikes back with the four-sided die only.
            sestka.Text = "0";
            masakr = new Boj(aktivni, ctyrka.Text, sestka.Text, cervenka.utocneC, zelenka.utocneC, modrak.utocneC, zlutka.utocneC);
          }
          else
          {
            masakr = new Boj(aktivni, sestka.Text, ctyrka.Text, cervenka.utocneC, zelenka.utocneC, modrak.utocneC, zlutka.utocneC);
          }
          switch (cil)
          {
            case "cervenka":
              if (karta.modra[14, 3] == cil)
              {
                zranA = masakr.z - 1;
                if (zranA < 0) zranA = 0;
                cervenka.zraneni = cervenka.zraneni + zranA;
              }
              else cervenka.zraneni = cervenka.zraneni + masakr.z;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              red_hp.Location = new Point(zacatek.hp_rx, zraneni.y);
              break;
            case "zelenka":
              if (karta.modra[14, 3] == cil)
              {
                zranA = masakr.z - 1;
                if (zranA < 0) zranA = 0;
                zelenka.zraneni = zelenka.zraneni + zranA;
              }
              else zelenka.zraneni = zelenka.zraneni + masakr.z;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              green_hp.Location = new Point(zacatek.hp_gx, zraneni.y);
              break;
            case "modrak":
              if (karta.modra[14, 3] == cil)
              {
                zranA = masakr.z - 1;
                if (zranA < 0) zranA = 0;
                modrak.zraneni = modrak.zraneni + zranA;
              }
              else modrak.zraneni = modrak.zraneni + masakr.z;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              blue_hp.Location = new Point(zacatek.hp_bx, zraneni.y);
              break;
            case "zlutka":
              if (karta.modra[14, 3] == cil)
              {
                zranA = masakr.z - 1;
                if (zranA < 0) zranA = 0;
                zlutka.zraneni = zlutka.zraneni + zranA;
              }
              else zlutka.zraneni = zlutka.zraneni + masakr.z;
              zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
              yellow_hp.Location = new Point(zacatek.hp_yx, zraneni.y);
              break;
          }
          // Writes back the arrays changed by the counter-attack before the roles are undone.
          cervenka.stav = stavH[0];
          zelenka.stav = stavH[1];
          modrak.stav = stavH[2];
          zlutka.stav = stavH[3];
          cervenka.schop = schopH[0];
          zelenka.schop = schopH[1];
          modrak.schop = schopH[2];
          zlutka.schop = schopH[3];
          cervenka.pametG = pametR[1];
          cervenka.pametB = pametR[2];
          cervenka.pametY = pametR[3];
          zelenka.pametR = pametG[0];
          zelenka.pametB = pametG[2];
          zelenka.pametY = pametG[3];
          zlutka.pametR = pametY[0];
          zlutka.pametG = pametY[1];
          zlutka.pametB = pametY[2];
          // Makes the original attacker active again. After the swap, cil holds that attacker's
          // key.
          aktivni = cil;
        }

          zraneni = new Zraneni(Convert.ToInt32(cervenka.zivoty), Convert.ToInt32(zelenka.zivoty), 
            Convert.ToInt32(modrak.zivoty), Convert.ToInt32(zlutka.zivoty), 
            cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
          // Same elimination check and discard as in the earlier phases.
          vysledek = zraneni.vysledek;

          if (vysledek != "")
          {
            // vyřazený hráč odkládá své vybavení
            if (vysledek == "Červenka" && cervenka.stav != "vyrazen")
            {
              red.Location = new Point(zacatek.f_rx, zacatek.f_y);
              red_hp.Location = new Point(zacatek.f_rx, zacatek.f_y);
              cervenka.stav = "vyrazen";
              cervenka.misto = "N/A";
              cervenka.loviste = "N/A";
              for (int i = 10; i < 16; i++)
              {
                if (karta.modra[i, 3] == "cervenka") karta.modra[i, 3] = "1";
                if (karta.cervena[i, 3] == "cervenka") karta.cervena[i, 3] = "1";
              }
              MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (vysledek == "Zelenka" && zelenka.stav != "vyrazen")
            {
              green.Location = new Point(zacatek.f_gx, zacatek.f_y);
              green_hp.Location = new Point(zacatek.f_gx, zacatek.f_y);
              zelenka.stav = "vyrazen";
              zelenka.misto = "N/A";
              zelenka.loviste = "N/A";
              for (int i = 10; i < 16; i++)
              {
                if (karta.modra[i, 3] == "zelenka") karta.modra[i, 3] = "1";
                if (karta.cervena[i, 3] == "zelenka") karta.cervena[i, 3] = "1";
              }
              MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (vysledek == "Modrák" && modrak.stav != "vyrazen")
            {
              blue.Location = new Point(zacatek.f_bx, zacatek.f_y);
              blue_hp.Location = new Point(zacatek.f_bx, zacatek.f_y);
              modrak.stav = "vyrazen";
              modrak.misto = "N/A";
              modrak.loviste = "N/A";
              for (int i = 10; i < 16; i++)
              {
                if (karta.modra[i, 3] == "modrak") karta.modra[i, 3] = "1";
                if (karta.cervena[i, 3] == "modrak") karta.cervena[i, 3] = "1";
              }
              MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            if (vysledek == "Žluťka" && zlutka.stav != "vyrazen")
            {
              yellow.Location = new Point(zacatek.f_yx, zacatek.f_y);
              yellow_hp.Location = new Point(zacatek.f_yx, zacatek.f_y);
              zlutka.stav = "vyrazen";
              zlutka.misto = "N/A";
              zlutka.loviste = "N/A";
              for (int i = 10; i < 16; i++)
              {
                if (karta.modra[i, 3] == "zlutka") karta.modra[i, 3] = "1";
                if (karta.cervena[i, 3] == "zlutka") karta.cervena[i, 3] = "1";
              }
              MessageBox.Show("Hráč " + vysledek + " byl vyřazen ze hry.", "Hráč vyřazen", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
          }

          // The row-11 blue holder takes all cards of a target it eliminated. The loop stops at 3,
          // so a cil of "all" or "" checks zlutka's entry.
          if (aktivni == karta.modra[11, 3])
          {
            x = 0;
            while (x < 3 && cil != jmenoP[x])
            {
              x++;
            }
            if (stavH[x] == "vyrazen")
            {
              for (y = 0; y < 16; y++)
              {
                if (karta.modra[y, 3] == cil) karta.modra[y, 3] = aktivni;
                if (karta.cervena[y, 3] == cil) karta.cervena[y, 3] = aktivni;
              }
            }
          }
          // The next click ends the turn and picks the following player.
          fazovac.Text = "Konec kola";
        }
      }
      else if (fazovac.Text == "Konec kola")
      {
          // End of turn. It clears the inputs, checks for a winner, and hands the turn to the next
          // colour.
          hr1.Checked = false;
          hr2.Checked = false;
          hr3.Checked = false;
          hr4.Checked = false;
          fazovac.Text = "Pohyb";
          sestka.Text = "0";
          ctyrka.Text = "0";
          // Utajené vědomosti left "nove_kolo", so the next colour is the current player's own and
          // the same player moves again.
          if (odkladiste == "nove_kolo")
      {
            barvaN = barvaA;
      }

        // Counts the eliminated players of each race. A count of exactly 2 for either race
        // announces the winning side.
        int pocet_upiru = 0, pocet_vlkodlaku = 0;
        if (cervenka.stav == "vyrazen" && cervenka.rasa == "upír") pocet_upiru++;
        if (cervenka.stav == "vyrazen" && cervenka.rasa == "vlkodlak") pocet_vlkodlaku++;
        if (zelenka.stav == "vyrazen" && zelenka.rasa == "upír") pocet_upiru++;
        if (zelenka.stav == "vyrazen" && zelenka.rasa == "vlkodlak") pocet_vlkodlaku++;
        if (modrak.stav == "vyrazen" && modrak.rasa == "upír") pocet_upiru++;
        if (modrak.stav == "vyrazen" && modrak.rasa == "vlkodlak") pocet_vlkodlaku++;
        if (zlutka.stav == "vyrazen" && zlutka.rasa == "upír") pocet_upiru++;
        if (zlutka.stav == "vyrazen" && zlutka.rasa == "vlkodlak") pocet_vlkodlaku++;
          pocet_vyrazenych = pocet_upiru + pocet_vlkodlaku;
        
        if (pocet_upiru == 2)
        {
          MessageBox.Show("Všichni upíři byli vyřazeni. Vyhráli vlkodlaci.", "Konec hry", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        else if (pocet_vlkodlaku == 2)
        {
          MessageBox.Show("Všichni vlkodlaci byli vyřazeni. Vyhráli upíři.", "Konec hry", MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
        

        // Turn hand-over: the new ForeColor is matched to a player below, and an eliminated player
        // is skipped as at the start of potvrd.
        fazovac.ForeColor = barvaN;

      if (fazovac.ForeColor == Color.Navy && modrak.stav != "vyrazen")
      {
        aktivni = "modrak";
        barvaN = modrak.barvaN;
        barvaA = modrak.barvaA;
      }
      else if (fazovac.ForeColor == Color.Navy && modrak.stav == "vyrazen")
      {
        fazovac.Text = "Pohyb";
        fazovac.ForeColor = modrak.barvaN;
        blue.Location = new Point(zacatek.f_bx, zacatek.f_y);
        blue_hp.Location = new Point(zacatek.f_bx, zacatek.f_y);
        sestka.Text = "0";
        ctyrka.Text = "0";
        return;
      }
     
      if (fazovac.ForeColor == Color.Red && cervenka.stav != "vyrazen")
      {
        aktivni = "cervenka";
        barvaN = cervenka.barvaN;
        barvaA = cervenka.barvaA;
      }
      else if (fazovac.ForeColor == Color.Red && cervenka.stav == "vyrazen")
      {
        fazovac.Text = "Pohyb";
        fazovac.ForeColor = cervenka.barvaN;
        red.Location = new Point(zacatek.f_rx, zacatek.f_y);
        red_hp.Location = red.Location;
        sestka.Text = "0";
        ctyrka.Text = "0";
        return;
      }
      
      if (fazovac.ForeColor == Color.Green && zelenka.stav != "vyrazen")
      {
        aktivni = "zelenka";
        barvaN = zelenka.barvaN;
        barvaA = zelenka.barvaA;
      }
      else if (fazovac.ForeColor == Color.Green && zelenka.stav == "vyrazen")
      {
        fazovac.Text = "Pohyb";
        fazovac.ForeColor = zelenka.barvaN;
        green.Location = new Point(zacatek.f_gx, zacatek.f_y);
        green_hp.Location = new Point(zacatek.f_gx, zacatek.f_y);
        sestka.Text = "0";
        ctyrka.Text = "0";
        return;
      }
      
      if (fazovac.ForeColor == Color.Coral && zlutka.stav != "vyrazen")
      {
        aktivni = "zlutka";
        barvaN = zlutka.barvaN;
        barvaA = zlutka.barvaA;
      }
      else if (fazovac.ForeColor == Color.Coral && zlutka.stav == "vyrazen")
      {
        fazovac.Text = "Pohyb";
        sestka.Text = "0";
        ctyrka.Text = "0";
        fazovac.ForeColor = zlutka.barvaN;
        yellow.Location = new Point(zacatek.f_yx, zacatek.f_y);
        yellow_hp.Location = new Point(zacatek.f_yx, zacatek.f_y);
        return;
      }
      
      // Shows modrak's current stav after the turn change.
      stavB.Text = modrak.stav;
      }
    }

    /// <summary>
    /// The first click reveals modrak and tells all three computer-run memories its race. Later
    /// clicks, while the button reads "Použij schopnost", use modrak's ability in the movement or
    /// fight phase.
    /// </summary>
    private void OdhSchop_Click(object sender, EventArgs e)
    {
      // The button text changes with the reveal. The ability branches below test for the new text,
      // so revealing must come first.
      if (modrak.stav == "zahalen")
      {
        modrak.stav = "odhalen";
        OdhSchop.Text = "Použij schopnost";
        cervenka.pametB = modrak.rasa;
        zelenka.pametB = modrak.rasa;
        zlutka.pametB = modrak.rasa;
        stavB.Text = modrak.stav;
      }
      else
      {
        // Abilities are tied to modrak's turn. The target is read from the radio buttons, and hr3
        // (modrak) is never set as cil here.
        if (aktivni == "modrak" && OdhSchop.Text == "Použij schopnost")
        {
          string[] jmenoP = new string[4] { "cervenka", "zelenka", "modrak", "zlutka" };
          string[] mistoH = new string[4] { cervenka.misto, zelenka.misto, modrak.misto, zlutka.misto };
          int[] schopH = new int[4] { cervenka.schop, zelenka.schop, modrak.schop, zlutka.schop };
          cil = "";
          x = 0;
          y = 0;
          mistoHP = 0;
          if (hr1.Checked) cil = "cervenka";
          if (hr2.Checked) cil = "zelenka";
          if (hr4.Checked) cil = "zlutka";
          // Ultima and Elektra cannot be used without a checked target.
          if (cil == "" && (modrak.jmeno == "Ultima" || modrak.jmeno == "Elektra"))
          {
            MessageBox.Show("Nebyl zvolen cil schopnosti.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
          }
          // Pohybová schopnost pro Modráka
          if (fazovac.Text == "Začátek hry" || fazovac.Text == "Pohyb")
          {
            // Ultima deals 2 to a target standing on "hrbitov". Choosing modrak itself, or a
            // target elsewhere, aborts the click.
            if (modrak.jmeno == "Ultima" && modrak.schop == 0 && modrak.stav != "vyrazen")
            {
              if (hr3.Checked)
              {
                Error any = new Error();
                MessageBox.Show(any.chybka, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                hr3.Checked = false;
                return;
              }
              while (cil != jmenoP[y])
              {
                y++;
              }
              if (mistoH[y] == "hrbitov") mistoHP = 2;
              else
              {
                MessageBox.Show("Vybraný cíl se nenachází na hřbitově. Vyber jiný.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
              }
            }
            // Fenrir takes the six-sided label as damage and Gabrin the four-sided one; the other
            // label is set to "0". If the used label is also "0", no roll was made and the click
            // is aborted.
            if ((modrak.jmeno == "Fenrir" || modrak.jmeno == "Gabrin") && modrak.schop == 0 && modrak.stav != "vyrazen")
            {
              switch (modrak.jmeno)
              {
                case "Fenrir":
                  x = Convert.ToInt32(sestka.Text);
                  ctyrka.Text = "0";
                  break;
                case "Gabrin":
                  x = Convert.ToInt32(ctyrka.Text);
                  sestka.Text = "0";
                  break;
              }
              if(sestka.Text == "0" && ctyrka.Text == "0")
              {
                MessageBox.Show("Nebylo hozeno kostkou pro urceni zranění cíle.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
              }
              // Damage happens only while modrak is revealed and unused. The ability is marked
              // used, and the amount is applied by the switch below.
              if (cil != "" && modrak.stav == "odhalen" && modrak.schop == 0)
              {
                mistoHP = x;
                modrak.schop = 1;
                MessageBox.Show("Cil " + cil + " byl zraněn za: " + x + " životů.", "Výsledek", MessageBoxButtons.OK, MessageBoxIcon.Information);
              }
            }
            // Freya sets the target's zraneni to exactly 7 and leaves mistoHP at 0.
            if (modrak.jmeno == "Freya" && modrak.schop == 0 && modrak.stav != "vyrazen")
            {
              if (cil != "" && modrak.stav == "odhalen")
              {
                switch (cil)
                {
                  case "cervenka":
                    cervenka.zraneni = 7;
                    break;
                  case "zelenka":
                    zelenka.zraneni = 7;
                    break;
                  case "modrak":
                    modrak.zraneni = 7;
                    break;
                  case "zlutka":
                    zlutka.zraneni = 7;
                    break;
                }
                mistoHP = 0;
                modrak.schop = 1;
              }
              if (cil == "modrak")
                MessageBox.Show("Byl jsi zraněn schopností hráče " + aktivni, "Schopnost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
              else
                MessageBox.Show("Hrac " + cil + " byl zasažen schopností hráče " + aktivni, "Schopnost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Elektra marks the target's ability and her own as used; a target whose ability is
            // already used is refused. Only the three other players' schop values are written
            // back.
            if (modrak.jmeno == "Elektra" && modrak.schop == 0 && modrak.stav != "vyrazen")
            {
              y = 0;
              while (cil != jmenoP[y])
              {
                y++;
              }
              if (schopH[y] == 1)
              {
                MessageBox.Show("Zvolený cíl má již vyčerpanou schopnost. Vyber někoho jiného.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
              }
              if (schopH[y] == 0)
              {
                schopH[y] = 1;
                modrak.schop = 1;
              }
              cervenka.schop = schopH[0];
              zelenka.schop = schopH[1];
              zlutka.schop = schopH[3];
            }
            // Applies mistoHP to the target and moves its marker. With 0, only the marker is
            // redrawn.
            switch (cil)
            {
              case "cervenka":
                cervenka.zraneni = cervenka.zraneni + mistoHP;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                red_hp.Location = new Point(zacatek.hp_rx, zraneni.y);
                break;
              case "zelenka":
                zelenka.zraneni = zelenka.zraneni + mistoHP;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                green_hp.Location = new Point(zacatek.hp_gx, zraneni.y);
                break;
              case "modrak":
                modrak.zraneni = modrak.zraneni + mistoHP;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                blue_hp.Location = new Point(zacatek.hp_bx, zraneni.y);
                break;
              case "zlutka":
                zlutka.zraneni = zlutka.zraneni + mistoHP;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                yellow_hp.Location = new Point(zacatek.hp_yx, zraneni.y);
                break;
            }
            return;
          }
          // Konec pohybova schopnost Modrak
          // Začátek bojova schopnost pro Modráka
          if (fazovac.Text == "Boj")
          {
            // The && binds tighter than ||, so this message always appears for Viktor, and for
            // Valeria only while her schop is 0.
            if (modrak.jmeno == "Viktor" || modrak.jmeno == "Valeria" && modrak.schop == 0)
            {
              MessageBox.Show("Tvá schopnost je aktivní stále. Nemusíš mačkat toto tlačítko.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Information);
              return;
            }
          }
        }
        // Wren's counter-attack for modrak needs the fight phase and cil naming modrak. At that
        // point aktivni is still the player who attacked.
        if (fazovac.Text == "Boj" && cil == "modrak" && OdhSchop.Text == "Použij schopnost" && modrak.stav != "vyrazen")
        {
          if (modrak.jmeno == "Wren" && modrak.schop == 0)
          {
            // Swaps roles so modrak attacks its attacker. The dice labels and the row-0 blue card
            // are checked first.
            cil = aktivni;
            aktivni = "modrak";
            Error any = new Error(sestka.Text, ctyrka.Text);
            if (any.chybka != "")
            {
              MessageBox.Show(any.chybka, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
              return;
            }
            any = new Error(aktivni, cil, karta.modra[0, 3]);
            if (any.chybka != "")
            {
              MessageBox.Show(any.chybka, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
              return;
            }
            // útok jen se čtyřstěnnou kostkou
            if (aktivni == karta.cervena[14, 3])
            {
              // The red row-14 holder attacks with the four-sided die only, as in the other
              // attacks.
              sestka.Text = "0";
              masakr = new Boj(aktivni, ctyrka.Text, sestka.Text, cervenka.utocneC, zelenka.utocneC, modrak.utocneC, zlutka.utocneC);
            }
            else
            {
              masakr = new Boj(aktivni, sestka.Text, ctyrka.Text, cervenka.utocneC, zelenka.utocneC, modrak.utocneC, zlutka.utocneC);
            }
            switch (cil)
            {
              case "cervenka":
                if (karta.modra[14, 3] == cil)
                {
                  zranA = masakr.z - 1;
                  if (zranA < 0) zranA = 0;
                  cervenka.zraneni = cervenka.zraneni + zranA;
                }
                else cervenka.zraneni = cervenka.zraneni + masakr.z;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                red_hp.Location = new Point(zacatek.hp_rx, zraneni.y);
                break;
              case "zelenka":
                if (karta.modra[14, 3] == cil)
                {
                  zranA = masakr.z - 1;
                  if (zranA < 0) zranA = 0;
                  zelenka.zraneni = zelenka.zraneni + zranA;
                }
                else zelenka.zraneni = zelenka.zraneni + masakr.z;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                green_hp.Location = new Point(zacatek.hp_gx, zraneni.y);
                break;
              case "modrak":
                if (karta.modra[14, 3] == cil)
                {
                  zranA = masakr.z - 1;
                  if (zranA < 0) zranA = 0;
                  modrak.zraneni = modrak.zraneni + zranA;                  
                }
                else modrak.zraneni = modrak.zraneni + masakr.z;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                blue_hp.Location = new Point(zacatek.hp_bx, zraneni.y);
                break;
              case "zlutka":
                if (karta.modra[14, 3] == cil)
                {
                  zranA = masakr.z - 1;
                  if (zranA < 0) zranA = 0;
                  zlutka.zraneni = zlutka.zraneni + zranA;
                }
                else zlutka.zraneni = zlutka.zraneni + masakr.z;
                zraneni = new Zraneni(cil, cervenka.zraneni, zelenka.zraneni, modrak.zraneni, zlutka.zraneni);
                yellow_hp.Location = new Point(zacatek.hp_yx, zraneni.y);
                break;
            }
            // Gives the turn back to the player who attacked.
            aktivni = cil;
            return;
          }
        }
        // A revealed modrak whose ability is already used gets an explanation instead of an
        // effect.
        if (OdhSchop.Text == "Použij schopnost" && modrak.schop == 1)
        {
          MessageBox.Show("Buď jsi svou schopnost již použil, nebo ti byla zakázána.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
    }

  }
}
