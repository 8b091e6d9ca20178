namespace ProgramDoE.Formularze {
    partial class FormNowyPlan {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNowyPlan));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCofnij = new System.Windows.Forms.Button();
            this.listViewVar = new System.Windows.Forms.ListView();
            this.columnHeaderName = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderMinV = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderMaxV = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderOznaczenie = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeaderTyp = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.buttonEditV = new System.Windows.Forms.Button();
            this.buttonDeleteV = new System.Windows.Forms.Button();
            this.checkBoxAIstot = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBoxPlan = new System.Windows.Forms.ComboBox();
            this.labelMidPlan = new System.Windows.Forms.Label();
            this.comboBoxMidPlan = new System.Windows.Forms.ComboBox();
            this.checkBoxPB = new System.Windows.Forms.CheckBox();
            this.buttonAddVFrac = new System.Windows.Forms.Button();
            this.buttonAddEff = new System.Windows.Forms.Button();
            this.buttonAddV = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(44)))), ((int)(((byte)(54)))));
            this.buttonOK.ForeColor = System.Drawing.Color.White;
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCofnij
            // 
            resources.ApplyResources(this.buttonCofnij, "buttonCofnij");
            this.buttonCofnij.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(44)))), ((int)(((byte)(54)))));
            this.buttonCofnij.ForeColor = System.Drawing.Color.White;
            this.buttonCofnij.Name = "buttonCofnij";
            this.buttonCofnij.UseVisualStyleBackColor = false;
            this.buttonCofnij.Click += new System.EventHandler(this.buttonCofnij_Click);
            // 
            // listViewVar
            // 
            resources.ApplyResources(this.listViewVar, "listViewVar");
            this.listViewVar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(44)))), ((int)(((byte)(54)))));
            this.listViewVar.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderMinV,
            this.columnHeaderMaxV,
            this.columnHeaderOznaczenie,
            this.columnHeaderTyp});
            this.listViewVar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(169)))), ((int)(((byte)(190)))));
            this.listViewVar.FullRowSelect = true;
            this.listViewVar.MultiSelect = false;
            this.listViewVar.Name = "listViewVar";
            this.listViewVar.UseCompatibleStateImageBehavior = false;
            this.listViewVar.View = System.Windows.Forms.View.Details;
            this.listViewVar.SelectedIndexChanged += new System.EventHandler(this.listViewVar_SelectedIndexChanged);
            // 
            // columnHeaderName
            // 
            resources.ApplyResources(this.columnHeaderName, "columnHeaderName");
            // 
            // columnHeaderMinV
            // 
            resources.ApplyResources(this.columnHeaderMinV, "columnHeaderMinV");
            // 
            // columnHeaderMaxV
            // 
            resources.ApplyResources(this.columnHeaderMaxV, "columnHeaderMaxV");
            // 
            // columnHeaderOznaczenie
            // 
            resources.ApplyResources(this.columnHeaderOznaczenie, "columnHeaderOznaczenie");
            // 
            // columnHeaderTyp
            // 
            resources.ApplyResources(this.columnHeaderTyp, "columnHeaderTyp");
            // 
            // buttonEditV
            // 
            resources.ApplyResources(this.buttonEditV, "buttonEditV");
            this.buttonEditV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(44)))), ((int)(((byte)(54)))));
            this.buttonEditV.ForeColor = System.Drawing.Color.White;
            this.buttonEditV.Name = "buttonEditV";
            this.buttonEditV.UseVisualStyleBackColor = false;
            this.buttonEditV.Click += new System.EventHandler(this.buttonEditV_Click);
            // 
            // buttonDeleteV
            // 
            resources.ApplyResources(this.buttonDeleteV, "buttonDeleteV");
            this.buttonDeleteV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(44)))), ((int)(((byte)(54)))));
            this.buttonDeleteV.ForeColor = System.Drawing.Color.White;
            this.buttonDeleteV.Name = "buttonDeleteV";
            this.buttonDeleteV.UseVisualStyleBackColor = false;
            this.buttonDeleteV.Click += new System.EventHandler(this.buttonDeleteV_Click);
            // 
            // checkBoxAIstot
            // 
            resources.ApplyResources(this.checkBoxAIstot, "checkBoxAIstot");
            this.checkBoxAIstot.Checked = true;
            this.checkBoxAIstot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAIstot.Name = "checkBoxAIstot";
            this.checkBoxAIstot.UseVisualStyleBackColor = true;
            this.checkBoxAIstot.CheckedChanged += new System.EventHandler(this.checkBoxAIstot_CheckedChanged);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.comboBoxPlan);
            this.groupBox2.Controls.Add(this.checkBoxAIstot);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(169)))), ((int)(((byte)(190)))));
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // comboBoxPlan
            // 
            resources.ApplyResources(this.comboBoxPlan, "comboBoxPlan");
            this.comboBoxPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(143)))), ((int)(((byte)(153)))));
            this.comboBoxPlan.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboBoxPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPlan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.comboBoxPlan.FormattingEnabled = true;
            this.comboBoxPlan.Items.AddRange(new object[] {
            resources.GetString("comboBoxPlan.Items"),
            resources.GetString("comboBoxPlan.Items1"),
            resources.GetString("comboBoxPlan.Items2")});
            this.comboBoxPlan.Name = "comboBoxPlan";
            this.comboBoxPlan.SelectedIndexChanged += new System.EventHandler(this.comboBoxPlan_SelectedIndexChanged);
            // 
            // labelMidPlan
            // 
            resources.ApplyResources(this.labelMidPlan, "labelMidPlan");
            this.labelMidPlan.Name = "labelMidPlan";
            // 
            // comboBoxMidPlan
            // 
            resources.ApplyResources(this.comboBoxMidPlan, "comboBoxMidPlan");
            this.comboBoxMidPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(143)))), ((int)(((byte)(153)))));
            this.comboBoxMidPlan.Cursor = System.Windows.Forms.Cursors.Default;
            this.comboBoxMidPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMidPlan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.comboBoxMidPlan.FormattingEnabled = true;
            this.comboBoxMidPlan.Items.AddRange(new object[] {
            resources.GetString("comboBoxMidPlan.Items"),
            resources.GetString("comboBoxMidPlan.Items1"),
            resources.GetString("comboBoxMidPlan.Items2"),
            resources.GetString("comboBoxMidPlan.Items3"),
            resources.GetString("comboBoxMidPlan.Items4"),
            resources.GetString("comboBoxMidPlan.Items5"),
            resources.GetString("comboBoxMidPlan.Items6"),
            resources.GetString("comboBoxMidPlan.Items7"),
            resources.GetString("comboBoxMidPlan.Items8"),
            resources.GetString("comboBoxMidPlan.Items9"),
            resources.GetString("comboBoxMidPlan.Items10"),
            resources.GetString("comboBoxMidPlan.Items11"),
            resources.GetString("comboBoxMidPlan.Items12"),
            resources.GetString("comboBoxMidPlan.Items13"),
            resources.GetString("comboBoxMidPlan.Items14"),
            resources.GetString("comboBoxMidPlan.Items15"),
            resources.GetString("comboBoxMidPlan.Items16"),
            resources.GetString("comboBoxMidPlan.Items17"),
            resources.GetString("comboBoxMidPlan.Items18"),
            resources.GetString("comboBoxMidPlan.Items19"),
            resources.GetString("comboBoxMidPlan.Items20"),
            resources.GetString("comboBoxMidPlan.Items21"),
            resources.GetString("comboBoxMidPlan.Items22"),
            resources.GetString("comboBoxMidPlan.Items23"),
            resources.GetString("comboBoxMidPlan.Items24"),
            resources.GetString("comboBoxMidPlan.Items25"),
            resources.GetString("comboBoxMidPlan.Items26"),
            resources.GetString("comboBoxMidPlan.Items27"),
            resources.GetString("comboBoxMidPlan.Items28"),
            resources.GetString("comboBoxMidPlan.Items29")});
            this.comboBoxMidPlan.Name = "comboBoxMidPlan";
            this.comboBoxMidPlan.SelectedIndexChanged += new System.EventHandler(this.comboBoxMidPlan_SelectedIndexChanged);
            // 
            // checkBoxPB
            // 
            resources.ApplyResources(this.checkBoxPB, "checkBoxPB");
            this.checkBoxPB.Name = "checkBoxPB";
            this.checkBoxPB.UseVisualStyleBackColor = true;
            this.checkBoxPB.CheckedChanged += new System.EventHandler(this.checkBoxPB_CheckedChanged);
            // 
            // buttonAddVFrac
            // 
            resources.ApplyResources(this.buttonAddVFrac, "buttonAddVFrac");
            this.buttonAddVFrac.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(37)))));
            this.buttonAddVFrac.ForeColor = System.Drawing.Color.White;
            this.buttonAddVFrac.Name = "buttonAddVFrac";
            this.buttonAddVFrac.UseVisualStyleBackColor = false;
            this.buttonAddVFrac.Click += new System.EventHandler(this.buttonAddVFrac_Click);
            // 
            // buttonAddEff
            // 
            resources.ApplyResources(this.buttonAddEff, "buttonAddEff");
            this.buttonAddEff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(30)))), ((int)(((byte)(37)))));
            this.buttonAddEff.ForeColor = System.Drawing.Color.White;
            this.buttonAddEff.Name = "buttonAddEff";
            this.buttonAddEff.UseVisualStyleBackColor = false;
            this.buttonAddEff.Click += new System.EventHandler(this.buttonAddEff_Click_1);
            // 
            // buttonAddV
            // 
            resources.ApplyResources(this.buttonAddV, "buttonAddV");
            this.buttonAddV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(44)))), ((int)(((byte)(54)))));
            this.buttonAddV.ForeColor = System.Drawing.Color.White;
            this.buttonAddV.Name = "buttonAddV";
            this.buttonAddV.UseVisualStyleBackColor = false;
            this.buttonAddV.Click += new System.EventHandler(this.buttonAddV_Click);
            // 
            // FormNowyPlan
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(44)))), ((int)(((byte)(54)))));
            this.Controls.Add(this.buttonAddEff);
            this.Controls.Add(this.buttonAddVFrac);
            this.Controls.Add(this.checkBoxPB);
            this.Controls.Add(this.labelMidPlan);
            this.Controls.Add(this.comboBoxMidPlan);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.buttonAddV);
            this.Controls.Add(this.buttonDeleteV);
            this.Controls.Add(this.buttonEditV);
            this.Controls.Add(this.listViewVar);
            this.Controls.Add(this.buttonCofnij);
            this.Controls.Add(this.buttonOK);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(169)))), ((int)(((byte)(190)))));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormNowyPlan";
            this.Activated += new System.EventHandler(this.FormNowyPlan_Activated);
            this.Load += new System.EventHandler(this.FormNowyPlan_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCofnij;
        private System.Windows.Forms.ListView listViewVar;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderMinV;
        private System.Windows.Forms.ColumnHeader columnHeaderMaxV;
        private System.Windows.Forms.Button buttonEditV;
        private System.Windows.Forms.Button buttonDeleteV;
        private System.Windows.Forms.Button buttonAddV;
        private System.Windows.Forms.CheckBox checkBoxAIstot;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBoxPlan;
        private System.Windows.Forms.Label labelMidPlan;
        private System.Windows.Forms.ComboBox comboBoxMidPlan;
        private System.Windows.Forms.ColumnHeader columnHeaderOznaczenie;
        private System.Windows.Forms.CheckBox checkBoxPB;
        private System.Windows.Forms.Button buttonAddVFrac;
        private System.Windows.Forms.ColumnHeader columnHeaderTyp;
        private System.Windows.Forms.Button buttonAddEff;
    }
}
