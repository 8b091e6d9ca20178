namespace ProgramDoE.Formularze
{
    partial class FormLanguage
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
            this.labelWybierz = new System.Windows.Forms.Label();
            this.buttonPolski = new System.Windows.Forms.Button();
            this.buttonEnglish = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelWybierz
            // 
            this.labelWybierz.Location = new System.Drawing.Point(12, 15);
            this.labelWybierz.Name = "labelWybierz";
            this.labelWybierz.Size = new System.Drawing.Size(256, 20);
            this.labelWybierz.Text = "Wybierz język / Choose language";
            this.labelWybierz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonPolski
            // 
            this.buttonPolski.Location = new System.Drawing.Point(25, 50);
            this.buttonPolski.Name = "buttonPolski";
            this.buttonPolski.Size = new System.Drawing.Size(105, 30);
            this.buttonPolski.TabIndex = 0;
            this.buttonPolski.Text = "Polski";
            this.buttonPolski.UseVisualStyleBackColor = true;
            this.buttonPolski.Click += new System.EventHandler(this.buttonPolski_Click);
            // 
            // buttonEnglish
            // 
            this.buttonEnglish.Location = new System.Drawing.Point(150, 50);
            this.buttonEnglish.Name = "buttonEnglish";
            this.buttonEnglish.Size = new System.Drawing.Size(105, 30);
            this.buttonEnglish.TabIndex = 1;
            this.buttonEnglish.Text = "English";
            this.buttonEnglish.UseVisualStyleBackColor = true;
            this.buttonEnglish.Click += new System.EventHandler(this.buttonEnglish_Click);
            // 
            // FormLanguage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 100);
            this.Controls.Add(this.labelWybierz);
            this.Controls.Add(this.buttonPolski);
            this.Controls.Add(this.buttonEnglish);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLanguage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Język / Language";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelWybierz;
        private System.Windows.Forms.Button buttonPolski;
        private System.Windows.Forms.Button buttonEnglish;
    }
}
