namespace BelvaVia
{
    partial class frmStudentsUpgrade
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentsUpgrade));
            this.lblHC00P = new System.Windows.Forms.Label();
            this.DGV00_Prev = new System.Windows.Forms.DataGridView();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblHS00P = new System.Windows.Forms.Label();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblHS00 = new System.Windows.Forms.Label();
            this.lblHC00 = new System.Windows.Forms.Label();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.combAANUMBs00_Prev = new CSSControls.ComboBoxN();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grpA00P = new System.Windows.Forms.GroupBox();
            this.rdGrp01P = new System.Windows.Forms.RadioButton();
            this.rdGrp09P = new System.Windows.Forms.RadioButton();
            this.rdGrp05P = new System.Windows.Forms.RadioButton();
            this.rdGrp00P = new System.Windows.Forms.RadioButton();
            this.rdGrp04P = new System.Windows.Forms.RadioButton();
            this.rdGrp08P = new System.Windows.Forms.RadioButton();
            this.rdGrp06P = new System.Windows.Forms.RadioButton();
            this.rdGrp02P = new System.Windows.Forms.RadioButton();
            this.rdGrp03P = new System.Windows.Forms.RadioButton();
            this.rdGrp07P = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.butRemove = new System.Windows.Forms.Button();
            this.butMove = new System.Windows.Forms.Button();
            this.grpA00 = new System.Windows.Forms.GroupBox();
            this.rdGrpAll = new System.Windows.Forms.RadioButton();
            this.rdGrp01 = new System.Windows.Forms.RadioButton();
            this.rdGrp09 = new System.Windows.Forms.RadioButton();
            this.rdGrp05 = new System.Windows.Forms.RadioButton();
            this.rdGrp00 = new System.Windows.Forms.RadioButton();
            this.rdGrp04 = new System.Windows.Forms.RadioButton();
            this.rdGrp08 = new System.Windows.Forms.RadioButton();
            this.rdGrp06 = new System.Windows.Forms.RadioButton();
            this.rdGrp02 = new System.Windows.Forms.RadioButton();
            this.rdGrp03 = new System.Windows.Forms.RadioButton();
            this.rdGrp07 = new System.Windows.Forms.RadioButton();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_Prev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.grpA00P.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpA00.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.grpBoxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHC00P
            // 
            this.lblHC00P.BackColor = System.Drawing.SystemColors.Window;
            this.lblHC00P.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHC00P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblHC00P.Location = new System.Drawing.Point(815, 1);
            this.lblHC00P.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHC00P.Name = "lblHC00P";
            this.lblHC00P.Size = new System.Drawing.Size(229, 32);
            this.lblHC00P.TabIndex = 319;
            this.lblHC00P.Text = "صف السنة السابقة ";
            this.lblHC00P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DGV00_Prev
            // 
            this.DGV00_Prev.AllowUserToAddRows = false;
            this.DGV00_Prev.AllowUserToDeleteRows = false;
            this.DGV00_Prev.AllowUserToResizeRows = false;
            this.DGV00_Prev.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV00_Prev.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00_Prev.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.Column4,
            this.Column1,
            this.Column3,
            this.Column6});
            this.DGV00_Prev.Location = new System.Drawing.Point(529, 36);
            this.DGV00_Prev.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.DGV00_Prev.Name = "DGV00_Prev";
            this.DGV00_Prev.ReadOnly = true;
            this.DGV00_Prev.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00_Prev.RowHeadersVisible = false;
            this.DGV00_Prev.RowHeadersWidth = 51;
            this.DGV00_Prev.Size = new System.Drawing.Size(279, 496);
            this.DGV00_Prev.TabIndex = 320;
            this.DGV00_Prev.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV00_Prev_CellDoubleClick);
            this.DGV00_Prev.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DGV00P_RowPrePaint);
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F00";
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column2.HeaderText = "اسم التلميذ";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F01";
            this.Column4.HeaderText = "ADNUMB";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Visible = false;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F02";
            this.Column1.HeaderText = "ADTRAN";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F03";
            this.Column3.HeaderText = "Moved";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F04";
            this.Column6.HeaderText = "ADGEND";
            this.Column6.MinimumWidth = 6;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Visible = false;
            // 
            // lblHS00P
            // 
            this.lblHS00P.BackColor = System.Drawing.SystemColors.Window;
            this.lblHS00P.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHS00P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblHS00P.Location = new System.Drawing.Point(529, 1);
            this.lblHS00P.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHS00P.Name = "lblHS00P";
            this.lblHS00P.Size = new System.Drawing.Size(278, 32);
            this.lblHS00P.TabIndex = 321;
            this.lblHS00P.Text = "تلاميذ السنة السابقة";
            this.lblHS00P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column5,
            this.Column7});
            this.DGV00.Location = new System.Drawing.Point(7, 36);
            this.DGV00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.RowHeadersWidth = 51;
            this.DGV00.Size = new System.Drawing.Size(279, 496);
            this.DGV00.TabIndex = 326;
            this.DGV00.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DGV00_RowPrePaint);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "F00";
            this.dataGridViewTextBoxColumn1.HeaderText = "اسم التلميذ";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "F01";
            this.dataGridViewTextBoxColumn2.HeaderText = "ADNUMB";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F02";
            this.Column5.HeaderText = "ADNUMB_P";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Visible = false;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "F03";
            this.Column7.HeaderText = "ADGEND";
            this.Column7.MinimumWidth = 6;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Visible = false;
            // 
            // lblHS00
            // 
            this.lblHS00.BackColor = System.Drawing.SystemColors.Window;
            this.lblHS00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHS00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblHS00.Location = new System.Drawing.Point(7, 1);
            this.lblHS00.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHS00.Name = "lblHS00";
            this.lblHS00.Size = new System.Drawing.Size(278, 32);
            this.lblHS00.TabIndex = 328;
            this.lblHS00.Text = "تلاميذ السنة الحالية";
            this.lblHS00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHC00
            // 
            this.lblHC00.BackColor = System.Drawing.SystemColors.Window;
            this.lblHC00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHC00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblHC00.Location = new System.Drawing.Point(293, 1);
            this.lblHC00.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHC00.Name = "lblHC00";
            this.lblHC00.Size = new System.Drawing.Size(227, 32);
            this.lblHC00.TabIndex = 327;
            this.lblHC00.Text = "صف السنة الحالية ";
            this.lblHC00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(0, 23);
            this.combAANUMBs00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.Size = new System.Drawing.Size(223, 25);
            this.combAANUMBs00.TabIndex = 324;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // combAANUMBs00_Prev
            // 
            this.combAANUMBs00_Prev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00_Prev.FormattingEnabled = true;
            this.combAANUMBs00_Prev.Location = new System.Drawing.Point(0, 23);
            this.combAANUMBs00_Prev.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.combAANUMBs00_Prev.MaxDropDownItems = 16;
            this.combAANUMBs00_Prev.Name = "combAANUMBs00_Prev";
            this.combAANUMBs00_Prev.Size = new System.Drawing.Size(223, 25);
            this.combAANUMBs00_Prev.TabIndex = 214;
            this.combAANUMBs00_Prev.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_Prev_SelectedValueChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.grpA00P);
            this.groupBox2.Controls.Add(this.combAANUMBs00_Prev);
            this.groupBox2.Location = new System.Drawing.Point(815, 12);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(229, 519);
            this.groupBox2.TabIndex = 333;
            this.groupBox2.TabStop = false;
            // 
            // grpA00P
            // 
            this.grpA00P.BackColor = System.Drawing.SystemColors.Window;
            this.grpA00P.Controls.Add(this.radioButton1);
            this.grpA00P.Controls.Add(this.rdGrp01P);
            this.grpA00P.Controls.Add(this.rdGrp09P);
            this.grpA00P.Controls.Add(this.rdGrp05P);
            this.grpA00P.Controls.Add(this.rdGrp00P);
            this.grpA00P.Controls.Add(this.rdGrp04P);
            this.grpA00P.Controls.Add(this.rdGrp08P);
            this.grpA00P.Controls.Add(this.rdGrp06P);
            this.grpA00P.Controls.Add(this.rdGrp02P);
            this.grpA00P.Controls.Add(this.rdGrp03P);
            this.grpA00P.Controls.Add(this.rdGrp07P);
            this.grpA00P.Location = new System.Drawing.Point(0, 57);
            this.grpA00P.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpA00P.Name = "grpA00P";
            this.grpA00P.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpA00P.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpA00P.Size = new System.Drawing.Size(224, 223);
            this.grpA00P.TabIndex = 214;
            this.grpA00P.TabStop = false;
            this.grpA00P.Text = " الشعبة";
            // 
            // rdGrp01P
            // 
            this.rdGrp01P.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp01P.AutoEllipsis = true;
            this.rdGrp01P.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp01P.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01P.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp01P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp01P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp01P.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp01P.Location = new System.Drawing.Point(7, 21);
            this.rdGrp01P.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp01P.Name = "rdGrp01P";
            this.rdGrp01P.Size = new System.Drawing.Size(104, 30);
            this.rdGrp01P.TabIndex = 117;
            this.rdGrp01P.Tag = "01";
            this.rdGrp01P.Text = "ب";
            this.rdGrp01P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp01P.UseVisualStyleBackColor = false;
            this.rdGrp01P.CheckedChanged += new System.EventHandler(this.rdGrp00P_CheckedChanged);
            // 
            // rdGrp09P
            // 
            this.rdGrp09P.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp09P.AutoEllipsis = true;
            this.rdGrp09P.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp09P.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09P.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp09P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp09P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp09P.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp09P.Location = new System.Drawing.Point(7, 149);
            this.rdGrp09P.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp09P.Name = "rdGrp09P";
            this.rdGrp09P.Size = new System.Drawing.Size(104, 30);
            this.rdGrp09P.TabIndex = 125;
            this.rdGrp09P.Tag = "09";
            this.rdGrp09P.Text = "ي";
            this.rdGrp09P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp09P.UseVisualStyleBackColor = false;
            this.rdGrp09P.CheckedChanged += new System.EventHandler(this.rdGrp00P_CheckedChanged);
            // 
            // rdGrp05P
            // 
            this.rdGrp05P.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp05P.AutoEllipsis = true;
            this.rdGrp05P.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp05P.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05P.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp05P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp05P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp05P.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp05P.Location = new System.Drawing.Point(7, 85);
            this.rdGrp05P.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp05P.Name = "rdGrp05P";
            this.rdGrp05P.Size = new System.Drawing.Size(104, 30);
            this.rdGrp05P.TabIndex = 121;
            this.rdGrp05P.Tag = "05";
            this.rdGrp05P.Text = "و";
            this.rdGrp05P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp05P.UseVisualStyleBackColor = false;
            this.rdGrp05P.CheckedChanged += new System.EventHandler(this.rdGrp00P_CheckedChanged);
            // 
            // rdGrp00P
            // 
            this.rdGrp00P.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp00P.AutoEllipsis = true;
            this.rdGrp00P.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp00P.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp00P.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00P.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp00P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp00P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp00P.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp00P.Location = new System.Drawing.Point(113, 21);
            this.rdGrp00P.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp00P.Name = "rdGrp00P";
            this.rdGrp00P.Size = new System.Drawing.Size(104, 30);
            this.rdGrp00P.TabIndex = 116;
            this.rdGrp00P.Tag = "00";
            this.rdGrp00P.Text = "أ";
            this.rdGrp00P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp00P.UseVisualStyleBackColor = false;
            this.rdGrp00P.CheckedChanged += new System.EventHandler(this.rdGrp00P_CheckedChanged);
            // 
            // rdGrp04P
            // 
            this.rdGrp04P.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp04P.AutoEllipsis = true;
            this.rdGrp04P.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp04P.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp04P.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04P.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp04P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp04P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp04P.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp04P.Location = new System.Drawing.Point(113, 85);
            this.rdGrp04P.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp04P.Name = "rdGrp04P";
            this.rdGrp04P.Size = new System.Drawing.Size(104, 30);
            this.rdGrp04P.TabIndex = 120;
            this.rdGrp04P.Tag = "04";
            this.rdGrp04P.Text = "ه";
            this.rdGrp04P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp04P.UseVisualStyleBackColor = false;
            this.rdGrp04P.CheckedChanged += new System.EventHandler(this.rdGrp00P_CheckedChanged);
            // 
            // rdGrp08P
            // 
            this.rdGrp08P.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp08P.AutoEllipsis = true;
            this.rdGrp08P.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp08P.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp08P.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08P.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp08P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp08P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp08P.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp08P.Location = new System.Drawing.Point(113, 149);
            this.rdGrp08P.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp08P.Name = "rdGrp08P";
            this.rdGrp08P.Size = new System.Drawing.Size(104, 30);
            this.rdGrp08P.TabIndex = 124;
            this.rdGrp08P.Tag = "08";
            this.rdGrp08P.Text = "ط";
            this.rdGrp08P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp08P.UseVisualStyleBackColor = false;
            this.rdGrp08P.CheckedChanged += new System.EventHandler(this.rdGrp00P_CheckedChanged);
            // 
            // rdGrp06P
            // 
            this.rdGrp06P.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp06P.AutoEllipsis = true;
            this.rdGrp06P.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp06P.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06P.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp06P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp06P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp06P.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp06P.Location = new System.Drawing.Point(113, 117);
            this.rdGrp06P.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp06P.Name = "rdGrp06P";
            this.rdGrp06P.Size = new System.Drawing.Size(104, 30);
            this.rdGrp06P.TabIndex = 122;
            this.rdGrp06P.Tag = "06";
            this.rdGrp06P.Text = "ز";
            this.rdGrp06P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp06P.UseVisualStyleBackColor = false;
            this.rdGrp06P.CheckedChanged += new System.EventHandler(this.rdGrp00P_CheckedChanged);
            // 
            // rdGrp02P
            // 
            this.rdGrp02P.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp02P.AutoEllipsis = true;
            this.rdGrp02P.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp02P.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02P.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp02P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp02P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp02P.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp02P.Location = new System.Drawing.Point(113, 53);
            this.rdGrp02P.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp02P.Name = "rdGrp02P";
            this.rdGrp02P.Size = new System.Drawing.Size(104, 30);
            this.rdGrp02P.TabIndex = 118;
            this.rdGrp02P.Tag = "02";
            this.rdGrp02P.Text = "ج";
            this.rdGrp02P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp02P.UseVisualStyleBackColor = false;
            this.rdGrp02P.CheckedChanged += new System.EventHandler(this.rdGrp00P_CheckedChanged);
            // 
            // rdGrp03P
            // 
            this.rdGrp03P.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp03P.AutoEllipsis = true;
            this.rdGrp03P.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp03P.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03P.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp03P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp03P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp03P.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp03P.Location = new System.Drawing.Point(7, 53);
            this.rdGrp03P.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp03P.Name = "rdGrp03P";
            this.rdGrp03P.Size = new System.Drawing.Size(104, 30);
            this.rdGrp03P.TabIndex = 119;
            this.rdGrp03P.Tag = "03";
            this.rdGrp03P.Text = "د";
            this.rdGrp03P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp03P.UseVisualStyleBackColor = false;
            this.rdGrp03P.CheckedChanged += new System.EventHandler(this.rdGrp00P_CheckedChanged);
            // 
            // rdGrp07P
            // 
            this.rdGrp07P.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp07P.AutoEllipsis = true;
            this.rdGrp07P.BackColor = System.Drawing.SystemColors.Window;
            this.rdGrp07P.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07P.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07P.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07P.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp07P.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp07P.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp07P.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp07P.Location = new System.Drawing.Point(7, 117);
            this.rdGrp07P.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp07P.Name = "rdGrp07P";
            this.rdGrp07P.Size = new System.Drawing.Size(104, 30);
            this.rdGrp07P.TabIndex = 123;
            this.rdGrp07P.Tag = "07";
            this.rdGrp07P.Text = "ح";
            this.rdGrp07P.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp07P.UseVisualStyleBackColor = false;
            this.rdGrp07P.CheckedChanged += new System.EventHandler(this.rdGrp00P_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.butRemove);
            this.groupBox1.Controls.Add(this.butMove);
            this.groupBox1.Controls.Add(this.combAANUMBs00);
            this.groupBox1.Controls.Add(this.grpA00);
            this.groupBox1.Location = new System.Drawing.Point(293, 12);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(228, 519);
            this.groupBox1.TabIndex = 334;
            this.groupBox1.TabStop = false;
            // 
            // butRemove
            // 
            this.butRemove.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butRemove.ForeColor = System.Drawing.Color.SteelBlue;
            this.butRemove.Image = BelvaVia.Properties.Resources.Misc_Forward_icon;
            this.butRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butRemove.Location = new System.Drawing.Point(7, 373);
            this.butRemove.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butRemove.Name = "butRemove";
            this.butRemove.Padding = new System.Windows.Forms.Padding(60, 0, 8, 0);
            this.butRemove.Size = new System.Drawing.Size(211, 79);
            this.butRemove.TabIndex = 334;
            this.butRemove.Text = "اعادته";
            this.butRemove.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butRemove.UseVisualStyleBackColor = true;
            this.butRemove.Click += new System.EventHandler(this.butRemove_Click);
            // 
            // butMove
            // 
            this.butMove.Font = new System.Drawing.Font("Tahoma", 10F);
            this.butMove.ForeColor = System.Drawing.Color.SteelBlue;
            this.butMove.Image = BelvaVia.Properties.Resources.Misc_Back_icon;
            this.butMove.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butMove.Location = new System.Drawing.Point(7, 287);
            this.butMove.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butMove.Name = "butMove";
            this.butMove.Padding = new System.Windows.Forms.Padding(8, 0, 20, 0);
            this.butMove.Size = new System.Drawing.Size(211, 79);
            this.butMove.TabIndex = 333;
            this.butMove.Text = "نقل التلميذ";
            this.butMove.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butMove.UseVisualStyleBackColor = true;
            this.butMove.Click += new System.EventHandler(this.butMove_Click);
            // 
            // grpA00
            // 
            this.grpA00.BackColor = System.Drawing.SystemColors.Window;
            this.grpA00.Controls.Add(this.rdGrpAll);
            this.grpA00.Controls.Add(this.rdGrp01);
            this.grpA00.Controls.Add(this.rdGrp09);
            this.grpA00.Controls.Add(this.rdGrp05);
            this.grpA00.Controls.Add(this.rdGrp00);
            this.grpA00.Controls.Add(this.rdGrp04);
            this.grpA00.Controls.Add(this.rdGrp08);
            this.grpA00.Controls.Add(this.rdGrp06);
            this.grpA00.Controls.Add(this.rdGrp02);
            this.grpA00.Controls.Add(this.rdGrp03);
            this.grpA00.Controls.Add(this.rdGrp07);
            this.grpA00.Location = new System.Drawing.Point(0, 57);
            this.grpA00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpA00.Name = "grpA00";
            this.grpA00.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.grpA00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpA00.Size = new System.Drawing.Size(224, 223);
            this.grpA00.TabIndex = 214;
            this.grpA00.TabStop = false;
            this.grpA00.Text = " الشعبة";
            // 
            // rdGrpAll
            // 
            this.rdGrpAll.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrpAll.AutoEllipsis = true;
            this.rdGrpAll.BackColor = System.Drawing.Color.Transparent;
            this.rdGrpAll.Checked = true;
            this.rdGrpAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrpAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrpAll.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrpAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrpAll.Location = new System.Drawing.Point(7, 182);
            this.rdGrpAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrpAll.Name = "rdGrpAll";
            this.rdGrpAll.Size = new System.Drawing.Size(211, 30);
            this.rdGrpAll.TabIndex = 126;
            this.rdGrpAll.TabStop = true;
            this.rdGrpAll.Tag = "";
            this.rdGrpAll.Text = "لا شعبة";
            this.rdGrpAll.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrpAll.UseVisualStyleBackColor = false;
            this.rdGrpAll.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp01
            // 
            this.rdGrp01.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp01.AutoEllipsis = true;
            this.rdGrp01.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp01.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp01.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp01.Location = new System.Drawing.Point(7, 21);
            this.rdGrp01.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp01.Name = "rdGrp01";
            this.rdGrp01.Size = new System.Drawing.Size(104, 30);
            this.rdGrp01.TabIndex = 117;
            this.rdGrp01.Tag = "01";
            this.rdGrp01.Text = "ب";
            this.rdGrp01.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp01.UseVisualStyleBackColor = false;
            this.rdGrp01.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp09
            // 
            this.rdGrp09.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp09.AutoEllipsis = true;
            this.rdGrp09.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp09.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp09.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp09.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp09.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp09.Location = new System.Drawing.Point(7, 149);
            this.rdGrp09.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp09.Name = "rdGrp09";
            this.rdGrp09.Size = new System.Drawing.Size(104, 30);
            this.rdGrp09.TabIndex = 125;
            this.rdGrp09.Tag = "09";
            this.rdGrp09.Text = "ي";
            this.rdGrp09.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp09.UseVisualStyleBackColor = false;
            this.rdGrp09.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp05
            // 
            this.rdGrp05.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp05.AutoEllipsis = true;
            this.rdGrp05.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp05.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp05.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp05.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp05.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp05.Location = new System.Drawing.Point(7, 85);
            this.rdGrp05.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp05.Name = "rdGrp05";
            this.rdGrp05.Size = new System.Drawing.Size(104, 30);
            this.rdGrp05.TabIndex = 121;
            this.rdGrp05.Tag = "05";
            this.rdGrp05.Text = "و";
            this.rdGrp05.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp05.UseVisualStyleBackColor = false;
            this.rdGrp05.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp00
            // 
            this.rdGrp00.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp00.AutoEllipsis = true;
            this.rdGrp00.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp00.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp00.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp00.Location = new System.Drawing.Point(113, 21);
            this.rdGrp00.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp00.Name = "rdGrp00";
            this.rdGrp00.Size = new System.Drawing.Size(104, 30);
            this.rdGrp00.TabIndex = 116;
            this.rdGrp00.Tag = "00";
            this.rdGrp00.Text = "أ";
            this.rdGrp00.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp00.UseVisualStyleBackColor = false;
            this.rdGrp00.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp04
            // 
            this.rdGrp04.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp04.AutoEllipsis = true;
            this.rdGrp04.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp04.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp04.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp04.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp04.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp04.Location = new System.Drawing.Point(113, 85);
            this.rdGrp04.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp04.Name = "rdGrp04";
            this.rdGrp04.Size = new System.Drawing.Size(104, 30);
            this.rdGrp04.TabIndex = 120;
            this.rdGrp04.Tag = "04";
            this.rdGrp04.Text = "ه";
            this.rdGrp04.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp04.UseVisualStyleBackColor = false;
            this.rdGrp04.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp08
            // 
            this.rdGrp08.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp08.AutoEllipsis = true;
            this.rdGrp08.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.rdGrp08.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp08.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp08.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp08.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp08.Location = new System.Drawing.Point(113, 149);
            this.rdGrp08.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp08.Name = "rdGrp08";
            this.rdGrp08.Size = new System.Drawing.Size(104, 30);
            this.rdGrp08.TabIndex = 124;
            this.rdGrp08.Tag = "08";
            this.rdGrp08.Text = "ط";
            this.rdGrp08.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp08.UseVisualStyleBackColor = false;
            this.rdGrp08.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp06
            // 
            this.rdGrp06.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp06.AutoEllipsis = true;
            this.rdGrp06.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp06.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp06.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp06.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp06.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp06.Location = new System.Drawing.Point(113, 117);
            this.rdGrp06.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp06.Name = "rdGrp06";
            this.rdGrp06.Size = new System.Drawing.Size(104, 30);
            this.rdGrp06.TabIndex = 122;
            this.rdGrp06.Tag = "06";
            this.rdGrp06.Text = "ز";
            this.rdGrp06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp06.UseVisualStyleBackColor = false;
            this.rdGrp06.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp02
            // 
            this.rdGrp02.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp02.AutoEllipsis = true;
            this.rdGrp02.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp02.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp02.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp02.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp02.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp02.Location = new System.Drawing.Point(113, 53);
            this.rdGrp02.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp02.Name = "rdGrp02";
            this.rdGrp02.Size = new System.Drawing.Size(104, 30);
            this.rdGrp02.TabIndex = 118;
            this.rdGrp02.Tag = "02";
            this.rdGrp02.Text = "ج";
            this.rdGrp02.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp02.UseVisualStyleBackColor = false;
            this.rdGrp02.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp03
            // 
            this.rdGrp03.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp03.AutoEllipsis = true;
            this.rdGrp03.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp03.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp03.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp03.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp03.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp03.Location = new System.Drawing.Point(7, 53);
            this.rdGrp03.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp03.Name = "rdGrp03";
            this.rdGrp03.Size = new System.Drawing.Size(104, 30);
            this.rdGrp03.TabIndex = 119;
            this.rdGrp03.Tag = "03";
            this.rdGrp03.Text = "د";
            this.rdGrp03.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp03.UseVisualStyleBackColor = false;
            this.rdGrp03.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // rdGrp07
            // 
            this.rdGrp07.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrp07.AutoEllipsis = true;
            this.rdGrp07.BackColor = System.Drawing.Color.Transparent;
            this.rdGrp07.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrp07.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrp07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrp07.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrp07.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrp07.Location = new System.Drawing.Point(7, 117);
            this.rdGrp07.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rdGrp07.Name = "rdGrp07";
            this.rdGrp07.Size = new System.Drawing.Size(104, 30);
            this.rdGrp07.TabIndex = 123;
            this.rdGrp07.Tag = "07";
            this.rdGrp07.Text = "ح";
            this.rdGrp07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp07.UseVisualStyleBackColor = false;
            this.rdGrp07.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(700, 596);
            this.butSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.butSave.Size = new System.Drawing.Size(120, 68);
            this.butSave.TabIndex = 433;
            this.butSave.Text = "حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butOK00_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Control;
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 615);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1096, 62);
            this.pnlBottom.TabIndex = 434;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(533, 4);
            this.butCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(159, 44);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butcancel00_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.lblHC00P);
            this.panel1.Controls.Add(this.lblHS00P);
            this.panel1.Controls.Add(this.DGV00_Prev);
            this.panel1.Controls.Add(this.DGV00);
            this.panel1.Controls.Add(this.lblHC00);
            this.panel1.Controls.Add(this.lblHS00);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Location = new System.Drawing.Point(9, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1051, 538);
            this.panel1.TabIndex = 435;
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(16, 598);
            this.picLogo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(63, 58);
            this.picLogo.TabIndex = 438;
            this.picLogo.TabStop = false;
            // 
            // grpBoxMain
            // 
            this.grpBoxMain.BackgroundColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.BorderThickness = 1F;
            this.grpBoxMain.Controls.Add(this.panel1);
            this.grpBoxMain.CustomGroupBoxColor = System.Drawing.Color.Black;
            this.grpBoxMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpBoxMain.ForeColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.GroupImage = null;
            this.grpBoxMain.GroupTitle = "برنامج الصفوف الانكليزية";
            this.grpBoxMain.Location = new System.Drawing.Point(12, 11);
            this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            this.grpBoxMain.Size = new System.Drawing.Size(1072, 581);
            this.grpBoxMain.TabIndex = 446;
            this.grpBoxMain.TabStop = false;
            this.grpBoxMain.Text = "groupBoxEx2";
            // 
            // radioButton1
            // 
            this.radioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.radioButton1.AutoEllipsis = true;
            this.radioButton1.BackColor = System.Drawing.Color.Transparent;
            this.radioButton1.Checked = true;
            this.radioButton1.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.radioButton1.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.radioButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.radioButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButton1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.radioButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.radioButton1.Location = new System.Drawing.Point(7, 183);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(211, 30);
            this.radioButton1.TabIndex = 127;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "";
            this.radioButton1.Text = "لا شعبة";
            this.radioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radioButton1.UseVisualStyleBackColor = false;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.rdGrp00P_CheckedChanged);
            // 
            // frmStudentsUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1096, 677);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "frmStudentsUpgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نقل التلاميذ من السنة السابقة";
            this.TransparencyKey = System.Drawing.Color.LavenderBlush;
            this.Load += new System.EventHandler(this.frmStudentsUpgrade_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_Prev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.grpA00P.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grpA00.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.grpBoxMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CSSControls.ComboBoxN combAANUMBs00_Prev;
        private System.Windows.Forms.Label lblHC00P;
        private System.Windows.Forms.DataGridView DGV00_Prev;
        private System.Windows.Forms.Label lblHS00P;
        private CSSControls.ComboBoxN combAANUMBs00;
        private System.Windows.Forms.DataGridView DGV00;
        private System.Windows.Forms.Label lblHS00;
        private System.Windows.Forms.Label lblHC00;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox grpA00P;
        internal System.Windows.Forms.RadioButton rdGrp01P;
        internal System.Windows.Forms.RadioButton rdGrp09P;
        internal System.Windows.Forms.RadioButton rdGrp05P;
        internal System.Windows.Forms.RadioButton rdGrp00P;
        internal System.Windows.Forms.RadioButton rdGrp04P;
        internal System.Windows.Forms.RadioButton rdGrp08P;
        internal System.Windows.Forms.RadioButton rdGrp06P;
        internal System.Windows.Forms.RadioButton rdGrp02P;
        internal System.Windows.Forms.RadioButton rdGrp03P;
        internal System.Windows.Forms.RadioButton rdGrp07P;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox grpA00;
        internal System.Windows.Forms.RadioButton rdGrp01;
        internal System.Windows.Forms.RadioButton rdGrp09;
        internal System.Windows.Forms.RadioButton rdGrp05;
        internal System.Windows.Forms.RadioButton rdGrp00;
        internal System.Windows.Forms.RadioButton rdGrp04;
        internal System.Windows.Forms.RadioButton rdGrp08;
        internal System.Windows.Forms.RadioButton rdGrp06;
        internal System.Windows.Forms.RadioButton rdGrp02;
        internal System.Windows.Forms.RadioButton rdGrp03;
        internal System.Windows.Forms.RadioButton rdGrp07;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button butMove;
        private System.Windows.Forms.Button butRemove;
        internal System.Windows.Forms.RadioButton rdGrpAll;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private cs_UserControls.GroupBoxEx grpBoxMain;
        internal System.Windows.Forms.RadioButton radioButton1;
    }
}
