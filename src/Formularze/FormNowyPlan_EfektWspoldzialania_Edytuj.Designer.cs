namespace ProgramDoE.Formularze
{
    partial class FormNowyPlan_EfektWspoldzialania_Edytuj
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormNowyPlan_EfektWspoldzialania_Edytuj
            // 
            this.Name = "FormNowyPlan_EfektWspoldzialania_Edytuj";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
