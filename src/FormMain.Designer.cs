namespace ProgramDoE
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.dataGridViewData = new System.Windows.Forms.DataGridView();
            this.Yield = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.listViewZmienne = new System.Windows.Forms.ListView();
            this.columnHeaderNazwa = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMin = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMax = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderIstotnosc = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCoef = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCzyIstot = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderZnak = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWartOpt = new System.Windows.Forms.ColumnHeader();
            this.comboBoxZmienna2 = new System.Windows.Forms.ComboBox();
            this.comboBoxZmienna1 = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBoxPoprawnosc = new System.Windows.Forms.TextBox();
            this.richTextBoxFobl = new System.Windows.Forms.RichTextBox();
            this.richTextBoxFkryt = new System.Windows.Forms.RichTextBox();
            this.groupBoxZmZ = new System.Windows.Forms.GroupBox();
            this.checkBoxOznZ = new System.Windows.Forms.CheckBox();
            this.checkBoxNazwaZ = new System.Windows.Forms.CheckBox();
            this.groupBoxZmX = new System.Windows.Forms.GroupBox();
            this.checkBoxOznX = new System.Windows.Forms.CheckBox();
            this.checkBoxNazwaX = new System.Windows.Forms.CheckBox();
            this.groupBoxWynik = new System.Windows.Forms.GroupBox();
            this.textBoxWynik = new System.Windows.Forms.TextBox();
            this.checkBoxOznY = new System.Windows.Forms.CheckBox();
            this.checkBoxNazwaY = new System.Windows.Forms.CheckBox();
            this.richTextBoxWartoscOpt = new System.Windows.Forms.RichTextBox();
            this.radioButtonKodowane = new System.Windows.Forms.RadioButton();
            this.radioButtonNaturalne = new System.Windows.Forms.RadioButton();
            this.richTextBoxRownanie = new System.Windows.Forms.RichTextBox();
            this.textBoxPlan = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.wykres2 = new ProgramDoE.Wykres();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.buttonOptymalizacja = new System.Windows.Forms.Button();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.buttonShowResults = new System.Windows.Forms.Button();
            this.buttonOptUst = new System.Windows.Forms.Button();
            this.buttonNewPlan = new System.Windows.Forms.Button();
            this.toolStripFile = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.nowyPlanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wczytajToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszJakoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zapiszWykresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zamknijToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButtonOpcje = new System.Windows.Forms.ToolStripDropDownButton();
            this.typZmiennychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.naturalneToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.kodowaneToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.stylToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.jasnyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ciemnyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.językToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.polskiToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButtonAbout = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewData)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBoxZmZ.SuspendLayout();
            this.groupBoxZmX.SuspendLayout();
            this.groupBoxWynik.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.toolStripFile.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel19.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewData
            // 
            this.dataGridViewData.AllowUserToAddRows = false;
            this.dataGridViewData.AllowUserToDeleteRows = false;
            this.dataGridViewData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridViewData.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewData.BackgroundColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.dataGridViewData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridViewData.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Century Gothic", 12F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ScrollBar;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Yield});
            resources.ApplyResources(this.dataGridViewData, "dataGridViewData");
            this.dataGridViewData.Name = "dataGridViewData";
            this.dataGridViewData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewData.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewData.RowTemplate.Height = 30;
            this.dataGridViewData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridViewData.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewData_CellContentClick);
            this.dataGridViewData.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewData_CellContentClick);
            this.dataGridViewData.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewData_ColumnHeaderMouseDoubleClick);
            this.dataGridViewData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewData_KeyDown);
            // 
            // Yield
            // 
            resources.ApplyResources(this.Yield, "Yield");
            this.Yield.Name = "Yield";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripStatusLabel1});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            resources.ApplyResources(this.toolStripProgressBar1, "toolStripProgressBar1");
            this.toolStripProgressBar1.Click += new System.EventHandler(this.toolStripProgressBar1_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // listViewZmienne
            // 
            this.listViewZmienne.BackColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.listViewZmienne.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderNazwa,
            this.columnHeaderMin,
            this.columnHeaderMax,
            this.columnHeaderIstotnosc,
            this.columnHeaderCoef,
            this.columnHeaderCzyIstot,
            this.columnHeaderZnak,
            this.columnHeaderWartOpt});
            resources.ApplyResources(this.listViewZmienne, "listViewZmienne");
            this.listViewZmienne.ForeColor = System.Drawing.Color.FromArgb(105, 169, 190);
            this.listViewZmienne.FullRowSelect = true;
            this.listViewZmienne.Name = "listViewZmienne";
            this.listViewZmienne.UseCompatibleStateImageBehavior = false;
            this.listViewZmienne.View = System.Windows.Forms.View.Details;
            this.listViewZmienne.SelectedIndexChanged += new System.EventHandler(this.listViewZmienne_SelectedIndexChanged);
            // 
            // columnHeaders
            // 
            resources.ApplyResources(this.columnHeaderNazwa, "columnHeaderNazwa");
            resources.ApplyResources(this.columnHeaderMin, "columnHeaderMin");
            resources.ApplyResources(this.columnHeaderMax, "columnHeaderMax");
            resources.ApplyResources(this.columnHeaderIstotnosc, "columnHeaderIstotnosc");
            resources.ApplyResources(this.columnHeaderCoef, "columnHeaderCoef");
            resources.ApplyResources(this.columnHeaderCzyIstot, "columnHeaderCzyIstot");
            resources.ApplyResources(this.columnHeaderZnak, "columnHeaderZnak");
            resources.ApplyResources(this.columnHeaderWartOpt, "columnHeaderWartOpt");
            // 
            // comboBoxZmienna2
            // 
            this.comboBoxZmienna2.BackColor = System.Drawing.Color.FromArgb(124, 143, 153);
            this.comboBoxZmienna2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxZmienna2, "comboBoxZmienna2");
            this.comboBoxZmienna2.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZmienna2.FormattingEnabled = true;
            this.comboBoxZmienna2.Name = "comboBoxZmienna2";
            this.comboBoxZmienna2.SelectedIndexChanged += new System.EventHandler(this.comboBoxZmienna2_SelectedIndexChanged);
            // 
            // comboBoxZmienna1
            // 
            this.comboBoxZmienna1.BackColor = System.Drawing.Color.FromArgb(124, 143, 153);
            this.comboBoxZmienna1.DropDownHeight = 102;
            this.comboBoxZmienna1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboBoxZmienna1, "comboBoxZmienna1");
            this.comboBoxZmienna1.ForeColor = System.Drawing.Color.Black;
            this.comboBoxZmienna1.FormattingEnabled = true;
            this.comboBoxZmienna1.Name = "comboBoxZmienna1";
            this.comboBoxZmienna1.SelectedIndexChanged += new System.EventHandler(this.comboBoxZmienna1_SelectedIndexChanged);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.DarkGray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // textBoxPoprawnosc
            // 
            this.textBoxPoprawnosc.BackColor = System.Drawing.Color.FromArgb(124, 143, 153);
            this.textBoxPoprawnosc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBoxPoprawnosc, "textBoxPoprawnosc");
            this.textBoxPoprawnosc.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.textBoxPoprawnosc.Name = "textBoxPoprawnosc";
            this.textBoxPoprawnosc.ReadOnly = true;
            // 
            // richTextBoxFobl
            // 
            resources.ApplyResources(this.richTextBoxFobl, "richTextBoxFobl");
            this.richTextBoxFobl.BackColor = System.Drawing.Color.FromArgb(124, 143, 153);
            this.richTextBoxFobl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxFobl.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.richTextBoxFobl.Name = "richTextBoxFobl";
            this.richTextBoxFobl.ReadOnly = true;
            // 
            // richTextBoxFkryt
            // 
            resources.ApplyResources(this.richTextBoxFkryt, "richTextBoxFkryt");
            this.richTextBoxFkryt.BackColor = System.Drawing.Color.FromArgb(124, 143, 153);
            this.richTextBoxFkryt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxFkryt.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.richTextBoxFkryt.Name = "richTextBoxFkryt";
            this.richTextBoxFkryt.ReadOnly = true;
            // 
            // groupBoxZmZ
            // 
            resources.ApplyResources(this.groupBoxZmZ, "groupBoxZmZ");
            this.groupBoxZmZ.Controls.Add(this.comboBoxZmienna2);
            this.groupBoxZmZ.Controls.Add(this.checkBoxOznZ);
            this.groupBoxZmZ.Controls.Add(this.checkBoxNazwaZ);
            this.groupBoxZmZ.ForeColor = System.Drawing.Color.FromArgb(105, 169, 190);
            this.groupBoxZmZ.Name = "groupBoxZmZ";
            this.groupBoxZmZ.TabStop = false;
            // 
            // checkBoxOznZ
            // 
            resources.ApplyResources(this.checkBoxOznZ, "checkBoxOznZ");
            this.checkBoxOznZ.Name = "checkBoxOznZ";
            this.checkBoxOznZ.UseVisualStyleBackColor = true;
            this.checkBoxOznZ.CheckedChanged += new System.EventHandler(this.checkBoxOznZ_CheckedChanged);
            // 
            // checkBoxNazwaZ
            // 
            resources.ApplyResources(this.checkBoxNazwaZ, "checkBoxNazwaZ");
            this.checkBoxNazwaZ.Checked = true;
            this.checkBoxNazwaZ.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNazwaZ.Name = "checkBoxNazwaZ";
            this.checkBoxNazwaZ.UseVisualStyleBackColor = true;
            this.checkBoxNazwaZ.CheckedChanged += new System.EventHandler(this.checkBoxNazwaZ_CheckedChanged);
            // 
            // groupBoxZmX
            // 
            resources.ApplyResources(this.groupBoxZmX, "groupBoxZmX");
            this.groupBoxZmX.Controls.Add(this.comboBoxZmienna1);
            this.groupBoxZmX.Controls.Add(this.checkBoxOznX);
            this.groupBoxZmX.Controls.Add(this.checkBoxNazwaX);
            this.groupBoxZmX.ForeColor = System.Drawing.Color.FromArgb(105, 169, 190);
            this.groupBoxZmX.Name = "groupBoxZmX";
            this.groupBoxZmX.TabStop = false;
            // 
            // checkBoxOznX
            // 
            resources.ApplyResources(this.checkBoxOznX, "checkBoxOznX");
            this.checkBoxOznX.Name = "checkBoxOznX";
            this.checkBoxOznX.UseVisualStyleBackColor = true;
            this.checkBoxOznX.CheckedChanged += new System.EventHandler(this.checkBoxOznX_CheckedChanged);
            // 
            // checkBoxNazwaX
            // 
            resources.ApplyResources(this.checkBoxNazwaX, "checkBoxNazwaX");
            this.checkBoxNazwaX.Checked = true;
            this.checkBoxNazwaX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNazwaX.Name = "checkBoxNazwaX";
            this.checkBoxNazwaX.UseVisualStyleBackColor = true;
            this.checkBoxNazwaX.CheckedChanged += new System.EventHandler(this.checkBoxNazwaX_CheckedChanged);
            // 
            // groupBoxWynik
            // 
            resources.ApplyResources(this.groupBoxWynik, "groupBoxWynik");
            this.groupBoxWynik.Controls.Add(this.textBoxWynik);
            this.groupBoxWynik.Controls.Add(this.checkBoxOznY);
            this.groupBoxWynik.Controls.Add(this.checkBoxNazwaY);
            this.groupBoxWynik.ForeColor = System.Drawing.Color.FromArgb(105, 169, 190);
            this.groupBoxWynik.Name = "groupBoxWynik";
            this.groupBoxWynik.TabStop = false;
            // 
            // textBoxWynik
            // 
            this.textBoxWynik.BackColor = System.Drawing.Color.FromArgb(124, 143, 153);
            this.textBoxWynik.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBoxWynik, "textBoxWynik");
            this.textBoxWynik.ForeColor = System.Drawing.Color.Black;
            this.textBoxWynik.Name = "textBoxWynik";
            this.textBoxWynik.TextChanged += new System.EventHandler(this.textBoxWynik_TextChanged);
            // 
            // checkBoxOznY
            // 
            resources.ApplyResources(this.checkBoxOznY, "checkBoxOznY");
            this.checkBoxOznY.Name = "checkBoxOznY";
            this.checkBoxOznY.UseVisualStyleBackColor = true;
            this.checkBoxOznY.CheckedChanged += new System.EventHandler(this.checkBoxOznY_CheckedChanged);
            // 
            // checkBoxNazwaY
            // 
            resources.ApplyResources(this.checkBoxNazwaY, "checkBoxNazwaY");
            this.checkBoxNazwaY.Checked = true;
            this.checkBoxNazwaY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNazwaY.Name = "checkBoxNazwaY";
            this.checkBoxNazwaY.UseVisualStyleBackColor = true;
            this.checkBoxNazwaY.CheckedChanged += new System.EventHandler(this.checkBoxNazwaY_CheckedChanged);
            // 
            // richTextBoxWartoscOpt
            // 
            resources.ApplyResources(this.richTextBoxWartoscOpt, "richTextBoxWartoscOpt");
            this.richTextBoxWartoscOpt.BackColor = System.Drawing.Color.FromArgb(124, 143, 153);
            this.richTextBoxWartoscOpt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxWartoscOpt.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.richTextBoxWartoscOpt.Name = "richTextBoxWartoscOpt";
            this.richTextBoxWartoscOpt.ReadOnly = true;
            this.richTextBoxWartoscOpt.TextChanged += new System.EventHandler(this.richTextBoxWartoscOpt_TextChanged);
            // 
            // radioButtonKodowane
            // 
            resources.ApplyResources(this.radioButtonKodowane, "radioButtonKodowane");
            this.radioButtonKodowane.Name = "radioButtonKodowane";
            this.radioButtonKodowane.UseVisualStyleBackColor = true;
            this.radioButtonKodowane.CheckedChanged += new System.EventHandler(this.radioButtonKodowane_CheckedChanged);
            // 
            // radioButtonNaturalne
            // 
            resources.ApplyResources(this.radioButtonNaturalne, "radioButtonNaturalne");
            this.radioButtonNaturalne.Checked = true;
            this.radioButtonNaturalne.Name = "radioButtonNaturalne";
            this.radioButtonNaturalne.TabStop = true;
            this.radioButtonNaturalne.UseVisualStyleBackColor = true;
            this.radioButtonNaturalne.CheckedChanged += new System.EventHandler(this.radioButtonNaturalne_CheckedChanged);
            // 
            // richTextBoxRownanie
            // 
            this.richTextBoxRownanie.BackColor = System.Drawing.Color.FromArgb(124, 143, 153);
            this.richTextBoxRownanie.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.richTextBoxRownanie, "richTextBoxRownanie");
            this.richTextBoxRownanie.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.richTextBoxRownanie.Name = "richTextBoxRownanie";
            this.richTextBoxRownanie.ReadOnly = true;
            this.richTextBoxRownanie.TextChanged += new System.EventHandler(this.richTextBoxRownanie_TextChanged);
            // 
            // textBoxPlan
            // 
            this.textBoxPlan.BackColor = System.Drawing.Color.FromArgb(124, 143, 153);
            this.textBoxPlan.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBoxPlan, "textBoxPlan");
            this.textBoxPlan.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.textBoxPlan.Name = "textBoxPlan";
            this.textBoxPlan.ReadOnly = true;
            this.textBoxPlan.TextChanged += new System.EventHandler(this.textBoxPlan_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel10);
            this.panel2.Controls.Add(this.panel7);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.panel13);
            this.panel10.Controls.Add(this.panel12);
            this.panel10.Controls.Add(this.panel11);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.elementHost1);
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.Name = "panel13";
            // 
            // elementHost1
            // 
            this.elementHost1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.elementHost1, "elementHost1");
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.ChildChanged += new System.EventHandler<System.Windows.Forms.Integration.ChildChangedEventArgs>(this.elementHost1_ChildChanged);
            this.elementHost1.Child = this.wykres2;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.panel14);
            this.panel12.Controls.Add(this.groupBoxWynik);
            this.panel12.Controls.Add(this.groupBoxZmZ);
            this.panel12.Controls.Add(this.groupBoxZmX);
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.panel17);
            this.panel14.Controls.Add(this.panel16);
            this.panel14.Controls.Add(this.panel15);
            resources.ApplyResources(this.panel14, "panel14");
            this.panel14.Name = "panel14";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.buttonOptymalizacja);
            resources.ApplyResources(this.panel17, "panel17");
            this.panel17.Name = "panel17";
            // 
            // buttonOptymalizacja
            // 
            this.buttonOptymalizacja.BackColor = System.Drawing.Color.FromArgb(29, 30, 37);
            resources.ApplyResources(this.buttonOptymalizacja, "buttonOptymalizacja");
            this.buttonOptymalizacja.ForeColor = System.Drawing.Color.White;
            this.buttonOptymalizacja.Image = ProgramDoE.Properties.Resources.Settings2;
            this.buttonOptymalizacja.Name = "buttonOptymalizacja";
            this.buttonOptymalizacja.UseVisualStyleBackColor = false;
            this.buttonOptymalizacja.Click += new System.EventHandler(this.buttonOptymalizacja_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.radioButtonNaturalne);
            this.panel16.Controls.Add(this.radioButtonKodowane);
            resources.ApplyResources(this.panel16, "panel16");
            this.panel16.Name = "panel16";
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.richTextBoxFkryt);
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.Name = "panel15";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.panel18);
            this.panel11.Controls.Add(this.richTextBoxRownanie);
            this.panel11.Controls.Add(this.richTextBoxWartoscOpt);
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.richTextBoxFobl);
            resources.ApplyResources(this.panel18, "panel18");
            this.panel18.Name = "panel18";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panel9);
            this.panel7.Controls.Add(this.panel8);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.listViewZmienne);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.textBoxPlan);
            this.panel8.Controls.Add(this.textBoxPoprawnosc);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel4);
            this.panel5.Controls.Add(this.panel6);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.ForeColor = System.Drawing.Color.FromArgb(30, 30, 30);
            this.panel5.Name = "panel5";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dataGridViewData);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.buttonShowResults);
            this.panel6.Controls.Add(this.buttonOptUst);
            this.panel6.Controls.Add(this.buttonNewPlan);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // buttonShowResults
            // 
            resources.ApplyResources(this.buttonShowResults, "buttonShowResults");
            this.buttonShowResults.BackColor = System.Drawing.Color.FromArgb(29, 30, 37);
            this.buttonShowResults.ForeColor = System.Drawing.Color.White;
            this.buttonShowResults.Image = ProgramDoE.Properties.Resources.OK;
            this.buttonShowResults.Name = "buttonShowResults";
            this.buttonShowResults.UseVisualStyleBackColor = false;
            this.buttonShowResults.Click += new System.EventHandler(this.buttonShowResults_Click);
            // 
            // buttonOptUst
            // 
            resources.ApplyResources(this.buttonOptUst, "buttonOptUst");
            this.buttonOptUst.BackColor = System.Drawing.Color.FromArgb(29, 30, 37);
            this.buttonOptUst.ForeColor = System.Drawing.Color.White;
            this.buttonOptUst.Image = ProgramDoE.Properties.Resources.Settings;
            this.buttonOptUst.Name = "buttonOptUst";
            this.buttonOptUst.UseVisualStyleBackColor = false;
            this.buttonOptUst.Click += new System.EventHandler(this.buttonOptUst_Click);
            // 
            // buttonNewPlan
            // 
            resources.ApplyResources(this.buttonNewPlan, "buttonNewPlan");
            this.buttonNewPlan.BackColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.buttonNewPlan.ForeColor = System.Drawing.Color.White;
            this.buttonNewPlan.Image = ProgramDoE.Properties.Resources.Edit;
            this.buttonNewPlan.Name = "buttonNewPlan";
            this.buttonNewPlan.UseVisualStyleBackColor = false;
            this.buttonNewPlan.Click += new System.EventHandler(this.buttonNewPlan_Click);
            // 
            // toolStripFile
            // 
            this.toolStripFile.BackColor = System.Drawing.Color.FromArgb(92, 97, 120);
            this.toolStripFile.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1,
            this.toolStripDropDownButtonOpcje,
            this.toolStripButtonAbout});
            resources.ApplyResources(this.toolStripFile, "toolStripFile");
            this.toolStripFile.Name = "toolStripFile";
            this.toolStripFile.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStripFile_ItemClicked);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nowyPlanToolStripMenuItem,
            this.wczytajToolStripMenuItem,
            this.zapiszToolStripMenuItem,
            this.zapiszJakoToolStripMenuItem,
            this.zapiszWykresToolStripMenuItem,
            this.zamknijToolStripMenuItem});
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Click += new System.EventHandler(this.toolStripDropDownButton1_Click);
            // 
            // nowyPlanToolStripMenuItem
            // 
            this.nowyPlanToolStripMenuItem.Image = ProgramDoE.Properties.Resources.if_New_document_32513;
            this.nowyPlanToolStripMenuItem.Name = "nowyPlanToolStripMenuItem";
            resources.ApplyResources(this.nowyPlanToolStripMenuItem, "nowyPlanToolStripMenuItem");
            this.nowyPlanToolStripMenuItem.Click += new System.EventHandler(this.nowyPlanToolStripMenuItem_Click);
            // 
            // wczytajToolStripMenuItem
            // 
            this.wczytajToolStripMenuItem.Image = ProgramDoE.Properties.Resources.if_gtk_directory_30506;
            this.wczytajToolStripMenuItem.Name = "wczytajToolStripMenuItem";
            resources.ApplyResources(this.wczytajToolStripMenuItem, "wczytajToolStripMenuItem");
            this.wczytajToolStripMenuItem.Click += new System.EventHandler(this.wczytajToolStripMenuItem_Click);
            // 
            // zapiszToolStripMenuItem
            // 
            resources.ApplyResources(this.zapiszToolStripMenuItem, "zapiszToolStripMenuItem");
            this.zapiszToolStripMenuItem.Image = ProgramDoE.Properties.Resources.if_media_floppy_30273__1_;
            this.zapiszToolStripMenuItem.Name = "zapiszToolStripMenuItem";
            this.zapiszToolStripMenuItem.Click += new System.EventHandler(this.zapiszToolStripMenuItem_Click);
            // 
            // zapiszJakoToolStripMenuItem
            // 
            resources.ApplyResources(this.zapiszJakoToolStripMenuItem, "zapiszJakoToolStripMenuItem");
            this.zapiszJakoToolStripMenuItem.Name = "zapiszJakoToolStripMenuItem";
            this.zapiszJakoToolStripMenuItem.Click += new System.EventHandler(this.zapiszJakoToolStripMenuItem_Click);
            // 
            // zapiszWykresToolStripMenuItem
            // 
            this.zapiszWykresToolStripMenuItem.Image = ProgramDoE.Properties.Resources.if_Pie_chart_32526;
            this.zapiszWykresToolStripMenuItem.Name = "zapiszWykresToolStripMenuItem";
            resources.ApplyResources(this.zapiszWykresToolStripMenuItem, "zapiszWykresToolStripMenuItem");
            this.zapiszWykresToolStripMenuItem.Click += new System.EventHandler(this.zapiszWykresToolStripMenuItem_Click);
            // 
            // zamknijToolStripMenuItem
            // 
            this.zamknijToolStripMenuItem.Image = ProgramDoE.Properties.Resources.if_Erase_32464;
            this.zamknijToolStripMenuItem.Name = "zamknijToolStripMenuItem";
            resources.ApplyResources(this.zamknijToolStripMenuItem, "zamknijToolStripMenuItem");
            this.zamknijToolStripMenuItem.Click += new System.EventHandler(this.zamknijToolStripMenuItem_Click);
            // 
            // toolStripDropDownButtonOpcje
            // 
            this.toolStripDropDownButtonOpcje.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripDropDownButtonOpcje.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.typZmiennychToolStripMenuItem,
            this.stylToolStripMenuItem,
            this.językToolStripMenuItem});
            this.toolStripDropDownButtonOpcje.Name = "toolStripDropDownButtonOpcje";
            resources.ApplyResources(this.toolStripDropDownButtonOpcje, "toolStripDropDownButtonOpcje");
            // 
            // typZmiennychToolStripMenuItem
            // 
            this.typZmiennychToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.naturalneToolStripMenuItem1,
            this.kodowaneToolStripMenuItem1});
            this.typZmiennychToolStripMenuItem.Name = "typZmiennychToolStripMenuItem";
            resources.ApplyResources(this.typZmiennychToolStripMenuItem, "typZmiennychToolStripMenuItem");
            // 
            // naturalneToolStripMenuItem1
            // 
            this.naturalneToolStripMenuItem1.Name = "naturalneToolStripMenuItem1";
            resources.ApplyResources(this.naturalneToolStripMenuItem1, "naturalneToolStripMenuItem1");
            this.naturalneToolStripMenuItem1.Click += new System.EventHandler(this.naturalneToolStripMenuItem1_Click_1);
            // 
            // kodowaneToolStripMenuItem1
            // 
            this.kodowaneToolStripMenuItem1.Name = "kodowaneToolStripMenuItem1";
            resources.ApplyResources(this.kodowaneToolStripMenuItem1, "kodowaneToolStripMenuItem1");
            this.kodowaneToolStripMenuItem1.Click += new System.EventHandler(this.kodowaneToolStripMenuItem1_Click_1);
            // 
            // stylToolStripMenuItem
            // 
            this.stylToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.jasnyToolStripMenuItem,
            this.ciemnyToolStripMenuItem});
            this.stylToolStripMenuItem.Name = "stylToolStripMenuItem";
            resources.ApplyResources(this.stylToolStripMenuItem, "stylToolStripMenuItem");
            // 
            // jasnyToolStripMenuItem
            // 
            this.jasnyToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(160, 164, 173);
            this.jasnyToolStripMenuItem.Name = "jasnyToolStripMenuItem";
            resources.ApplyResources(this.jasnyToolStripMenuItem, "jasnyToolStripMenuItem");
            this.jasnyToolStripMenuItem.Click += new System.EventHandler(this.jasnyToolStripMenuItem_Click);
            // 
            // ciemnyToolStripMenuItem
            // 
            this.ciemnyToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.ciemnyToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(105, 169, 190);
            this.ciemnyToolStripMenuItem.Name = "ciemnyToolStripMenuItem";
            resources.ApplyResources(this.ciemnyToolStripMenuItem, "ciemnyToolStripMenuItem");
            this.ciemnyToolStripMenuItem.Click += new System.EventHandler(this.ciemnyToolStripMenuItem_Click);
            // 
            // językToolStripMenuItem
            // 
            this.językToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.polskiToolStripMenuItem1,
            this.englishToolStripMenuItem1});
            this.językToolStripMenuItem.Name = "językToolStripMenuItem";
            resources.ApplyResources(this.językToolStripMenuItem, "językToolStripMenuItem");
            // 
            // polskiToolStripMenuItem1
            // 
            this.polskiToolStripMenuItem1.Image = ProgramDoE.Properties.Resources.if_pl_4725;
            this.polskiToolStripMenuItem1.Name = "polskiToolStripMenuItem1";
            resources.ApplyResources(this.polskiToolStripMenuItem1, "polskiToolStripMenuItem1");
            this.polskiToolStripMenuItem1.Click += new System.EventHandler(this.polskiToolStripMenuItem1_Click);
            // 
            // englishToolStripMenuItem1
            // 
            this.englishToolStripMenuItem1.Image = ProgramDoE.Properties.Resources.if_gb_4627;
            this.englishToolStripMenuItem1.Name = "englishToolStripMenuItem1";
            resources.ApplyResources(this.englishToolStripMenuItem1, "englishToolStripMenuItem1");
            this.englishToolStripMenuItem1.Click += new System.EventHandler(this.englishToolStripMenuItem1_Click);
            // 
            // toolStripButtonAbout
            // 
            this.toolStripButtonAbout.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolStripButtonAbout, "toolStripButtonAbout");
            this.toolStripButtonAbout.Name = "toolStripButtonAbout";
            this.toolStripButtonAbout.Click += new System.EventHandler(this.toolStripButtonAbout_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.toolStripFile);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.ForeColor = System.Drawing.Color.Black;
            this.panel3.Name = "panel3";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.linkLabel1);
            this.panel19.Controls.Add(this.statusStrip1);
            resources.ApplyResources(this.panel19, "panel19");
            this.panel19.Name = "panel19";
            // 
            // linkLabel1
            // 
            resources.ApplyResources(this.linkLabel1, "linkLabel1");
            this.linkLabel1.LinkColor = System.Drawing.Color.FromArgb(64, 64, 255);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.TabStop = true;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(42, 44, 54);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel19);
            this.ForeColor = System.Drawing.Color.FromArgb(105, 169, 190);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormMain";
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewData)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBoxZmZ.ResumeLayout(false);
            this.groupBoxZmZ.PerformLayout();
            this.groupBoxZmX.ResumeLayout(false);
            this.groupBoxZmX.PerformLayout();
            this.groupBoxWynik.ResumeLayout(false);
            this.groupBoxWynik.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.toolStripFile.ResumeLayout(false);
            this.toolStripFile.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewData;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ListView listViewZmienne;
        private System.Windows.Forms.ColumnHeader columnHeaderNazwa;
        private System.Windows.Forms.ColumnHeader columnHeaderMin;
        private System.Windows.Forms.ColumnHeader columnHeaderMax;
        private System.Windows.Forms.ColumnHeader columnHeaderIstotnosc;
        private System.Windows.Forms.ColumnHeader columnHeaderCoef;
        private System.Windows.Forms.ComboBox comboBoxZmienna2;
        private System.Windows.Forms.ComboBox comboBoxZmienna1;
        private System.Windows.Forms.Button buttonShowResults;
        private System.Windows.Forms.Integration.ElementHost elementHost1;
        private Wykres wykres2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBoxPlan;
        private System.Windows.Forms.ColumnHeader columnHeaderCzyIstot;
        private System.Windows.Forms.ColumnHeader columnHeaderZnak;
        private System.Windows.Forms.RichTextBox richTextBoxRownanie;
        private System.Windows.Forms.CheckBox checkBoxNazwaZ;
        private System.Windows.Forms.CheckBox checkBoxOznZ;
        private System.Windows.Forms.CheckBox checkBoxNazwaX;
        private System.Windows.Forms.CheckBox checkBoxOznX;
        private System.Windows.Forms.CheckBox checkBoxNazwaY;
        private System.Windows.Forms.CheckBox checkBoxOznY;
        private System.Windows.Forms.RadioButton radioButtonKodowane;
        private System.Windows.Forms.RadioButton radioButtonNaturalne;
        private System.Windows.Forms.ColumnHeader columnHeaderWartOpt;
        private System.Windows.Forms.TextBox textBoxWynik;
        private System.Windows.Forms.RichTextBox richTextBoxWartoscOpt;
        private System.Windows.Forms.GroupBox groupBoxZmZ;
        private System.Windows.Forms.GroupBox groupBoxZmX;
        private System.Windows.Forms.GroupBox groupBoxWynik;
        private System.Windows.Forms.RichTextBox richTextBoxFobl;
        private System.Windows.Forms.RichTextBox richTextBoxFkryt;
        private System.Windows.Forms.Button buttonOptUst;
        private System.Windows.Forms.DataGridViewTextBoxColumn Yield;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.TextBox textBoxPoprawnosc;
        private System.Windows.Forms.Button buttonNewPlan;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.ToolStrip toolStripFile;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem nowyPlanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszJakoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zapiszWykresToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wczytajToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zamknijToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonAbout;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Button buttonOptymalizacja;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButtonOpcje;
        private System.Windows.Forms.ToolStripMenuItem językToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem polskiToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem stylToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem jasnyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ciemnyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem typZmiennychToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem naturalneToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem kodowaneToolStripMenuItem1;
        private System.Windows.Forms.LinkLabel linkLabel1;
    }
}
