/*
 * Dialog that asks for a licence number. The OK button stores the trimmed text in Kod, sets
 * DialogResult.OK and closes the dialog, so a caller reads Kod after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace web_sluzba
{
    public class FormLicence : Form
    {
        private string kod;
        private Button button1;
        private TextBox textBox1;
        private Label zadejteLabel;
        public string Kod
        {
            get
            {
                return kod;
            }
            set
            {
                kod = value;
            }
        }

        private IContainer components = null;

        public FormLicence()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Trimming turns "  ABC-1 " into "ABC-1". An empty box yields an empty string but
            // still returns OK.
            Kod = textBox1.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
        private void ZmenJazyk()
        {
            // Runs on Load and replaces the designer's Czech title and prompt with the text
            // returned by Tridy.Retezec.txt for the Czech/English pair.
            this.Text = Tridy.Retezec.txt("Licence", "License");
            zadejteLabel.Text = Tridy.Retezec.txt("Zadejte licenční číslo", "Enter the license number");
        }

        private void FormLicence_Load(object sender, EventArgs e)
        {
            ZmenJazyk();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.button1 = new Button();
            this.textBox1 = new TextBox();
            this.zadejteLabel = new Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(169, 82);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 37);
            this.button1.TabIndex = 5;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(169, 42);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(187, 20);
            this.textBox1.TabIndex = 4;
            // 
            // zadejteLabel
            // 
            this.zadejteLabel.AutoSize = true;
            this.zadejteLabel.Location = new Point(24, 45);
            this.zadejteLabel.Name = "zadejteLabel";
            this.zadejteLabel.Size = new Size(110, 13);
            this.zadejteLabel.TabIndex = 3;
            this.zadejteLabel.Text = "Zadejte licenční číslo";
            // 
            // FormLicence
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 143);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.zadejteLabel);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLicence";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Licence";
            this.Load += new EventHandler(this.FormLicence_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
