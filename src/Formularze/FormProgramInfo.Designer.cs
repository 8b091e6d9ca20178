namespace ProgramDoE.Formularze
{
    partial class FormProgramInfo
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
            this.labelOpis = new System.Windows.Forms.Label();
            this.labelWersja = new System.Windows.Forms.Label();
            this.buttonZamknij = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelNazwa
            // 
            this.labelNazwa.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
            this.labelNazwa.Location = new System.Drawing.Point(12, 15);
            this.labelNazwa.Name = "labelNazwa";
            this.labelNazwa.Size = new System.Drawing.Size(276, 28);
            this.labelNazwa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelOpis
            // 
            this.labelOpis.Location = new System.Drawing.Point(12, 48);
            this.labelOpis.Name = "labelOpis";
            this.labelOpis.Size = new System.Drawing.Size(276, 20);
            this.labelOpis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelWersja
            // 
            this.labelWersja.Location = new System.Drawing.Point(12, 72);
            this.labelWersja.Name = "labelWersja";
            this.labelWersja.Size = new System.Drawing.Size(276, 20);
            this.labelWersja.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonZamknij
            // 
            this.buttonZamknij.BackColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.buttonZamknij.ForeColor = System.Drawing.Color.White;
            this.buttonZamknij.Location = new System.Drawing.Point(105, 105);
            this.buttonZamknij.Name = "buttonZamknij";
            this.buttonZamknij.Size = new System.Drawing.Size(90, 30);
            this.buttonZamknij.TabIndex = 0;
            this.buttonZamknij.UseVisualStyleBackColor = false;
            this.buttonZamknij.Click += new System.EventHandler(this.buttonZamknij_Click);
            // 
            // FormProgramInfo
            // 
            this.AcceptButton = this.buttonZamknij;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.labelNazwa);
            this.Controls.Add(this.labelOpis);
            this.Controls.Add(this.labelWersja);
            this.Controls.Add(this.buttonZamknij);
            this.ForeColor = System.Drawing.Color.FromArgb(105, 169, 190);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProgramInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelNazwa;
        private System.Windows.Forms.Label labelOpis;
        private System.Windows.Forms.Label labelWersja;
        private System.Windows.Forms.Button buttonZamknij;
    }
}
