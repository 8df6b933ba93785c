using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LN_01
{
    public class prameny : Form
    {
        public string hodnotaB;
        private RadioButton t1;
        private RadioButton t2;
        private RadioButton t3;
        private Label label1;
        private Button ok;
        private IContainer components = null;

        public prameny()
        {
            this.InitializeComponent();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            if (this.t1.Checked)
                this.hodnotaB = "modra";
            if (this.t2.Checked)
                this.hodnotaB = "cervena";
            if (this.t3.Checked)
                this.hodnotaB = "zelena";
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
            this.t3 = new RadioButton();
            this.label1 = new Label();
            this.ok = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.TabIndex = 4;
            this.label1.Text = "Vyber si, z kterého balíčku táhneš kartu";
            this.t1.AutoSize = true;
            this.t1.Location = new Point(15, 32);
            this.t1.Name = "t1";
            this.t1.TabIndex = 1;
            this.t1.TabStop = true;
            this.t1.Text = "modrá";
            this.t1.UseVisualStyleBackColor = true;
            this.t2.AutoSize = true;
            this.t2.Location = new Point(15, 55);
            this.t2.Name = "t2";
            this.t2.TabIndex = 2;
            this.t2.TabStop = true;
            this.t2.Text = "červená";
            this.t2.UseVisualStyleBackColor = true;
            this.t3.AutoSize = true;
            this.t3.Location = new Point(15, 78);
            this.t3.Name = "t3";
            this.t3.TabIndex = 3;
            this.t3.TabStop = true;
            this.t3.Text = "zelená";
            this.t3.UseVisualStyleBackColor = true;
            this.ok.DialogResult = DialogResult.OK;
            this.ok.Location = new Point(106, 108);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 0;
            this.ok.Text = "OK";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.ok_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(290, 143);
            this.Controls.Add((Control)this.t3);
            this.Controls.Add((Control)this.t2);
            this.Controls.Add((Control)this.t1);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.ok);
            this.Name = "prameny";
            this.Text = "Prameny";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
