namespace ProgramDoE.Formularze
{
    partial class FormOpt_Ustawienia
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpt_Ustawienia));
            this.buttonBack = new System.Windows.Forms.Button();
            this.tabPageUOpt = new System.Windows.Forms.TabPage();
            this.buttonSkasujDo = new System.Windows.Forms.Button();
            this.buttonSkasujOd = new System.Windows.Forms.Button();
            this.buttonZmienZakresDo = new System.Windows.Forms.Button();
            this.textBoxDo = new System.Windows.Forms.TextBox();
            this.textBoxOd = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.labelDo = new System.Windows.Forms.Label();
            this.labelOd = new System.Windows.Forms.Label();
            this.buttonZmienZakresOd = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonZmienOpt = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPageUStat = new System.Windows.Forms.TabPage();
            this.buttonZapiszStat = new System.Windows.Forms.Button();
            this.groupBoxIstotZm = new System.Windows.Forms.GroupBox();
            this.comboBoxZmStat = new System.Windows.Forms.ComboBox();
            this.comboBoxZmPU = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBoxEq = new System.Windows.Forms.GroupBox();
            this.comboBoxEqStat = new System.Windows.Forms.ComboBox();
            this.comboBoxEqPU = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tabControlU = new System.Windows.Forms.TabControl();
            this.tabPageUOpt.SuspendLayout();
            this.tabPageUStat.SuspendLayout();
            this.groupBoxIstotZm.SuspendLayout();
            this.groupBoxEq.SuspendLayout();
            this.tabControlU.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonBack
            // 
            resources.ApplyResources(this.buttonBack, "buttonBack");
            this.buttonBack.ForeColor = System.Drawing.Color.White;
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // tabPageUOpt
            // 
            resources.ApplyResources(this.tabPageUOpt, "tabPageUOpt");
            this.tabPageUOpt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(44)))), ((int)(((byte)(54)))));
            this.tabPageUOpt.Controls.Add(this.buttonSkasujDo);
            this.tabPageUOpt.Controls.Add(this.buttonSkasujOd);
            this.tabPageUOpt.Controls.Add(this.buttonZmienZakresDo);
            this.tabPageUOpt.Controls.Add(this.textBoxDo);
            this.tabPageUOpt.Controls.Add(this.textBoxOd);
            this.tabPageUOpt.Controls.Add(this.textBox1);
            this.tabPageUOpt.Controls.Add(this.textBox2);
            this.tabPageUOpt.Controls.Add(this.textBox4);
            this.tabPageUOpt.Controls.Add(this.textBox3);
            this.tabPageUOpt.Controls.Add(this.label18);
            this.tabPageUOpt.Controls.Add(this.label19);
            this.tabPageUOpt.Controls.Add(this.labelDo);
            this.tabPageUOpt.Controls.Add(this.labelOd);
            this.tabPageUOpt.Controls.Add(this.buttonZmienZakresOd);
            this.tabPageUOpt.Controls.Add(this.label15);
            this.tabPageUOpt.Controls.Add(this.label10);
            this.tabPageUOpt.Controls.Add(this.label7);
            this.tabPageUOpt.Controls.Add(this.button1);
            this.tabPageUOpt.Controls.Add(this.label1);
            this.tabPageUOpt.Controls.Add(this.buttonZmienOpt);
            this.tabPageUOpt.Controls.Add(this.label3);
            this.tabPageUOpt.Controls.Add(this.button3);
            this.tabPageUOpt.Controls.Add(this.label5);
            this.tabPageUOpt.Controls.Add(this.label2);
            this.tabPageUOpt.Controls.Add(this.label8);
            this.tabPageUOpt.Controls.Add(this.label9);
            this.tabPageUOpt.Controls.Add(this.label4);
            this.tabPageUOpt.Controls.Add(this.button4);
            this.tabPageUOpt.Controls.Add(this.label6);
            this.tabPageUOpt.Name = "tabPageUOpt";
            this.tabPageUOpt.Click += new System.EventHandler(this.tabPageUOpt_Click);
            // 
            // buttonSkasujDo
            // 
            resources.ApplyResources(this.buttonSkasujDo, "buttonSkasujDo");
            this.buttonSkasujDo.ForeColor = System.Drawing.Color.White;
            this.buttonSkasujDo.Name = "buttonSkasujDo";
            this.buttonSkasujDo.UseVisualStyleBackColor = true;
            this.buttonSkasujDo.Click += new System.EventHandler(this.buttonSkasujDo_Click);
            // 
            // buttonSkasujOd
            // 
            resources.ApplyResources(this.buttonSkasujOd, "buttonSkasujOd");
            this.buttonSkasujOd.ForeColor = System.Drawing.Color.White;
            this.buttonSkasujOd.Name = "buttonSkasujOd";
            this.buttonSkasujOd.UseVisualStyleBackColor = true;
            this.buttonSkasujOd.Click += new System.EventHandler(this.buttonSkasujOd_Click);
            // 
            // buttonZmienZakresDo
            // 
            resources.ApplyResources(this.buttonZmienZakresDo, "buttonZmienZakresDo");
            this.buttonZmienZakresDo.ForeColor = System.Drawing.Color.White;
            this.buttonZmienZakresDo.Name = "buttonZmienZakresDo";
            this.buttonZmienZakresDo.UseVisualStyleBackColor = true;
            this.buttonZmienZakresDo.Click += new System.EventHandler(this.buttonZmienZakresDo_Click);
            // 
            // textBoxDo
            // 
            resources.ApplyResources(this.textBoxDo, "textBoxDo");
            this.textBoxDo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(143)))), ((int)(((byte)(153)))));
            this.textBoxDo.ForeColor = System.Drawing.Color.Black;
            this.textBoxDo.Name = "textBoxDo";
            // 
            // textBoxOd
            // 
            resources.ApplyResources(this.textBoxOd, "textBoxOd");
            this.textBoxOd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(143)))), ((int)(((byte)(153)))));
            this.textBoxOd.ForeColor = System.Drawing.Color.Black;
            this.textBoxOd.Name = "textBoxOd";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(143)))), ((int)(((byte)(153)))));
            this.textBox1.ForeColor = System.Drawing.Color.Black;
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(143)))), ((int)(((byte)(153)))));
            this.textBox2.ForeColor = System.Drawing.Color.Black;
            this.textBox2.Name = "textBox2";
            // 
            // textBox4
            // 
            resources.ApplyResources(this.textBox4, "textBox4");
            this.textBox4.Name = "textBox4";
            // 
            // textBox3
            // 
            resources.ApplyResources(this.textBox3, "textBox3");
            this.textBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(143)))), ((int)(((byte)(153)))));
            this.textBox3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBox3.Name = "textBox3";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // labelDo
            // 
            resources.ApplyResources(this.labelDo, "labelDo");
            this.labelDo.Name = "labelDo";
            // 
            // labelOd
            // 
            resources.ApplyResources(this.labelOd, "labelOd");
            this.labelOd.Name = "labelOd";
            // 
            // buttonZmienZakresOd
            // 
            resources.ApplyResources(this.buttonZmienZakresOd, "buttonZmienZakresOd");
            this.buttonZmienZakresOd.ForeColor = System.Drawing.Color.White;
            this.buttonZmienZakresOd.Name = "buttonZmienZakresOd";
            this.buttonZmienZakresOd.UseVisualStyleBackColor = true;
            this.buttonZmienZakresOd.Click += new System.EventHandler(this.buttonZmienZakresOd_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonZmienOpt
            // 
            resources.ApplyResources(this.buttonZmienOpt, "buttonZmienOpt");
            this.buttonZmienOpt.ForeColor = System.Drawing.Color.White;
            this.buttonZmienOpt.Name = "buttonZmienOpt";
            this.buttonZmienOpt.UseVisualStyleBackColor = true;
            this.buttonZmienOpt.Click += new System.EventHandler(this.buttonZmienOpt_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tabPageUStat
            // 
            resources.ApplyResources(this.tabPageUStat, "tabPageUStat");
            this.tabPageUStat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(44)))), ((int)(((byte)(54)))));
            this.tabPageUStat.Controls.Add(this.buttonZapiszStat);
            this.tabPageUStat.Controls.Add(this.groupBoxIstotZm);
            this.tabPageUStat.Controls.Add(this.groupBoxEq);
            this.tabPageUStat.Controls.Add(this.checkBox1);
            this.tabPageUStat.Name = "tabPageUStat";
            this.tabPageUStat.Click += new System.EventHandler(this.tabPageUStat_Click);
            // 
            // buttonZapiszStat
            // 
            resources.ApplyResources(this.buttonZapiszStat, "buttonZapiszStat");
            this.buttonZapiszStat.ForeColor = System.Drawing.Color.White;
            this.buttonZapiszStat.Name = "buttonZapiszStat";
            this.buttonZapiszStat.UseVisualStyleBackColor = true;
            this.buttonZapiszStat.Click += new System.EventHandler(this.buttonZapiszStat_Click);
            // 
            // groupBoxIstotZm
            // 
            resources.ApplyResources(this.groupBoxIstotZm, "groupBoxIstotZm");
            this.groupBoxIstotZm.Controls.Add(this.comboBoxZmStat);
            this.groupBoxIstotZm.Controls.Add(this.comboBoxZmPU);
            this.groupBoxIstotZm.Controls.Add(this.label13);
            this.groupBoxIstotZm.Controls.Add(this.label14);
            this.groupBoxIstotZm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(149)))), ((int)(((byte)(173)))));
            this.groupBoxIstotZm.Name = "groupBoxIstotZm";
            this.groupBoxIstotZm.TabStop = false;
            // 
            // comboBoxZmStat
            // 
            resources.ApplyResources(this.comboBoxZmStat, "comboBoxZmStat");
            this.comboBoxZmStat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(143)))), ((int)(((byte)(153)))));
            this.comboBoxZmStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxZmStat.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZmStat.FormattingEnabled = true;
            this.comboBoxZmStat.Items.AddRange(new object[] {
            resources.GetString("comboBoxZmStat.Items")});
            this.comboBoxZmStat.Name = "comboBoxZmStat";
            this.comboBoxZmStat.SelectedIndexChanged += new System.EventHandler(this.comboBoxZmStat_SelectedIndexChanged);
            // 
            // comboBoxZmPU
            // 
            resources.ApplyResources(this.comboBoxZmPU, "comboBoxZmPU");
            this.comboBoxZmPU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(143)))), ((int)(((byte)(153)))));
            this.comboBoxZmPU.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZmPU.FormattingEnabled = true;
            this.comboBoxZmPU.Items.AddRange(new object[] {
            resources.GetString("comboBoxZmPU.Items"),
            resources.GetString("comboBoxZmPU.Items1"),
            resources.GetString("comboBoxZmPU.Items2"),
            resources.GetString("comboBoxZmPU.Items3"),
            resources.GetString("comboBoxZmPU.Items4"),
            resources.GetString("comboBoxZmPU.Items5"),
            resources.GetString("comboBoxZmPU.Items6"),
            resources.GetString("comboBoxZmPU.Items7"),
            resources.GetString("comboBoxZmPU.Items8"),
            resources.GetString("comboBoxZmPU.Items9"),
            resources.GetString("comboBoxZmPU.Items10")});
            this.comboBoxZmPU.Name = "comboBoxZmPU";
            this.comboBoxZmPU.SelectedIndexChanged += new System.EventHandler(this.comboBoxZmPU_SelectedIndexChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // groupBoxEq
            // 
            resources.ApplyResources(this.groupBoxEq, "groupBoxEq");
            this.groupBoxEq.Controls.Add(this.comboBoxEqStat);
            this.groupBoxEq.Controls.Add(this.comboBoxEqPU);
            this.groupBoxEq.Controls.Add(this.label11);
            this.groupBoxEq.Controls.Add(this.label12);
            this.groupBoxEq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(75)))), ((int)(((byte)(149)))), ((int)(((byte)(173)))));
            this.groupBoxEq.Name = "groupBoxEq";
            this.groupBoxEq.TabStop = false;
            // 
            // comboBoxEqStat
            // 
            resources.ApplyResources(this.comboBoxEqStat, "comboBoxEqStat");
            this.comboBoxEqStat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(143)))), ((int)(((byte)(153)))));
            this.comboBoxEqStat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEqStat.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEqStat.FormattingEnabled = true;
            this.comboBoxEqStat.Items.AddRange(new object[] {
            resources.GetString("comboBoxEqStat.Items")});
            this.comboBoxEqStat.Name = "comboBoxEqStat";
            // 
            // comboBoxEqPU
            // 
            resources.ApplyResources(this.comboBoxEqPU, "comboBoxEqPU");
            this.comboBoxEqPU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(143)))), ((int)(((byte)(153)))));
            this.comboBoxEqPU.ForeColor = System.Drawing.Color.Black;
            this.comboBoxEqPU.FormattingEnabled = true;
            this.comboBoxEqPU.Items.AddRange(new object[] {
            resources.GetString("comboBoxEqPU.Items"),
            resources.GetString("comboBoxEqPU.Items1"),
            resources.GetString("comboBoxEqPU.Items2"),
            resources.GetString("comboBoxEqPU.Items3"),
            resources.GetString("comboBoxEqPU.Items4"),
            resources.GetString("comboBoxEqPU.Items5"),
            resources.GetString("comboBoxEqPU.Items6"),
            resources.GetString("comboBoxEqPU.Items7"),
            resources.GetString("comboBoxEqPU.Items8"),
            resources.GetString("comboBoxEqPU.Items9"),
            resources.GetString("comboBoxEqPU.Items10")});
            this.comboBoxEqPU.Name = "comboBoxEqPU";
            this.comboBoxEqPU.SelectedIndexChanged += new System.EventHandler(this.comboBoxEqPU_SelectedIndexChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControlU
            // 
            resources.ApplyResources(this.tabControlU, "tabControlU");
            this.tabControlU.Controls.Add(this.tabPageUStat);
            this.tabControlU.Controls.Add(this.tabPageUOpt);
            this.tabControlU.Name = "tabControlU";
            this.tabControlU.SelectedIndex = 0;
            // 
            // FormOpt_Ustawienia
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(44)))), ((int)(((byte)(54)))));
            this.Controls.Add(this.tabControlU);
            this.Controls.Add(this.buttonBack);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(169)))), ((int)(((byte)(190)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOpt_Ustawienia";
            this.Load += new System.EventHandler(this.FormOpt_Ustawienia_Load);
            this.tabPageUOpt.ResumeLayout(false);
            this.tabPageUOpt.PerformLayout();
            this.tabPageUStat.ResumeLayout(false);
            this.tabPageUStat.PerformLayout();
            this.groupBoxIstotZm.ResumeLayout(false);
            this.groupBoxIstotZm.PerformLayout();
            this.groupBoxEq.ResumeLayout(false);
            this.groupBoxEq.PerformLayout();
            this.tabControlU.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.TabPage tabPageUOpt;
        private System.Windows.Forms.Button buttonSkasujDo;
        private System.Windows.Forms.Button buttonSkasujOd;
        private System.Windows.Forms.Button buttonZmienZakresDo;
        private System.Windows.Forms.TextBox textBoxDo;
        private System.Windows.Forms.TextBox textBoxOd;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label labelDo;
        private System.Windows.Forms.Label labelOd;
        private System.Windows.Forms.Button buttonZmienZakresOd;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonZmienOpt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tabPageUStat;
        private System.Windows.Forms.Button buttonZapiszStat;
        private System.Windows.Forms.GroupBox groupBoxIstotZm;
        private System.Windows.Forms.ComboBox comboBoxZmStat;
        private System.Windows.Forms.ComboBox comboBoxZmPU;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBoxEq;
        private System.Windows.Forms.ComboBox comboBoxEqStat;
        private System.Windows.Forms.ComboBox comboBoxEqPU;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TabControl tabControlU;
    }
}
