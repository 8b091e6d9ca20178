namespace ProgramDoE.Formularze
{
    partial class FormNowyPlan_Zmienna_Ulamkowa_Dodaj
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelZmienne = new System.Windows.Forms.Label();
            this.checkedListBoxZmienne = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // labelZmienne
            // 
            this.labelZmienne.AutoSize = true;
            this.labelZmienne.Location = new System.Drawing.Point(12, 105);
            this.labelZmienne.Name = "labelZmienne";
            // 
            // checkedListBoxZmienne
            // 
            this.checkedListBoxZmienne.CheckOnClick = true;
            this.checkedListBoxZmienne.FormattingEnabled = true;
            this.checkedListBoxZmienne.Location = new System.Drawing.Point(12, 128);
            this.checkedListBoxZmienne.Name = "checkedListBoxZmienne";
            this.checkedListBoxZmienne.Size = new System.Drawing.Size(278, 94);
            this.checkedListBoxZmienne.TabIndex = 3;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(118, 232);
            this.buttonOK.TabIndex = 4;
            // 
            // buttonCofnij
            // 
            this.buttonCofnij.Location = new System.Drawing.Point(210, 232);
            this.buttonCofnij.TabIndex = 5;
            // 
            // FormNowyPlan_Zmienna_Ulamkowa_Dodaj
            // 
            this.ClientSize = new System.Drawing.Size(302, 272);
            this.Controls.Add(this.labelZmienne);
            this.Controls.Add(this.checkedListBoxZmienne);
            this.Name = "FormNowyPlan_Zmienna_Ulamkowa_Dodaj";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelZmienne;
        protected System.Windows.Forms.CheckedListBox checkedListBoxZmienne;
    }
}
