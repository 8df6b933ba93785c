using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LN_01
{
    public class sedma : Form
    {
        public string hodnotaB;
        private RadioButton t1;
        private RadioButton t2;
        private RadioButton t3;
        private RadioButton t4;
        private RadioButton t5;
        private RadioButton t6;
        private Label label1;
        private Button ok;
        private IContainer components = null;

        public sedma()
        {
            this.InitializeComponent();
        }

        // místo je dané součtem kostek, jak ho Pohyb převádí na lokaci
        private void ok_Click(object sender, EventArgs e)
        {
            if (this.t1.Checked)
                this.hodnotaB = "2";
            if (this.t2.Checked)
                this.hodnotaB = "4";
            if (this.t3.Checked)
                this.hodnotaB = "6";
            if (this.t4.Checked)
                this.hodnotaB = "8";
            if (this.t5.Checked)
                this.hodnotaB = "9";
            if (this.t6.Checked)
                this.hodnotaB = "10";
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
            this.t4 = new RadioButton();
            this.t5 = new RadioButton();
            this.t6 = new RadioButton();
            this.label1 = new Label();
            this.ok = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.TabIndex = 7;
            this.label1.Text = "Padla sedma, vyber si místo";
            this.t1.AutoSize = true;
            this.t1.Location = new Point(15, 32);
            this.t1.Name = "t1";
            this.t1.TabIndex = 1;
            this.t1.TabStop = true;
            this.t1.Text = "Věštkyně";
            this.t1.UseVisualStyleBackColor = true;
            this.t2.AutoSize = true;
            this.t2.Location = new Point(15, 55);
            this.t2.Name = "t2";
            this.t2.TabIndex = 2;
            this.t2.TabStop = true;
            this.t2.Text = "Prameny";
            this.t2.UseVisualStyleBackColor = true;
            this.t3.AutoSize = true;
            this.t3.Location = new Point(15, 78);
            this.t3.Name = "t3";
            this.t3.TabIndex = 3;
            this.t3.TabStop = true;
            this.t3.Text = "Kostel";
            this.t3.UseVisualStyleBackColor = true;
            this.t4.AutoSize = true;
            this.t4.Location = new Point(15, 101);
            this.t4.Name = "t4";
            this.t4.TabIndex = 4;
            this.t4.TabStop = true;
            this.t4.Text = "Hřbitov";
            this.t4.UseVisualStyleBackColor = true;
            this.t5.AutoSize = true;
            this.t5.Location = new Point(15, 124);
            this.t5.Name = "t5";
            this.t5.TabIndex = 5;
            this.t5.TabStop = true;
            this.t5.Text = "Temný les";
            this.t5.UseVisualStyleBackColor = true;
            this.t6.AutoSize = true;
            this.t6.Location = new Point(15, 147);
            this.t6.Name = "t6";
            this.t6.TabIndex = 6;
            this.t6.TabStop = true;
            this.t6.Text = "Kruh";
            this.t6.UseVisualStyleBackColor = true;
            this.ok.DialogResult = DialogResult.OK;
            this.ok.Location = new Point(106, 177);
            this.ok.Name = "ok";
            this.ok.Size = new Size(75, 23);
            this.ok.TabIndex = 0;
            this.ok.Text = "Jdi";
            this.ok.UseVisualStyleBackColor = true;
            this.ok.Click += new EventHandler(this.ok_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(290, 212);
            this.Controls.Add((Control)this.t6);
            this.Controls.Add((Control)this.t5);
            this.Controls.Add((Control)this.t4);
            this.Controls.Add((Control)this.t3);
            this.Controls.Add((Control)this.t2);
            this.Controls.Add((Control)this.t1);
            this.Controls.Add((Control)this.label1);
            this.Controls.Add((Control)this.ok);
            this.Name = "sedma";
            this.Text = "Sedma";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
