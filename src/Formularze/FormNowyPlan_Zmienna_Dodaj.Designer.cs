namespace ProgramDoE.Formularze
{
    partial class FormNowyPlan_Zmienna_Dodaj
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
            this.labelNazwa = new System.Windows.Forms.Label();
            this.textBoxNazwa = new System.Windows.Forms.TextBox();
            this.labelMin = new System.Windows.Forms.Label();
            this.textBoxMin = new System.Windows.Forms.TextBox();
            this.labelMax = new System.Windows.Forms.Label();
            this.textBoxMax = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCofnij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNazwa
            // 
            this.labelNazwa.AutoSize = true;
            this.labelNazwa.Location = new System.Drawing.Point(12, 15);
            this.labelNazwa.Name = "labelNazwa";
            // 
            // textBoxNazwa
            // 
            this.textBoxNazwa.Location = new System.Drawing.Point(110, 12);
            this.textBoxNazwa.Name = "textBoxNazwa";
            this.textBoxNazwa.Size = new System.Drawing.Size(180, 20);
            this.textBoxNazwa.TabIndex = 0;
            // 
            // labelMin
            // 
            this.labelMin.AutoSize = true;
            this.labelMin.Location = new System.Drawing.Point(12, 45);
            this.labelMin.Name = "labelMin";
            this.labelMin.Text = "Minimum:";
            // 
            // textBoxMin
            // 
            this.textBoxMin.Location = new System.Drawing.Point(110, 42);
            this.textBoxMin.Name = "textBoxMin";
            this.textBoxMin.Size = new System.Drawing.Size(180, 20);
            this.textBoxMin.TabIndex = 1;
            // 
            // labelMax
            // 
            this.labelMax.AutoSize = true;
            this.labelMax.Location = new System.Drawing.Point(12, 75);
            this.labelMax.Name = "labelMax";
            // 
            // textBoxMax
            // 
            this.textBoxMax.Location = new System.Drawing.Point(110, 72);
            this.textBoxMax.Name = "textBoxMax";
            this.textBoxMax.Size = new System.Drawing.Size(180, 20);
            this.textBoxMax.TabIndex = 2;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(118, 108);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 28);
            this.buttonOK.TabIndex = 3;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCofnij
            // 
            this.buttonCofnij.Location = new System.Drawing.Point(210, 108);
            this.buttonCofnij.Name = "buttonCofnij";
            this.buttonCofnij.Size = new System.Drawing.Size(80, 28);
            this.buttonCofnij.TabIndex = 4;
            this.buttonCofnij.UseVisualStyleBackColor = false;
            this.buttonCofnij.Click += new System.EventHandler(this.buttonCofnij_Click);
            // 
            // FormNowyPlan_Zmienna_Dodaj
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(302, 148);
            this.Controls.Add(this.labelNazwa);
            this.Controls.Add(this.textBoxNazwa);
            this.Controls.Add(this.labelMin);
            this.Controls.Add(this.textBoxMin);
            this.Controls.Add(this.labelMax);
            this.Controls.Add(this.textBoxMax);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCofnij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNowyPlan_Zmienna_Dodaj";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelNazwa;
        protected System.Windows.Forms.TextBox textBoxNazwa;
        private System.Windows.Forms.Label labelMin;
        protected System.Windows.Forms.TextBox textBoxMin;
        private System.Windows.Forms.Label labelMax;
        protected System.Windows.Forms.TextBox textBoxMax;
        protected System.Windows.Forms.Button buttonOK;
        protected System.Windows.Forms.Button buttonCofnij;
    }
}
