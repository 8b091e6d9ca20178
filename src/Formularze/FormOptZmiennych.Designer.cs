namespace ProgramDoE.Formularze
{
    partial class FormOptZmiennych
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
            this.dataGridViewOpt = new System.Windows.Forms.DataGridView();
            this.ColumnZmienna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnWartosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelOptimum = new System.Windows.Forms.Label();
            this.buttonOblicz = new System.Windows.Forms.Button();
            this.labelWynik = new System.Windows.Forms.Label();
            this.groupBoxOptimum = new System.Windows.Forms.GroupBox();
            this.radioButtonMaksimum = new System.Windows.Forms.RadioButton();
            this.radioButtonMinimum = new System.Windows.Forms.RadioButton();
            this.buttonZamknij = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOpt)).BeginInit();
            this.groupBoxOptimum.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewOpt
            // 
            this.dataGridViewOpt.AllowUserToAddRows = false;
            this.dataGridViewOpt.AllowUserToDeleteRows = false;
            this.dataGridViewOpt.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewOpt.BackgroundColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.dataGridViewOpt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnZmienna,
            this.ColumnWartosc});
            this.dataGridViewOpt.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewOpt.Name = "dataGridViewOpt";
            this.dataGridViewOpt.RowHeadersVisible = false;
            this.dataGridViewOpt.Size = new System.Drawing.Size(360, 200);
            this.dataGridViewOpt.TabIndex = 0;
            // 
            // ColumnZmienna
            // 
            this.ColumnZmienna.Name = "ColumnZmienna";
            this.ColumnZmienna.ReadOnly = true;
            this.ColumnZmienna.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColumnWartosc
            // 
            this.ColumnWartosc.Name = "ColumnWartosc";
            this.ColumnWartosc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // labelOptimum
            // 
            this.labelOptimum.Location = new System.Drawing.Point(12, 220);
            this.labelOptimum.Name = "labelOptimum";
            this.labelOptimum.Size = new System.Drawing.Size(360, 20);
            // 
            // buttonOblicz
            // 
            this.buttonOblicz.BackColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.buttonOblicz.ForeColor = System.Drawing.Color.White;
            this.buttonOblicz.Location = new System.Drawing.Point(12, 245);
            this.buttonOblicz.Name = "buttonOblicz";
            this.buttonOblicz.Size = new System.Drawing.Size(130, 28);
            this.buttonOblicz.TabIndex = 1;
            this.buttonOblicz.UseVisualStyleBackColor = false;
            this.buttonOblicz.Click += new System.EventHandler(this.buttonOblicz_Click);
            // 
            // labelWynik
            // 
            this.labelWynik.Location = new System.Drawing.Point(150, 249);
            this.labelWynik.Name = "labelWynik";
            this.labelWynik.Size = new System.Drawing.Size(222, 20);
            // 
            // groupBoxOptimum
            // 
            this.groupBoxOptimum.Controls.Add(this.radioButtonMaksimum);
            this.groupBoxOptimum.Controls.Add(this.radioButtonMinimum);
            this.groupBoxOptimum.Location = new System.Drawing.Point(12, 282);
            this.groupBoxOptimum.Name = "groupBoxOptimum";
            this.groupBoxOptimum.Size = new System.Drawing.Size(360, 50);
            this.groupBoxOptimum.TabStop = false;
            // 
            // radioButtonMaksimum
            // 
            this.radioButtonMaksimum.Location = new System.Drawing.Point(15, 20);
            this.radioButtonMaksimum.Name = "radioButtonMaksimum";
            this.radioButtonMaksimum.Size = new System.Drawing.Size(140, 22);
            this.radioButtonMaksimum.TabIndex = 2;
            this.radioButtonMaksimum.CheckedChanged += new System.EventHandler(this.radioButtonMaksimum_CheckedChanged);
            // 
            // radioButtonMinimum
            // 
            this.radioButtonMinimum.Location = new System.Drawing.Point(180, 20);
            this.radioButtonMinimum.Name = "radioButtonMinimum";
            this.radioButtonMinimum.Size = new System.Drawing.Size(140, 22);
            this.radioButtonMinimum.TabIndex = 3;
            // 
            // buttonZamknij
            // 
            this.buttonZamknij.BackColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.buttonZamknij.ForeColor = System.Drawing.Color.White;
            this.buttonZamknij.Location = new System.Drawing.Point(282, 342);
            this.buttonZamknij.Name = "buttonZamknij";
            this.buttonZamknij.Size = new System.Drawing.Size(90, 28);
            this.buttonZamknij.TabIndex = 4;
            this.buttonZamknij.UseVisualStyleBackColor = false;
            this.buttonZamknij.Click += new System.EventHandler(this.buttonZamknij_Click);
            // 
            // FormOptZmiennych
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.ClientSize = new System.Drawing.Size(384, 382);
            this.Controls.Add(this.dataGridViewOpt);
            this.Controls.Add(this.labelOptimum);
            this.Controls.Add(this.buttonOblicz);
            this.Controls.Add(this.labelWynik);
            this.Controls.Add(this.groupBoxOptimum);
            this.Controls.Add(this.buttonZamknij);
            this.ForeColor = System.Drawing.Color.FromArgb(105, 169, 190);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptZmiennych";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOpt)).EndInit();
            this.groupBoxOptimum.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewOpt;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnZmienna;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnWartosc;
        private System.Windows.Forms.Label labelOptimum;
        private System.Windows.Forms.Button buttonOblicz;
        private System.Windows.Forms.Label labelWynik;
        private System.Windows.Forms.GroupBox groupBoxOptimum;
        private System.Windows.Forms.RadioButton radioButtonMaksimum;
        private System.Windows.Forms.RadioButton radioButtonMinimum;
        private System.Windows.Forms.Button buttonZamknij;
    }
}
