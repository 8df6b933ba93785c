/*
 * Offers a pick of one item from twelve radio buttons arranged in two columns of six. Only the
 * items the constructor's owner strings allow get a label. On confirmation, ok_Click reports the
 * choice as a row code in vybrane_vybaveni and a column tag in barva. The constructor clears every
 * button's text and then labels some of them according to stav, so a blank button means the item
 * is not offered. ok_Click reads whichever button is checked, and the caller then reads the two
 * public fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LN_01
{
    public class Zlodej : Form
    {
        /// <summary>
        /// Set only by ok_Click: "modra" when the choice came from the left column (t1–t6),
        /// "cervena" when it came from the right column (t7–t12). It stays null until a labelled
        /// button is confirmed.
        /// </summary>
        public string barva;
        /// <summary>
        /// These are the left column, t1 at the top down to t6. All twelve buttons sit directly on
        /// the form, so WinForms lets at most one of them be checked at a time.
        /// </summary>
        private RadioButton t6;
        private RadioButton t5;
        private RadioButton t4;
        private RadioButton t3;
        private RadioButton t2;
        private RadioButton t1;
        private Label label1;
        private Button ok;
        /// <summary>
        /// These are the right column, t7 at the top down to t12. Each one shares its row, and its
        /// code in ok_Click, with the left-column button six places earlier.
        /// </summary>
        private RadioButton t12;
        private RadioButton t11;
        private RadioButton t10;
        private RadioButton t9;
        private RadioButton t8;
        private RadioButton t7;
        /// <summary>
        /// Row code set by ok_Click, running from 10 to 15 from top to bottom in both columns, so
        /// only barva tells the columns apart. The initial 35505 remains until a labelled button is
        /// confirmed.
        /// </summary>
        public int vybrane_vybaveni = 35505;
        private IContainer components = null;

        /// <summary>
        /// Each of the twelve item parameters holds an owner value that is compared with aktivni,
        /// and stav picks the rule. With "zelena", an item is labelled when its owner equals
        /// aktivni. With "zlodej", it is labelled when its owner differs from aktivni and is
        /// neither "0" nor "1". Any other stav labels nothing, so every pick fails in ok_Click.
        /// Example: with aktivni "3", stav "zlodej", kulomet "2" and pila "1", t7 is labelled and
        /// t9 stays blank.
        /// </summary>
        public Zlodej(
          string aktivni,
          string stav,
          string kopi,
          string ruzenec,
          string broz,
          string talisman,
          string roucho,
          string kompas,
          string kulomet,
          string sekacek,
          string pila,
          string sekera,
          string pochoden,
          string pistol)
        {
            // Must run first, because it creates the buttons whose text is set below.
            this.InitializeComponent();
            // Every button starts unlabelled, because the text is the only marker ok_Click uses to
            // decide whether an item may be chosen.
            this.t1.Text = null;
            this.t2.Text = null;
            this.t3.Text = null;
            this.t4.Text = null;
            this.t5.Text = null;
            this.t6.Text = null;
            this.t7.Text = null;
            this.t8.Text = null;
            this.t9.Text = null;
            this.t10.Text = null;
            this.t11.Text = null;
            this.t12.Text = null;
            if (stav == "zelena")
            {
                if (kopi == aktivni)
                    this.t1.Text = "Longinovo kopí";
                if (ruzenec == aktivni)
                    this.t2.Text = "Stříbrný růženec";
                if (broz == aktivni)
                    this.t3.Text = "Brož štěstěny";
                if (talisman == aktivni)
                    this.t4.Text = "Talisman";
                if (roucho == aktivni)
                    this.t5.Text = "Svaté roucho";
                if (kompas == aktivni)
                    this.t6.Text = "Mystický kompas";
                if (kulomet == aktivni)
                    this.t7.Text = "Kulomet";
                if (sekacek == aktivni)
                    this.t8.Text = "Sekáček na maso";
                if (pila == aktivni)
                    this.t9.Text = "Řetězová pila";
                if (sekera == aktivni)
                    this.t10.Text = "Zrezivělá tesařská sekera";
                if (pochoden == aktivni)
                    this.t11.Text = "Pochodeň";
                if (pistol == aktivni)
                    this.t12.Text = "Pistol";
            }
            if (stav == "zlodej")
            {
                // The non-short-circuit & evaluates all three string comparisons; with these
                // side-effect-free tests the result is the same as with &&.
                if (kopi != aktivni & kopi != "0" & kopi != "1")
                    this.t1.Text = "Longinovo kopí";
                if (ruzenec != aktivni & ruzenec != "0" & ruzenec != "1")
                    this.t2.Text = "Stříbrný růženec";
                if (broz != aktivni & broz != "0" & broz != "1")
                    this.t3.Text = "Brož štěstěny";
                if (talisman != aktivni & talisman != "0" & talisman != "1")
                    this.t4.Text = "Talisman";
                if (roucho != aktivni & roucho != "0" & roucho != "1")
                    this.t5.Text = "Svaté roucho";
                if (kompas != aktivni & kompas != "0" & kompas != "1")
                    this.t6.Text = "Mystický kompas";
                if (kulomet != aktivni & kulomet != "0" & kulomet != "1")
                    this.t7.Text = "Kulomet";
                if (sekacek != aktivni & sekacek != "0" & sekacek != "1")
                    this.t8.Text = "Sekáček na maso";
                if (pila != aktivni & pila != "0" & pila != "1")
                    this.t9.Text = "Řetězová pila";
                if (sekera != aktivni & sekera != "0" & sekera != "1")
                    this.t10.Text = "Zrezivělá tesařská sekera";
                if (pochoden != aktivni & pochoden != "0" & pochoden != "1")
                    this.t11.Text = "Pochodeň";
                if (pistol != aktivni & pistol != "0" & pistol != "1")
                    this.t12.Text = "Pistol";
            }
        }

        /// <summary>
        /// Tests the buttons in order from t1 to t12. A checked, labelled button sets
        /// vybrane_vybaveni to its row code and barva to its column. A checked but blank button
        /// shows an error and returns, leaving both fields as they were. Since at most one button
        /// is checked, at most one branch acts. Example: t8 checked with text gives 11 and
        /// "cervena".
        /// </summary>
        private void ok_Click(object sender, EventArgs e)
        {
            if (this.t1.Checked)
            {
                // A blank label means the constructor did not offer this item.
                if (!string.IsNullOrEmpty(this.t1.Text))
                {
                    this.vybrane_vybaveni = 10;
                    this.barva = "modra";
                }
                else
                {
                    // Neither field is touched on this path, so the caller still sees the earlier
                    // values, 35505 and null on a first click.
                    MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (this.t2.Checked)
            {
                if (!string.IsNullOrEmpty(this.t2.Text))
                {
                    this.vybrane_vybaveni = 11;
                    this.barva = "modra";
                }
                else
                {
                    MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (this.t3.Checked)
            {
                if (!string.IsNullOrEmpty(this.t3.Text))
                {
                    this.vybrane_vybaveni = 12;
                    this.barva = "modra";
                }
                else
                {
                    MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (this.t4.Checked)
            {
                if (!string.IsNullOrEmpty(this.t4.Text))
                {
                    this.vybrane_vybaveni = 13;
                    this.barva = "modra";
                }
                else
                {
                    MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (this.t5.Checked)
            {
                if (!string.IsNullOrEmpty(this.t5.Text))
                {
                    this.vybrane_vybaveni = 14;
                    this.barva = "modra";
                }
                else
                {
                    MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (this.t6.Checked)
            {
                if (!string.IsNullOrEmpty(this.t6.Text))
                {
                    this.vybrane_vybaveni = 15;
                    this.barva = "modra";
                }
                else
                {
                    MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The right column restarts the codes at 10, so t7 and t1 differ only in barva.
            if (this.t7.Checked)
            {
                if (!string.IsNullOrEmpty(this.t7.Text))
                {
                    this.vybrane_vybaveni = 10;
                    this.barva = "cervena";
                }
                else
                {
                    MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (this.t8.Checked)
            {
                if (!string.IsNullOrEmpty(this.t8.Text))
                {
                    this.vybrane_vybaveni = 11;
                    this.barva = "cervena";
                }
                else
                {
                    MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (this.t9.Checked)
            {
                if (!string.IsNullOrEmpty(this.t9.Text))
                {
                    this.vybrane_vybaveni = 12;
                    this.barva = "cervena";
                }
                else
                {
                    MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (this.t10.Checked)
            {
                if (!string.IsNullOrEmpty(this.t10.Text))
                {
                    this.vybrane_vybaveni = 13;
                    this.barva = "cervena";
                }
                else
                {
                    MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            if (this.t11.Checked)
            {
                if (!string.IsNullOrEmpty(this.t11.Text))
                {
                    this.vybrane_vybaveni = 14;
                    this.barva = "cervena";
                }
                else
                {
                    MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The last button is handled with an early return instead of a nested block. When no
            // button is checked, the handler ends here with both fields unchanged.
            if (!this.t12.Checked)
                return;
            if (!string.IsNullOrEmpty(this.t12.Text))
            {
                this.vybrane_vybaveni = 15;
                this.barva = "cervena";
            }
            else
                MessageBox.Show("Vybral jsi předmět, který nemá žádného vlastníka, tedy nejde ukrást či darovat.", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// components is null here because InitializeComponent never assigns it, so in practice
        /// only the base form's cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the left column at x 15 and the right column at x 186, with rows 23 pixels apart
        /// from y 26 to y 141 and the confirm button below them. The buttons get no text here; the
        /// constructor sets it afterwards. ok carries DialogResult.OK, so a click also closes a
        /// form shown with ShowDialog. The two public fields, not the dialog result, tell whether
        /// an item was picked.
        /// </summary>
        private void InitializeComponent()
        {
            this.t6 = new RadioButton();
            this.t5 = new RadioButton();
            this.t4 = new RadioButton();
            this.t3 = new RadioButton();
            this.t2 = new RadioButton();
            this.t1 = new RadioButton();
            this.label1 = new Label();
            this.ok = new Button();
            this.t12 = new RadioButton();
            this.t11 = new RadioButton();
            this.t10 = new RadioButton();
            this.t9 = new RadioButton();
            this.t8 = new RadioButton();
            this.t7 = new RadioButton();
            this.SuspendLayout();
            this.t6.AutoSize = true;
            this.t6.Location = new Point(15, 141);
            this.t6.Name = "t6";
            this.t6.Size = new Size(14, 13);
            this.t6.TabIndex = 21;
            this.t6.TabStop = true;
            this.t6.UseVisualStyleBackColor = true;
            this.t5.AutoSize = true;
            this.t5.Location = new Point(15, 118);
            this.t5.Name = "t5";
            this.t5.Size = new Size(14, 13);
            this.t5.TabIndex = 20;
            this.t5.TabStop = true;
            this.t5.UseVisualStyleBackColor = true;
            this.t4.AutoSize = true;
            this.t4.Location = new Point(15, 95);
            this.t4.Name = "t4";
            this.t4.Size = new Size(14, 13);
            this.t4.TabIndex = 19;
            this.t4.TabStop = true;
            this.t4.UseVisualStyleBackColor = true;
            this.t3.AutoSize = true;
            this.t3.Location = new Point(15, 72);
            this.t3.Name = "t3";
            this.t3.Size = new Size(14, 13);
            this.t3.TabIndex = 18;
            this.t3.TabStop = true;
            this.t3.UseVisualStyleBackColor = true;
            this.t2.AutoSize = true;
            this.t2.Location = new Point(15, 49);
            this.t2.Name = "t2";
            this.t2.Size = new Size(14, 13);
            this.t2.TabIndex = 17;
            this.t2.TabStop = true;
            this.t2.UseVisualStyleBackColor = true;
            this.t1.AutoSize = true;
            this.t1.Location = new Point(15, 26);
            this.t1.Name = "t1";
            this.t1.Size = new Size(14, 13);
            this.t1.TabIndex = 16;
            this.t1.TabStop = true;
            this.t1.UseVisualStyleBackColor = true;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(76, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Vyber předmět";
            this.ok.DialogResult = DialogResult.OK;
            this.ok.Location = new Point(106, 175);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 14;
            this.ok.Text = "Bež";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.ok_Click);
            this.t12.AutoSize = true;
            this.t12.Location = new Point(186, 141);
            this.t12.Name = "t12";
            this.t12.Size = new Size(14, 13);
            this.t12.TabIndex = 29;
            this.t12.TabStop = true;
            this.t12.UseVisualStyleBackColor = true;
            this.t11.AutoSize = true;
            this.t11.Location = new Point(186, 118);
            this.t11.Name = "t11";
            this.t11.Size = new Size(14, 13);
            this.t11.TabIndex = 28;
            this.t11.TabStop = true;
            this.t11.UseVisualStyleBackColor = true;
            this.t10.AutoSize = true;
            this.t10.Location = new Point(186, 95);
            this.t10.Name = "t10";
            this.t10.Size = new Size(14, 13);
            this.t10.TabIndex = 27;
            this.t10.TabStop = true;
            this.t10.UseVisualStyleBackColor = true;
            this.t9.AutoSize = true;
            this.t9.Location = new Point(186, 72);
            this.t9.Name = "t9";
            this.t9.Size = new Size(14, 13);
            this.t9.TabIndex = 26;
            this.t9.TabStop = true;
            this.t9.UseVisualStyleBackColor = true;
            this.t8.AutoSize = true;
            this.t8.Location = new Point(186, 49);
            this.t8.Name = "t8";
            this.t8.Size = new Size(14, 13);
            this.t8.TabIndex = 25;
            this.t8.TabStop = true;
            this.t8.UseVisualStyleBackColor = true;
            this.t7.AutoSize = true;
            this.t7.Location = new Point(186, 26);
            this.t7.Name = "t7";
            this.t7.Size = new Size(14, 13);
            this.t7.TabIndex = 24;
            this.t7.TabStop = true;
            this.t7.UseVisualStyleBackColor = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(314, 210);
            this.Controls.Add(this.t12);
            this.Controls.Add(this.t11);
            this.Controls.Add(this.t10);
            this.Controls.Add(this.t9);
            this.Controls.Add(this.t8);
            this.Controls.Add(this.t7);
            this.Controls.Add(this.t6);
            this.Controls.Add(this.t5);
            this.Controls.Add(this.t4);
            this.Controls.Add(this.t3);
            this.Controls.Add(this.t2);
            this.Controls.Add(this.t1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ok);
            this.Name = "Zlodej";
            this.Text = "Zloděj";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
