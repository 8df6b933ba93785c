using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LN_01
{
    public class les : Form
    {
        public string hodnotaB;
        private RadioButton t1;
        private RadioButton t2;
        private Label label1;
        private Button ok;
        private IContainer components = null;

        public les()
        {
            this.InitializeComponent();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            if (this.t1.Checked)
                this.hodnotaB = "zranenS";
            if (this.t2.Checked)
                this.hodnotaB = "leceniS";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.t1 = new RadioButton();
            this.t2 = new RadioButton();
            this.label1 = new Label();
            this.ok = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.TabIndex = 3;
            this.label1.Text = "Temný les: hráči vybranému ve Výběru hráče";
            this.t1.AutoSize = true;
            this.t1.Location = new Point(15, 32);
            this.t1.Name = "t1";
            this.t1.TabIndex = 1;
            this.t1.TabStop = true;
            this.t1.Text = "uděl 2 body zranění";
            this.t1.UseVisualStyleBackColor = true;
            this.t2.AutoSize = true;
            this.t2.Location = new Point(15, 55);
            this.t2.Name = "t2";
            this.t2.TabIndex = 2;
            this.t2.TabStop = true;
            this.t2.Text = "vyleč 1 bod zranění";
            this.t2.UseVisualStyleBackColor = true;
            this.ok.DialogResult = DialogResult.OK;
            this.ok.Location = new Point(106, 85);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 0;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.ok_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(290, 120);
            this.Controls.Add((Control)this.t2);
            this.Controls.Add((Control)this.t1);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.ok);
            this.Name = "les";
            this.Text = "Temný les";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
