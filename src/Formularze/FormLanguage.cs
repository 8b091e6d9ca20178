using System;
using System.Windows.Forms;

namespace ProgramDoE.Formularze
{
    /// <summary>
    /// Wybór języka przy pierwszym uruchomieniu. Teksty są w obu językach, bo kultura nie jest
    /// jeszcze ustawiona. Zamknięcie bez wyboru zostawia Lang puste.
    /// </summary>
    public partial class FormLanguage : Form
    {
        public FormLanguage()
        {
            InitializeComponent();
        }

        private void buttonPolski_Click(object sender, EventArgs e)
        {
            ProgramDoE.Properties.Settings.Default.Lang = "POL";
            ProgramDoE.Properties.Settings.Default.Save();
            this.Close();
        }

        private void buttonEnglish_Click(object sender, EventArgs e)
        {
            ProgramDoE.Properties.Settings.Default.Lang = "ENG";
            ProgramDoE.Properties.Settings.Default.Save();
            this.Close();
        }
    }
}
