/*
 * Shows an about box with the application's product name, a fixed description and a three-part
 * assembly version. Texts are Polish only for the pl-PL culture and English otherwise, and colours
 * come from the given palette.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace ProgramDoE.Formularze
{
    /// <summary>
    /// Okno "O programie": nazwa i wersja programu.
    /// </summary>
    public partial class FormProgramInfo : Form
    {
        public Operacje.Kolory kolory;

        public FormProgramInfo(Operacje.Kolory kolory)
        {
            this.kolory = kolory;
            // Must precede DostosujKolory, which recolours the controls created here.
            InitializeComponent();
            DostosujKolory();

            labelNazwa.Text = Application.ProductName;
            string wersja = typeof(FormProgramInfo).Assembly.GetName().Version.ToString(3);
            if (Thread.CurrentThread.CurrentCulture.Name == "pl-PL")
            {
                this.Text = "O programie";
                labelOpis.Text = "Program do planowania eksperymentów";
                labelWersja.Text = "Wersja: " + wersja;
                buttonZamknij.Text = "Zamknij";
            }
            else
            {
                this.Text = "About";
                labelOpis.Text = "Design of experiments program";
                labelWersja.Text = "Version: " + wersja;
                buttonZamknij.Text = "Close";
            }
        }

        public void DostosujKolory()
        {
            this.BackColor = kolory.glowny;
            this.ForeColor = kolory.czcionkaJasny;

            buttonZamknij.BackColor = kolory.button;
            buttonZamknij.ForeColor = kolory.czcionkaPrzycisk;
        }

        /// <summary>
        /// Also reached with Enter, since the designer makes this button the form's AcceptButton.
        /// </summary>
        private void buttonZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
