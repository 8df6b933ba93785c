namespace LN_01
{
  partial class Form1
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

        #region Windows Form Designer generated code

    private void InitializeComponent()
    {
      this.label1 = new System.Windows.Forms.Label();
      this.potvrd = new System.Windows.Forms.Button();
      this.newG = new System.Windows.Forms.Button();
      this.label3 = new System.Windows.Forms.Label();
      this.ctyrka = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.sestka = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.fazovac = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label6 = new System.Windows.Forms.Label();
      this.label7 = new System.Windows.Forms.Label();
      this.label8 = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.schopnostB = new System.Windows.Forms.Label();
      this.cilB = new System.Windows.Forms.Label();
      this.hpB = new System.Windows.Forms.Label();
      this.jmenoB = new System.Windows.Forms.Label();
      this.rasaB = new System.Windows.Forms.Label();
      this.rasaR = new System.Windows.Forms.Label();
      this.schopnostR = new System.Windows.Forms.Label();
      this.cilR = new System.Windows.Forms.Label();
      this.hpR = new System.Windows.Forms.Label();
      this.jmenoR = new System.Windows.Forms.Label();
      this.label15 = new System.Windows.Forms.Label();
      this.label16 = new System.Windows.Forms.Label();
      this.label17 = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.label19 = new System.Windows.Forms.Label();
      this.rasaG = new System.Windows.Forms.Label();
      this.schopnostG = new System.Windows.Forms.Label();
      this.cilG = new System.Windows.Forms.Label();
      this.hpG = new System.Windows.Forms.Label();
      this.jmenoG = new System.Windows.Forms.Label();
      this.label25 = new System.Windows.Forms.Label();
      this.label26 = new System.Windows.Forms.Label();
      this.label27 = new System.Windows.Forms.Label();
      this.label28 = new System.Windows.Forms.Label();
      this.label29 = new System.Windows.Forms.Label();
      this.rasaY = new System.Windows.Forms.Label();
      this.schopnostY = new System.Windows.Forms.Label();
      this.cilY = new System.Windows.Forms.Label();
      this.hpY = new System.Windows.Forms.Label();
      this.jmenoY = new System.Windows.Forms.Label();
      this.label35 = new System.Windows.Forms.Label();
      this.label36 = new System.Windows.Forms.Label();
      this.label37 = new System.Windows.Forms.Label();
      this.label38 = new System.Windows.Forms.Label();
      this.label39 = new System.Windows.Forms.Label();
      this.hazedlo = new System.Windows.Forms.Button();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.yellow = new System.Windows.Forms.PictureBox();
      this.blue = new System.Windows.Forms.PictureBox();
      this.green = new System.Windows.Forms.PictureBox();
      this.red = new System.Windows.Forms.PictureBox();
      this.yellow_hp = new System.Windows.Forms.PictureBox();
      this.blue_hp = new System.Windows.Forms.PictureBox();
      this.green_hp = new System.Windows.Forms.PictureBox();
      this.red_hp = new System.Windows.Forms.PictureBox();
      this.plan = new System.Windows.Forms.PictureBox();
      this.hr4 = new System.Windows.Forms.RadioButton();
      this.hr3 = new System.Windows.Forms.RadioButton();
      this.hr2 = new System.Windows.Forms.RadioButton();
      this.hr1 = new System.Windows.Forms.RadioButton();
      this.itemB11 = new System.Windows.Forms.Label();
      this.itemG11 = new System.Windows.Forms.Label();
      this.itemY11 = new System.Windows.Forms.Label();
      this.itemR11 = new System.Windows.Forms.Label();
      this.OdhSchop = new System.Windows.Forms.Button();
      this.stavB = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.yellow)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.blue)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.green)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.red)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.yellow_hp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.blue_hp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.green_hp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.red_hp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.plan)).BeginInit();
      this.SuspendLayout();
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label1.Location = new System.Drawing.Point(1122, 615);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(75, 13);
      this.label1.TabIndex = 5;
      this.label1.Text = "Výběr hráče";
      // 
      // potvrd
      // 
      this.potvrd.Location = new System.Drawing.Point(1125, 721);
      this.potvrd.Name = "potvrd";
      this.potvrd.Size = new System.Drawing.Size(75, 23);
      this.potvrd.TabIndex = 6;
      this.potvrd.Text = "Potvrď akci";
      this.potvrd.UseVisualStyleBackColor = true;
      this.potvrd.Click += new System.EventHandler(this.potvrd_Click);
      // 
      // newG
      // 
      this.newG.Location = new System.Drawing.Point(1122, 788);
      this.newG.Name = "newG";
      this.newG.Size = new System.Drawing.Size(75, 23);
      this.newG.TabIndex = 16;
      this.newG.Text = "Nová hra";
      this.newG.UseVisualStyleBackColor = true;
      this.newG.Click += new System.EventHandler(this.newG_Click);
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label3.Location = new System.Drawing.Point(1042, 656);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(28, 13);
      this.label3.TabIndex = 19;
      this.label3.Text = "1k6";
      // 
      // ctyrka
      // 
      this.ctyrka.AutoSize = true;
      this.ctyrka.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.ctyrka.Location = new System.Drawing.Point(1085, 678);
      this.ctyrka.Name = "ctyrka";
      this.ctyrka.Size = new System.Drawing.Size(20, 24);
      this.ctyrka.TabIndex = 20;
      this.ctyrka.Text = "0";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label2.Location = new System.Drawing.Point(1080, 655);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(28, 13);
      this.label2.TabIndex = 18;
      this.label2.Text = "1k4";
      // 
      // sestka
      // 
      this.sestka.AutoSize = true;
      this.sestka.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.sestka.Location = new System.Drawing.Point(1047, 678);
      this.sestka.Name = "sestka";
      this.sestka.Size = new System.Drawing.Size(20, 24);
      this.sestka.TabIndex = 21;
      this.sestka.Text = "0";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label4.Location = new System.Drawing.Point(1033, 614);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(62, 13);
      this.label4.TabIndex = 22;
      this.label4.Text = "Fáze kola";
      // 
      // fazovac
      // 
      this.fazovac.AutoSize = true;
      this.fazovac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.fazovac.ForeColor = System.Drawing.SystemColors.MenuHighlight;
      this.fazovac.Location = new System.Drawing.Point(1033, 627);
      this.fazovac.Name = "fazovac";
      this.fazovac.Size = new System.Drawing.Size(66, 15);
      this.fazovac.TabIndex = 23;
      this.fazovac.Text = "Začátek hry";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(202, 636);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(32, 13);
      this.label5.TabIndex = 25;
      this.label5.Text = "Rasa";
      // 
      // label6
      // 
      this.label6.AutoSize = true;
      this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label6.ForeColor = System.Drawing.Color.Navy;
      this.label6.Location = new System.Drawing.Point(202, 614);
      this.label6.Name = "label6";
      this.label6.Size = new System.Drawing.Size(91, 13);
      this.label6.TabIndex = 24;
      this.label6.Text = "Jméno postavy";
      // 
      // label7
      // 
      this.label7.AutoSize = true;
      this.label7.Location = new System.Drawing.Point(202, 656);
      this.label7.Name = "label7";
      this.label7.Size = new System.Drawing.Size(66, 13);
      this.label7.TabIndex = 26;
      this.label7.Text = "Počet životů";
      // 
      // label8
      // 
      this.label8.AutoSize = true;
      this.label8.Location = new System.Drawing.Point(202, 675);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(20, 13);
      this.label8.TabIndex = 27;
      this.label8.Text = "Cíl";
      // 
      // label9
      // 
      this.label9.AutoSize = true;
      this.label9.Location = new System.Drawing.Point(202, 698);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(58, 13);
      this.label9.TabIndex = 28;
      this.label9.Text = "Schopnost";
      // 
      // schopnostB
      // 
      this.schopnostB.AutoSize = true;
      this.schopnostB.Location = new System.Drawing.Point(202, 721);
      this.schopnostB.MaximumSize = new System.Drawing.Size(180, 0);
      this.schopnostB.Name = "schopnostB";
      this.schopnostB.Size = new System.Drawing.Size(58, 13);
      this.schopnostB.TabIndex = 33;
      this.schopnostB.Text = "Schopnost";
      // 
      // cilB
      // 
      this.cilB.AutoSize = true;
      this.cilB.Location = new System.Drawing.Point(228, 675);
      this.cilB.Name = "cilB";
      this.cilB.Size = new System.Drawing.Size(20, 13);
      this.cilB.TabIndex = 32;
      this.cilB.Text = "Cíl";
      // 
      // hpB
      // 
      this.hpB.AutoSize = true;
      this.hpB.Location = new System.Drawing.Point(299, 657);
      this.hpB.Name = "hpB";
      this.hpB.Size = new System.Drawing.Size(13, 13);
      this.hpB.TabIndex = 31;
      this.hpB.Text = "0";
      // 
      // jmenoB
      // 
      this.jmenoB.AutoSize = true;
      this.jmenoB.Location = new System.Drawing.Point(299, 615);
      this.jmenoB.Name = "jmenoB";
      this.jmenoB.Size = new System.Drawing.Size(35, 13);
      this.jmenoB.TabIndex = 30;
      this.jmenoB.Text = "jmeno";
      // 
      // rasaB
      // 
      this.rasaB.AutoSize = true;
      this.rasaB.Location = new System.Drawing.Point(299, 636);
      this.rasaB.Name = "rasaB";
      this.rasaB.Size = new System.Drawing.Size(32, 13);
      this.rasaB.TabIndex = 34;
      this.rasaB.Text = "Rasa";
      // 
      // rasaR
      // 
      this.rasaR.AutoSize = true;
      this.rasaR.Location = new System.Drawing.Point(100, 40);
      this.rasaR.Name = "rasaR";
      this.rasaR.Size = new System.Drawing.Size(32, 13);
      this.rasaR.TabIndex = 44;
      this.rasaR.Text = "Rasa";
      // 
      // schopnostR
      // 
      this.schopnostR.AutoSize = true;
      this.schopnostR.Location = new System.Drawing.Point(3, 115);
      this.schopnostR.MaximumSize = new System.Drawing.Size(180, 0);
      this.schopnostR.Name = "schopnostR";
      this.schopnostR.Size = new System.Drawing.Size(58, 13);
      this.schopnostR.TabIndex = 43;
      this.schopnostR.Text = "Schopnost";
      // 
      // cilR
      // 
      this.cilR.AutoSize = true;
      this.cilR.Location = new System.Drawing.Point(22, 79);
      this.cilR.Name = "cilR";
      this.cilR.Size = new System.Drawing.Size(20, 13);
      this.cilR.TabIndex = 42;
      this.cilR.Text = "Cíl";
      // 
      // hpR
      // 
      this.hpR.AutoSize = true;
      this.hpR.Location = new System.Drawing.Point(100, 61);
      this.hpR.Name = "hpR";
      this.hpR.Size = new System.Drawing.Size(13, 13);
      this.hpR.TabIndex = 41;
      this.hpR.Text = "0";
      // 
      // jmenoR
      // 
      this.jmenoR.AutoSize = true;
      this.jmenoR.Location = new System.Drawing.Point(100, 19);
      this.jmenoR.Name = "jmenoR";
      this.jmenoR.Size = new System.Drawing.Size(35, 13);
      this.jmenoR.TabIndex = 40;
      this.jmenoR.Text = "jmeno";
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.Location = new System.Drawing.Point(3, 102);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(58, 13);
      this.label15.TabIndex = 39;
      this.label15.Text = "Schopnost";
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.Location = new System.Drawing.Point(3, 79);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(20, 13);
      this.label16.TabIndex = 38;
      this.label16.Text = "Cíl";
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.Location = new System.Drawing.Point(3, 60);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(66, 13);
      this.label17.TabIndex = 37;
      this.label17.Text = "Počet životů";
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.Location = new System.Drawing.Point(3, 40);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(32, 13);
      this.label18.TabIndex = 36;
      this.label18.Text = "Rasa";
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label19.ForeColor = System.Drawing.Color.Red;
      this.label19.Location = new System.Drawing.Point(3, 18);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(91, 13);
      this.label19.TabIndex = 35;
      this.label19.Text = "Jméno postavy";
      // 
      // rasaG
      // 
      this.rasaG.AutoSize = true;
      this.rasaG.Location = new System.Drawing.Point(299, 31);
      this.rasaG.Name = "rasaG";
      this.rasaG.Size = new System.Drawing.Size(32, 13);
      this.rasaG.TabIndex = 54;
      this.rasaG.Text = "Rasa";
      // 
      // schopnostG
      // 
      this.schopnostG.AutoSize = true;
      this.schopnostG.Location = new System.Drawing.Point(266, 94);
      this.schopnostG.MaximumSize = new System.Drawing.Size(300, 0);
      this.schopnostG.Name = "schopnostG";
      this.schopnostG.Size = new System.Drawing.Size(58, 13);
      this.schopnostG.TabIndex = 53;
      this.schopnostG.Text = "Schopnost";
      // 
      // cilG
      // 
      this.cilG.AutoSize = true;
      this.cilG.Location = new System.Drawing.Point(299, 71);
      this.cilG.Name = "cilG";
      this.cilG.Size = new System.Drawing.Size(20, 13);
      this.cilG.TabIndex = 52;
      this.cilG.Text = "Cíl";
      // 
      // hpG
      // 
      this.hpG.AutoSize = true;
      this.hpG.Location = new System.Drawing.Point(299, 52);
      this.hpG.Name = "hpG";
      this.hpG.Size = new System.Drawing.Size(13, 13);
      this.hpG.TabIndex = 51;
      this.hpG.Text = "0";
      // 
      // jmenoG
      // 
      this.jmenoG.AutoSize = true;
      this.jmenoG.Location = new System.Drawing.Point(299, 10);
      this.jmenoG.Name = "jmenoG";
      this.jmenoG.Size = new System.Drawing.Size(35, 13);
      this.jmenoG.TabIndex = 50;
      this.jmenoG.Text = "jmeno";
      // 
      // label25
      // 
      this.label25.AutoSize = true;
      this.label25.Location = new System.Drawing.Point(202, 93);
      this.label25.Name = "label25";
      this.label25.Size = new System.Drawing.Size(58, 13);
      this.label25.TabIndex = 49;
      this.label25.Text = "Schopnost";
      // 
      // label26
      // 
      this.label26.AutoSize = true;
      this.label26.Location = new System.Drawing.Point(202, 70);
      this.label26.Name = "label26";
      this.label26.Size = new System.Drawing.Size(20, 13);
      this.label26.TabIndex = 48;
      this.label26.Text = "Cíl";
      // 
      // label27
      // 
      this.label27.AutoSize = true;
      this.label27.Location = new System.Drawing.Point(202, 51);
      this.label27.Name = "label27";
      this.label27.Size = new System.Drawing.Size(66, 13);
      this.label27.TabIndex = 47;
      this.label27.Text = "Počet životů";
      // 
      // label28
      // 
      this.label28.AutoSize = true;
      this.label28.Location = new System.Drawing.Point(202, 31);
      this.label28.Name = "label28";
      this.label28.Size = new System.Drawing.Size(32, 13);
      this.label28.TabIndex = 46;
      this.label28.Text = "Rasa";
      // 
      // label29
      // 
      this.label29.AutoSize = true;
      this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label29.ForeColor = System.Drawing.Color.Green;
      this.label29.Location = new System.Drawing.Point(202, 9);
      this.label29.Name = "label29";
      this.label29.Size = new System.Drawing.Size(91, 13);
      this.label29.TabIndex = 45;
      this.label29.Text = "Jméno postavy";
      // 
      // rasaY
      // 
      this.rasaY.AutoSize = true;
      this.rasaY.Location = new System.Drawing.Point(1117, 31);
      this.rasaY.Name = "rasaY";
      this.rasaY.Size = new System.Drawing.Size(32, 13);
      this.rasaY.TabIndex = 64;
      this.rasaY.Text = "Rasa";
      // 
      // schopnostY
      // 
      this.schopnostY.AutoSize = true;
      this.schopnostY.Location = new System.Drawing.Point(1020, 102);
      this.schopnostY.MaximumSize = new System.Drawing.Size(180, 0);
      this.schopnostY.Name = "schopnostY";
      this.schopnostY.Size = new System.Drawing.Size(58, 13);
      this.schopnostY.TabIndex = 63;
      this.schopnostY.Text = "Schopnost";
      // 
      // cilY
      // 
      this.cilY.AutoSize = true;
      this.cilY.Location = new System.Drawing.Point(1037, 70);
      this.cilY.Name = "cilY";
      this.cilY.Size = new System.Drawing.Size(20, 13);
      this.cilY.TabIndex = 62;
      this.cilY.Text = "Cíl";
      // 
      // hpY
      // 
      this.hpY.AutoSize = true;
      this.hpY.Location = new System.Drawing.Point(1117, 52);
      this.hpY.Name = "hpY";
      this.hpY.Size = new System.Drawing.Size(13, 13);
      this.hpY.TabIndex = 61;
      this.hpY.Text = "0";
      // 
      // jmenoY
      // 
      this.jmenoY.AutoSize = true;
      this.jmenoY.Location = new System.Drawing.Point(1117, 10);
      this.jmenoY.Name = "jmenoY";
      this.jmenoY.Size = new System.Drawing.Size(35, 13);
      this.jmenoY.TabIndex = 60;
      this.jmenoY.Text = "jmeno";
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.Location = new System.Drawing.Point(1020, 85);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(58, 13);
      this.label35.TabIndex = 59;
      this.label35.Text = "Schopnost";
      // 
      // label36
      // 
      this.label36.AutoSize = true;
      this.label36.Location = new System.Drawing.Point(1020, 70);
      this.label36.Name = "label36";
      this.label36.Size = new System.Drawing.Size(20, 13);
      this.label36.TabIndex = 58;
      this.label36.Text = "Cíl";
      // 
      // label37
      // 
      this.label37.AutoSize = true;
      this.label37.Location = new System.Drawing.Point(1020, 51);
      this.label37.Name = "label37";
      this.label37.Size = new System.Drawing.Size(66, 13);
      this.label37.TabIndex = 57;
      this.label37.Text = "Počet životů";
      // 
      // label38
      // 
      this.label38.AutoSize = true;
      this.label38.Location = new System.Drawing.Point(1020, 31);
      this.label38.Name = "label38";
      this.label38.Size = new System.Drawing.Size(32, 13);
      this.label38.TabIndex = 56;
      this.label38.Text = "Rasa";
      // 
      // label39
      // 
      this.label39.AutoSize = true;
      this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.label39.ForeColor = System.Drawing.Color.Coral;
      this.label39.Location = new System.Drawing.Point(1020, 9);
      this.label39.Name = "label39";
      this.label39.Size = new System.Drawing.Size(91, 13);
      this.label39.TabIndex = 55;
      this.label39.Text = "Jméno postavy";
      // 
      // hazedlo
      // 
      this.hazedlo.Location = new System.Drawing.Point(1036, 721);
      this.hazedlo.Name = "hazedlo";
      this.hazedlo.Size = new System.Drawing.Size(75, 23);
      this.hazedlo.TabIndex = 68;
      this.hazedlo.Text = "Hod";
      this.hazedlo.UseVisualStyleBackColor = true;
      this.hazedlo.Click += new System.EventHandler(this.hazedlo_Click);
      // 
      // pictureBox3
      // 
      this.pictureBox3.BackColor = System.Drawing.Color.Black;
      this.pictureBox3.Location = new System.Drawing.Point(2, 601);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(1215, 10);
      this.pictureBox3.TabIndex = 67;
      this.pictureBox3.TabStop = false;
      // 
      // pictureBox2
      // 
      this.pictureBox2.BackColor = System.Drawing.Color.Black;
      this.pictureBox2.Location = new System.Drawing.Point(1011, -3);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(10, 841);
      this.pictureBox2.TabIndex = 66;
      this.pictureBox2.TabStop = false;
      // 
      // pictureBox1
      // 
      this.pictureBox1.BackColor = System.Drawing.Color.Black;
      this.pictureBox1.Location = new System.Drawing.Point(189, -20);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(10, 844);
      this.pictureBox1.TabIndex = 65;
      this.pictureBox1.TabStop = false;
      // 
      // yellow
      // 
      this.yellow.BackColor = System.Drawing.Color.Coral;
      this.yellow.Location = new System.Drawing.Point(498, 359);
      this.yellow.Name = "yellow";
      this.yellow.Size = new System.Drawing.Size(19, 18);
      this.yellow.TabIndex = 15;
      this.yellow.TabStop = false;
      // 
      // blue
      // 
      this.blue.BackColor = System.Drawing.Color.Navy;
      this.blue.Location = new System.Drawing.Point(473, 359);
      this.blue.Name = "blue";
      this.blue.Size = new System.Drawing.Size(19, 18);
      this.blue.TabIndex = 14;
      this.blue.TabStop = false;
      // 
      // green
      // 
      this.green.BackColor = System.Drawing.Color.Green;
      this.green.Location = new System.Drawing.Point(448, 359);
      this.green.Name = "green";
      this.green.Size = new System.Drawing.Size(19, 18);
      this.green.TabIndex = 13;
      this.green.TabStop = false;
      // 
      // red
      // 
      this.red.BackColor = System.Drawing.Color.Red;
      this.red.Location = new System.Drawing.Point(423, 359);
      this.red.Name = "red";
      this.red.Size = new System.Drawing.Size(19, 18);
      this.red.TabIndex = 12;
      this.red.TabStop = false;
      // 
      // yellow_hp
      // 
      this.yellow_hp.BackColor = System.Drawing.Color.Coral;
      this.yellow_hp.Location = new System.Drawing.Point(943, 143);
      this.yellow_hp.Name = "yellow_hp";
      this.yellow_hp.Size = new System.Drawing.Size(19, 18);
      this.yellow_hp.TabIndex = 11;
      this.yellow_hp.TabStop = false;
      // 
      // blue_hp
      // 
      this.blue_hp.BackColor = System.Drawing.Color.Navy;
      this.blue_hp.Location = new System.Drawing.Point(918, 143);
      this.blue_hp.Name = "blue_hp";
      this.blue_hp.Size = new System.Drawing.Size(19, 18);
      this.blue_hp.TabIndex = 10;
      this.blue_hp.TabStop = false;
      // 
      // green_hp
      // 
      this.green_hp.BackColor = System.Drawing.Color.Green;
      this.green_hp.Location = new System.Drawing.Point(893, 143);
      this.green_hp.Name = "green_hp";
      this.green_hp.Size = new System.Drawing.Size(19, 18);
      this.green_hp.TabIndex = 9;
      this.green_hp.TabStop = false;
      // 
      // red_hp
      // 
      this.red_hp.BackColor = System.Drawing.Color.Red;
      this.red_hp.Location = new System.Drawing.Point(868, 143);
      this.red_hp.Name = "red_hp";
      this.red_hp.Size = new System.Drawing.Size(19, 18);
      this.red_hp.TabIndex = 7;
      this.red_hp.TabStop = false;
      // 
      // plan
      // 
      this.plan.Image = global::LN_01.Properties.Resources.plan_prg5;
      this.plan.Location = new System.Drawing.Point(205, 131);
      this.plan.Name = "plan";
      this.plan.Size = new System.Drawing.Size(806, 466);
      this.plan.TabIndex = 1;
      this.plan.TabStop = false;
      // 
      // hr4
      // 
      this.hr4.AutoSize = true;
      this.hr4.BackColor = System.Drawing.Color.Coral;
      this.hr4.Location = new System.Drawing.Point(1125, 703);
      this.hr4.Name = "hr4";
      this.hr4.Size = new System.Drawing.Size(56, 17);
      this.hr4.TabIndex = 81;
      this.hr4.TabStop = true;
      this.hr4.Text = "Žluťka";
      this.hr4.UseVisualStyleBackColor = false;
      // 
      // hr3
      // 
      this.hr3.AutoSize = true;
      this.hr3.BackColor = System.Drawing.Color.Navy;
      this.hr3.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
      this.hr3.Location = new System.Drawing.Point(1125, 680);
      this.hr3.Name = "hr3";
      this.hr3.Size = new System.Drawing.Size(61, 17);
      this.hr3.TabIndex = 80;
      this.hr3.TabStop = true;
      this.hr3.Text = "Modrák";
      this.hr3.UseVisualStyleBackColor = false;
      // 
      // hr2
      // 
      this.hr2.AutoSize = true;
      this.hr2.BackColor = System.Drawing.Color.Green;
      this.hr2.Location = new System.Drawing.Point(1125, 657);
      this.hr2.Name = "hr2";
      this.hr2.Size = new System.Drawing.Size(64, 17);
      this.hr2.TabIndex = 79;
      this.hr2.TabStop = true;
      this.hr2.Text = "Zelenka";
      this.hr2.UseVisualStyleBackColor = false;
      // 
      // hr1
      // 
      this.hr1.AutoSize = true;
      this.hr1.BackColor = System.Drawing.Color.Red;
      this.hr1.Location = new System.Drawing.Point(1125, 634);
      this.hr1.Name = "hr1";
      this.hr1.Size = new System.Drawing.Size(71, 17);
      this.hr1.TabIndex = 78;
      this.hr1.TabStop = true;
      this.hr1.Text = "Červenka";
      this.hr1.UseVisualStyleBackColor = false;
      // 
      // itemB11
      // 
      this.itemB11.AutoSize = true;
      this.itemB11.Location = new System.Drawing.Point(397, 615);
      this.itemB11.Name = "itemB11";
      this.itemB11.Size = new System.Drawing.Size(45, 13);
      this.itemB11.TabIndex = 89;
      this.itemB11.Text = "predmet";
      // 
      // itemG11
      // 
      this.itemG11.AutoSize = true;
      this.itemG11.Location = new System.Drawing.Point(390, 10);
      this.itemG11.Name = "itemG11";
      this.itemG11.Size = new System.Drawing.Size(45, 13);
      this.itemG11.TabIndex = 97;
      this.itemG11.Text = "predmet";
      // 
      // itemY11
      // 
      this.itemY11.AutoSize = true;
      this.itemY11.Location = new System.Drawing.Point(1027, 185);
      this.itemY11.Name = "itemY11";
      this.itemY11.Size = new System.Drawing.Size(45, 13);
      this.itemY11.TabIndex = 105;
      this.itemY11.Text = "predmet";
      // 
      // itemR11
      // 
      this.itemR11.AutoSize = true;
      this.itemR11.Location = new System.Drawing.Point(3, 196);
      this.itemR11.Name = "itemR11";
      this.itemR11.Size = new System.Drawing.Size(45, 13);
      this.itemR11.TabIndex = 113;
      this.itemR11.Text = "predmet";
      // 
      // OdhSchop
      // 
      this.OdhSchop.Location = new System.Drawing.Point(1036, 750);
      this.OdhSchop.Name = "OdhSchop";
      this.OdhSchop.Size = new System.Drawing.Size(75, 39);
      this.OdhSchop.TabIndex = 121;
      this.OdhSchop.Text = "Odhal se";
      this.OdhSchop.UseVisualStyleBackColor = true;
      this.OdhSchop.Click += new System.EventHandler(this.OdhSchop_Click);
      // 
      // stavB
      // 
      this.stavB.AutoSize = true;
      this.stavB.Location = new System.Drawing.Point(205, 798);
      this.stavB.Name = "stavB";
      this.stavB.Size = new System.Drawing.Size(27, 13);
      this.stavB.TabIndex = 123;
      this.stavB.Text = "stav";
      // 
      // Form1
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1209, 823);
      this.Controls.Add(this.stavB);
      this.Controls.Add(this.OdhSchop);
      this.Controls.Add(this.itemR11);
      this.Controls.Add(this.itemY11);
      this.Controls.Add(this.itemG11);
      this.Controls.Add(this.itemB11);
      this.Controls.Add(this.hr4);
      this.Controls.Add(this.hr3);
      this.Controls.Add(this.hr2);
      this.Controls.Add(this.hr1);
      this.Controls.Add(this.hazedlo);
      this.Controls.Add(this.pictureBox3);
      this.Controls.Add(this.pictureBox2);
      this.Controls.Add(this.pictureBox1);
      this.Controls.Add(this.rasaY);
      this.Controls.Add(this.schopnostY);
      this.Controls.Add(this.cilY);
      this.Controls.Add(this.hpY);
      this.Controls.Add(this.jmenoY);
      this.Controls.Add(this.label35);
      this.Controls.Add(this.label36);
      this.Controls.Add(this.label37);
      this.Controls.Add(this.label38);
      this.Controls.Add(this.label39);
      this.Controls.Add(this.rasaG);
      this.Controls.Add(this.schopnostG);
      this.Controls.Add(this.cilG);
      this.Controls.Add(this.hpG);
      this.Controls.Add(this.jmenoG);
      this.Controls.Add(this.label25);
      this.Controls.Add(this.label26);
      this.Controls.Add(this.label27);
      this.Controls.Add(this.label28);
      this.Controls.Add(this.label29);
      this.Controls.Add(this.rasaR);
      this.Controls.Add(this.schopnostR);
      this.Controls.Add(this.cilR);
      this.Controls.Add(this.hpR);
      this.Controls.Add(this.jmenoR);
      this.Controls.Add(this.label15);
      this.Controls.Add(this.label16);
      this.Controls.Add(this.label17);
      this.Controls.Add(this.label18);
      this.Controls.Add(this.label19);
      this.Controls.Add(this.rasaB);
      this.Controls.Add(this.schopnostB);
      this.Controls.Add(this.cilB);
      this.Controls.Add(this.hpB);
      this.Controls.Add(this.jmenoB);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.label8);
      this.Controls.Add(this.label7);
      this.Controls.Add(this.label5);
      this.Controls.Add(this.label6);
      this.Controls.Add(this.fazovac);
      this.Controls.Add(this.label4);
      this.Controls.Add(this.sestka);
      this.Controls.Add(this.ctyrka);
      this.Controls.Add(this.label3);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.newG);
      this.Controls.Add(this.yellow);
      this.Controls.Add(this.blue);
      this.Controls.Add(this.green);
      this.Controls.Add(this.red);
      this.Controls.Add(this.yellow_hp);
      this.Controls.Add(this.blue_hp);
      this.Controls.Add(this.green_hp);
      this.Controls.Add(this.red_hp);
      this.Controls.Add(this.potvrd);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.plan);
      this.MaximumSize = new System.Drawing.Size(1225, 861);
      this.MinimumSize = new System.Drawing.Size(1225, 861);
      this.Name = "Form1";
      this.Text = "Lovci noci";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.yellow)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.blue)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.green)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.red)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.yellow_hp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.blue_hp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.green_hp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.red_hp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.plan)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

        #endregion

    private System.Windows.Forms.PictureBox plan;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button potvrd;
    private System.Windows.Forms.PictureBox red_hp;
    private System.Windows.Forms.PictureBox green_hp;
    private System.Windows.Forms.PictureBox blue_hp;
    private System.Windows.Forms.PictureBox yellow_hp;
    private System.Windows.Forms.PictureBox yellow;
    private System.Windows.Forms.PictureBox blue;
    private System.Windows.Forms.PictureBox green;
    private System.Windows.Forms.PictureBox red;
    private System.Windows.Forms.Button newG;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label ctyrka;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label sestka;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label fazovac;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label schopnostB;
    private System.Windows.Forms.Label cilB;
    private System.Windows.Forms.Label hpB;
    private System.Windows.Forms.Label jmenoB;
    private System.Windows.Forms.Label rasaB;
    private System.Windows.Forms.Label rasaR;
    private System.Windows.Forms.Label schopnostR;
    private System.Windows.Forms.Label cilR;
    private System.Windows.Forms.Label hpR;
    private System.Windows.Forms.Label jmenoR;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label rasaG;
    private System.Windows.Forms.Label schopnostG;
    private System.Windows.Forms.Label cilG;
    private System.Windows.Forms.Label hpG;
    private System.Windows.Forms.Label jmenoG;
    private System.Windows.Forms.Label label25;
    private System.Windows.Forms.Label label26;
    private System.Windows.Forms.Label label27;
    private System.Windows.Forms.Label label28;
    private System.Windows.Forms.Label label29;
    private System.Windows.Forms.Label rasaY;
    private System.Windows.Forms.Label schopnostY;
    private System.Windows.Forms.Label cilY;
    private System.Windows.Forms.Label hpY;
    private System.Windows.Forms.Label jmenoY;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.Label label36;
    private System.Windows.Forms.Label label37;
    private System.Windows.Forms.Label label38;
    private System.Windows.Forms.Label label39;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.PictureBox pictureBox3;
    private System.Windows.Forms.Button hazedlo;
    private System.Windows.Forms.RadioButton hr4;
    private System.Windows.Forms.RadioButton hr3;
    private System.Windows.Forms.RadioButton hr2;
    private System.Windows.Forms.RadioButton hr1;
    private System.Windows.Forms.Label itemB11;
    private System.Windows.Forms.Label itemG11;
    private System.Windows.Forms.Label itemY11;
    private System.Windows.Forms.Label itemR11;
    private System.Windows.Forms.Button OdhSchop;
    private System.Windows.Forms.Label stavB;
  }
}
