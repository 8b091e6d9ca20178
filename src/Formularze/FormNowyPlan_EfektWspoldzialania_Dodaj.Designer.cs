namespace ProgramDoE.Formularze
{
    partial class FormNowyPlan_EfektWspoldzialania_Dodaj
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelZmienne = new System.Windows.Forms.Label();
            this.checkedListBoxZmienne = new System.Windows.Forms.CheckedListBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCofnij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelZmienne
            // 
            this.labelZmienne.AutoSize = true;
            this.labelZmienne.Location = new System.Drawing.Point(12, 12);
            this.labelZmienne.Name = "labelZmienne";
            // 
            // checkedListBoxZmienne
            // 
            this.checkedListBoxZmienne.CheckOnClick = true;
            this.checkedListBoxZmienne.FormattingEnabled = true;
            this.checkedListBoxZmienne.Location = new System.Drawing.Point(12, 35);
            this.checkedListBoxZmienne.Name = "checkedListBoxZmienne";
            this.checkedListBoxZmienne.Size = new System.Drawing.Size(278, 124);
            this.checkedListBoxZmienne.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(118, 170);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 28);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCofnij
            // 
            this.buttonCofnij.Location = new System.Drawing.Point(210, 170);
            this.buttonCofnij.Name = "buttonCofnij";
            this.buttonCofnij.Size = new System.Drawing.Size(80, 28);
            this.buttonCofnij.TabIndex = 2;
            this.buttonCofnij.UseVisualStyleBackColor = false;
            this.buttonCofnij.Click += new System.EventHandler(this.buttonCofnij_Click);
            // 
            // FormNowyPlan_EfektWspoldzialania_Dodaj
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 210);
            this.Controls.Add(this.labelZmienne);
            this.Controls.Add(this.checkedListBoxZmienne);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCofnij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNowyPlan_EfektWspoldzialania_Dodaj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelZmienne;
        protected System.Windows.Forms.CheckedListBox checkedListBoxZmienne;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCofnij;
    }
}
