/*
 * Main window that shows five start-up values and a licence code in labels. Their texts are built
 * only in ZmenJazyk, which picks Czech or English through Retezec.txt from the thread's UI
 * culture. ZmenJazyk runs on Load and again after the licence dialog closes with OK.
 * InitializeComponent must run in the constructor first, since ZmenJazyk writes into the labels it
 * creates.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace web_sluzba
{
    /// <summary>
    /// Main window: shows the values the program was started with and the licence number entered.
    /// </summary>
    public class Form1 : Form
    {
        private string param;
        private string param2;
        private bool heslo;
        private string vyber;
        private string zobraz;
        /// <summary>
        /// Starts empty, so until a licence is confirmed the label shows only the prefix.
        /// </summary>
        private string kod = "";
        private Label paramLabel;
        private Label param2Label;
        private Label hesloLabel;
        private Label vyberLabel;
        private Label zobrazLabel;
        private Label licenceLabel;
        private Button licenceButton;

        public Form1(string param, string param2, bool heslo, string vyber, string zobraz)
        {
            this.param = param;
            this.param2 = param2;
            this.heslo = heslo;
            this.vyber = vyber;
            this.zobraz = zobraz;
            InitializeComponent();
        }

        private void licenceButton_Click(object sender, EventArgs e)
        {
            using (FormLicence formLicence = new FormLicence())
            {
                // Any result other than OK leaves kod and every label as they were.
                if (formLicence.ShowDialog(this) == DialogResult.OK)
                {
                    kod = formLicence.Kod;
                    // Rebuilds every label, not just the licence one, so all texts stay in one
                    // language.
                    ZmenJazyk();
                }
            }
        }

        private void ZmenJazyk()
        {
            this.Text = Tridy.Retezec.txt("Webová služba", "Web service");
            paramLabel.Text = Tridy.Retezec.txt("Soubor: ", "File: ") + param;
            param2Label.Text = Tridy.Retezec.txt("Parametr 2: ", "Parameter 2: ") + param2;
            // The flag is shown as a word in the same language as its prefix, e.g. true in English
            // gives "Password: yes".
            hesloLabel.Text = Tridy.Retezec.txt("Heslo: ", "Password: ") + Tridy.Retezec.txt(heslo ? "ano" : "ne", heslo ? "yes" : "no");
            vyberLabel.Text = Tridy.Retezec.txt("Výběr: ", "Selection: ") + vyber;
            zobrazLabel.Text = Tridy.Retezec.txt("Zobrazit: ", "Show: ") + zobraz;
            licenceLabel.Text = Tridy.Retezec.txt("Licenční číslo: ", "License number: ") + kod;
            licenceButton.Text = Tridy.Retezec.txt("Licence", "License");
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            ZmenJazyk();
        }

        private void InitializeComponent()
        {
            this.paramLabel = new Label();
            this.param2Label = new Label();
            this.hesloLabel = new Label();
            this.vyberLabel = new Label();
            this.zobrazLabel = new Label();
            this.licenceLabel = new Label();
            this.licenceButton = new Button();
            this.SuspendLayout();
            this.paramLabel.AutoSize = true;
            this.paramLabel.Location = new Point(12, 12);
            this.paramLabel.Name = "paramLabel";
            this.param2Label.AutoSize = true;
            this.param2Label.Location = new Point(12, 34);
            this.param2Label.Name = "param2Label";
            this.hesloLabel.AutoSize = true;
            this.hesloLabel.Location = new Point(12, 56);
            this.hesloLabel.Name = "hesloLabel";
            this.vyberLabel.AutoSize = true;
            this.vyberLabel.Location = new Point(12, 78);
            this.vyberLabel.Name = "vyberLabel";
            this.zobrazLabel.AutoSize = true;
            this.zobrazLabel.Location = new Point(12, 100);
            this.zobrazLabel.Name = "zobrazLabel";
            this.licenceLabel.AutoSize = true;
            this.licenceLabel.Location = new Point(12, 122);
            this.licenceLabel.Name = "licenceLabel";
            this.licenceButton.Location = new Point(12, 148);
            this.licenceButton.Name = "licenceButton";
            this.licenceButton.Size = new Size(100, 30);
            this.licenceButton.TabIndex = 0;
            this.licenceButton.UseVisualStyleBackColor = true;
            this.licenceButton.Click += new EventHandler(this.licenceButton_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 190);
            this.Controls.Add(this.paramLabel);
            this.Controls.Add(this.param2Label);
            this.Controls.Add(this.hesloLabel);
            this.Controls.Add(this.vyberLabel);
            this.Controls.Add(this.zobrazLabel);
            this.Controls.Add(this.licenceLabel);
            this.Controls.Add(this.licenceButton);
            this.Name = "Form1";
            this.Load += new EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
