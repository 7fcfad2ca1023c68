namespace BelvaVia
{
    partial class frmStudentsRegistrations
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStudentsRegistrations));
            this.DGV00 = new CSSControls.DGVN();
            this.txtADNAME00 = new System.Windows.Forms.TextBox();
            this.butSave00 = new System.Windows.Forms.Button();
            this.cMenu00 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenu00Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenu00Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butExtract00 = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.sBExADRECN00 = new cs_UserControls.switchButtonEx();
            this.chkADRECN00 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbPrimary00 = new System.Windows.Forms.RadioButton();
            this.rbSecondary00 = new System.Windows.Forms.RadioButton();
            this.rbElementary00 = new System.Windows.Forms.RadioButton();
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
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new CSSControls.DGVN.ColumnNAny();
            this.Column8 = new CSSControls.DGVN.ColumnNDate();
            this.Column5 = new CSSControls.DGVN.ColumnNDecimal();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.cMenu00.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grpA00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.grpBoxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGV00.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column8,
            this.Column5,
            this.Column6,
            this.Column7});
            this.DGV00.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.DGV00.Location = new System.Drawing.Point(0, 39);
            this.DGV00.Margin = new System.Windows.Forms.Padding(4);
            this.DGV00.Name = "DGV00";
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.RowHeadersWidth = 51;
            this.DGV00.Size = new System.Drawing.Size(801, 495);
            this.DGV00.TabIndex = 0;
            this.DGV00.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV00_EditRowChanged);
            this.DGV00.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DGV00_MouseDown);
            // 
            // txtADNAME00
            // 
            this.txtADNAME00.Location = new System.Drawing.Point(623, 7);
            this.txtADNAME00.Margin = new System.Windows.Forms.Padding(4);
            this.txtADNAME00.Name = "txtADNAME00";
            this.txtADNAME00.Size = new System.Drawing.Size(163, 23);
            this.txtADNAME00.TabIndex = 1;
            this.txtADNAME00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtADNAME00_KeyPress);
            // 
            // butSave00
            // 
            this.butSave00.BackColor = System.Drawing.SystemColors.Window;
            this.butSave00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave00.Location = new System.Drawing.Point(367, 4);
            this.butSave00.Margin = new System.Windows.Forms.Padding(4);
            this.butSave00.Name = "butSave00";
            this.butSave00.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butSave00.Size = new System.Drawing.Size(159, 44);
            this.butSave00.TabIndex = 48;
            this.butSave00.Text = "حفظ";
            this.butSave00.UseVisualStyleBackColor = false;
            this.butSave00.Click += new System.EventHandler(this.butSave00_Click);
            // 
            // cMenu00
            // 
            this.cMenu00.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu00.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenu00Copy,
            this.cMenu00Paste});
            this.cMenu00.Name = "cMenu00";
            this.cMenu00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cMenu00.Size = new System.Drawing.Size(113, 52);
            // 
            // cMenu00Copy
            // 
            this.cMenu00Copy.Name = "cMenu00Copy";
            this.cMenu00Copy.Size = new System.Drawing.Size(112, 24);
            this.cMenu00Copy.Text = "Copy";
            this.cMenu00Copy.Click += new System.EventHandler(this.cMenu00Copy_Click);
            // 
            // cMenu00Paste
            // 
            this.cMenu00Paste.Name = "cMenu00Paste";
            this.cMenu00Paste.Size = new System.Drawing.Size(112, 24);
            this.cMenu00Paste.Text = "Paste";
            this.cMenu00Paste.Click += new System.EventHandler(this.cMenu00Paste_Click);
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.Color.White;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(700, 596);
            this.butSave.Margin = new System.Windows.Forms.Padding(4);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.butSave.Size = new System.Drawing.Size(120, 68);
            this.butSave.TabIndex = 431;
            this.butSave.Text = "طبع  ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butPrint00_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBottom.Controls.Add(this.butExtract00);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Controls.Add(this.butSave00);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 615);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(4);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1096, 62);
            this.pnlBottom.TabIndex = 432;
            // 
            // butExtract00
            // 
            this.butExtract00.BackColor = System.Drawing.SystemColors.Window;
            this.butExtract00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butExtract00.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExtract00.Location = new System.Drawing.Point(828, 4);
            this.butExtract00.Margin = new System.Windows.Forms.Padding(4);
            this.butExtract00.Name = "butExtract00";
            this.butExtract00.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butExtract00.Size = new System.Drawing.Size(159, 44);
            this.butExtract00.TabIndex = 49;
            this.butExtract00.Text = "Excel";
            this.butExtract00.UseVisualStyleBackColor = false;
            this.butExtract00.Click += new System.EventHandler(this.butExtract00_Click);
            // 
            // butCancel
            // 
            this.butCancel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butCancel.BackColor = System.Drawing.SystemColors.Window;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(533, 4);
            this.butCancel.Margin = new System.Windows.Forms.Padding(4);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(159, 44);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.sBExADRECN00);
            this.panel1.Controls.Add(this.chkADRECN00);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.DGV00);
            this.panel1.Controls.Add(this.txtADNAME00);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.panel1.Location = new System.Drawing.Point(9, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1051, 537);
            this.panel1.TabIndex = 433;
            // 
            // sBExADRECN00
            // 
            this.sBExADRECN00.BackColor = System.Drawing.Color.LightSteelBlue;
            this.sBExADRECN00.BorderExtraThin = true;
            this.sBExADRECN00.BorderForButton = true;
            this.sBExADRECN00.ButtonWidthPercentage = 85;
            this.sBExADRECN00.Checked = false;
            this.sBExADRECN00.ColorButtonOff = System.Drawing.Color.WhiteSmoke;
            this.sBExADRECN00.ColorButtonOn = System.Drawing.Color.Snow;
            this.sBExADRECN00.ColorToggleOff = System.Drawing.Color.LightSteelBlue;
            this.sBExADRECN00.ColorToggleOn = System.Drawing.Color.Khaki;
            this.sBExADRECN00.Location = new System.Drawing.Point(844, 492);
            this.sBExADRECN00.Margin = new System.Windows.Forms.Padding(5);
            this.sBExADRECN00.Name = "sBExADRECN00";
            this.sBExADRECN00.Size = new System.Drawing.Size(189, 32);
            this.sBExADRECN00.TabIndex = 326;
            this.sBExADRECN00.TextOFF = "من لديه رقم الايصال";
            this.sBExADRECN00.TextON = "اللذين بدون رقم الايصال";
            this.sBExADRECN00.ValueOFF = null;
            this.sBExADRECN00.ValueON = null;
            this.sBExADRECN00.CheckChanged += new cs_UserControls.CheckChangedEventHandler(this.sBExADRECN00_CheckChanged);
            // 
            // chkADRECN00
            // 
            this.chkADRECN00.AutoSize = true;
            this.chkADRECN00.Location = new System.Drawing.Point(909, 464);
            this.chkADRECN00.Margin = new System.Windows.Forms.Padding(4);
            this.chkADRECN00.Name = "chkADRECN00";
            this.chkADRECN00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkADRECN00.Size = new System.Drawing.Size(101, 21);
            this.chkADRECN00.TabIndex = 324;
            this.chkADRECN00.Text = "مع رقم الايصال";
            this.chkADRECN00.UseVisualStyleBackColor = true;
            this.chkADRECN00.Visible = false;
            this.chkADRECN00.CheckedChanged += new System.EventHandler(this.chkADRECN00_N_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.rbPrimary00);
            this.groupBox2.Controls.Add(this.rbSecondary00);
            this.groupBox2.Controls.Add(this.rbElementary00);
            this.groupBox2.Controls.Add(this.grpA00);
            this.groupBox2.Controls.Add(this.combAANUMBs00);
            this.groupBox2.Location = new System.Drawing.Point(815, 1);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(224, 453);
            this.groupBox2.TabIndex = 323;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الصف ";
            // 
            // rbPrimary00
            // 
            this.rbPrimary00.AutoSize = true;
            this.rbPrimary00.Location = new System.Drawing.Point(44, 383);
            this.rbPrimary00.Margin = new System.Windows.Forms.Padding(4);
            this.rbPrimary00.Name = "rbPrimary00";
            this.rbPrimary00.Size = new System.Drawing.Size(103, 21);
            this.rbPrimary00.TabIndex = 217;
            this.rbPrimary00.Text = "المرحلة الابتدائية";
            this.rbPrimary00.UseVisualStyleBackColor = true;
            // 
            // rbSecondary00
            // 
            this.rbSecondary00.AutoSize = true;
            this.rbSecondary00.Checked = true;
            this.rbSecondary00.Location = new System.Drawing.Point(56, 297);
            this.rbSecondary00.Margin = new System.Windows.Forms.Padding(4);
            this.rbSecondary00.Name = "rbSecondary00";
            this.rbSecondary00.Size = new System.Drawing.Size(96, 21);
            this.rbSecondary00.TabIndex = 216;
            this.rbSecondary00.TabStop = true;
            this.rbSecondary00.Text = "المرحلة الثانوية";
            this.rbSecondary00.UseVisualStyleBackColor = true;
            // 
            // rbElementary00
            // 
            this.rbElementary00.AutoSize = true;
            this.rbElementary00.Location = new System.Drawing.Point(41, 336);
            this.rbElementary00.Margin = new System.Windows.Forms.Padding(4);
            this.rbElementary00.Name = "rbElementary00";
            this.rbElementary00.Size = new System.Drawing.Size(101, 21);
            this.rbElementary00.TabIndex = 215;
            this.rbElementary00.Text = "المرحلة التكميلية";
            this.rbElementary00.UseVisualStyleBackColor = true;
            // 
            // grpA00
            // 
            this.grpA00.BackColor = System.Drawing.Color.Transparent;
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
            this.grpA00.Margin = new System.Windows.Forms.Padding(4);
            this.grpA00.Name = "grpA00";
            this.grpA00.Padding = new System.Windows.Forms.Padding(4);
            this.grpA00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grpA00.Size = new System.Drawing.Size(224, 220);
            this.grpA00.TabIndex = 214;
            this.grpA00.TabStop = false;
            this.grpA00.Text = " الشعبة";
            // 
            // rdGrpAll
            // 
            this.rdGrpAll.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdGrpAll.AutoEllipsis = true;
            this.rdGrpAll.BackColor = System.Drawing.Color.Transparent;
            this.rdGrpAll.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSteelBlue;
            this.rdGrpAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gainsboro;
            this.rdGrpAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rdGrpAll.Font = new System.Drawing.Font("Tahoma", 8F);
            this.rdGrpAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdGrpAll.Location = new System.Drawing.Point(8, 181);
            this.rdGrpAll.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrpAll.Name = "rdGrpAll";
            this.rdGrpAll.Size = new System.Drawing.Size(208, 30);
            this.rdGrpAll.TabIndex = 126;
            this.rdGrpAll.Tag = "";
            this.rdGrpAll.Text = "كل الشعب";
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
            this.rdGrp01.Margin = new System.Windows.Forms.Padding(4);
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
            this.rdGrp09.Margin = new System.Windows.Forms.Padding(4);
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
            this.rdGrp05.Margin = new System.Windows.Forms.Padding(4);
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
            this.rdGrp00.Margin = new System.Windows.Forms.Padding(4);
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
            this.rdGrp04.Margin = new System.Windows.Forms.Padding(4);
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
            this.rdGrp08.Margin = new System.Windows.Forms.Padding(4);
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
            this.rdGrp06.Margin = new System.Windows.Forms.Padding(4);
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
            this.rdGrp02.Margin = new System.Windows.Forms.Padding(4);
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
            this.rdGrp03.Margin = new System.Windows.Forms.Padding(4);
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
            this.rdGrp07.Margin = new System.Windows.Forms.Padding(4);
            this.rdGrp07.Name = "rdGrp07";
            this.rdGrp07.Size = new System.Drawing.Size(104, 30);
            this.rdGrp07.TabIndex = 123;
            this.rdGrp07.Tag = "07";
            this.rdGrp07.Text = "ح";
            this.rdGrp07.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdGrp07.UseVisualStyleBackColor = false;
            this.rdGrp07.CheckedChanged += new System.EventHandler(this.rdGrp00_CheckedChanged);
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(0, 22);
            this.combAANUMBs00.Margin = new System.Windows.Forms.Padding(4);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.Size = new System.Drawing.Size(223, 25);
            this.combAANUMBs00.TabIndex = 213;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // picLogo
            // 
            this.picLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(16, 598);
            this.picLogo.Margin = new System.Windows.Forms.Padding(4);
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
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            this.Column1.HeaderText = "اسم التلميذ";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F01";
            this.Column2.HeaderText = "السنة المنهجية";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F02";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column3.HeaderText = "رقم الايصال";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "F03";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column8.HeaderText = "تاريخه";
            this.Column8.MinimumWidth = 6;
            this.Column8.Name = "Column8";
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F04";
            dataGridViewCellStyle5.Format = "#,##0.00";
            dataGridViewCellStyle5.NullValue = "0";
            this.Column5.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column5.HeaderText = "قيمة مساهمة الاهالي";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F05";
            this.Column6.HeaderText = "ADNUMB";
            this.Column6.MinimumWidth = 6;
            this.Column6.Name = "Column6";
            this.Column6.Visible = false;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "F06";
            this.Column7.HeaderText = "ERC";
            this.Column7.MinimumWidth = 6;
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // frmStudentsRegistrations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1096, 677);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "frmStudentsRegistrations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مساهمات الاهالي";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmStudentsRegistrations_FormClosing);
            this.Load += new System.EventHandler(this.frmStudentsRegistrations_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.cMenu00.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grpA00.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.grpBoxMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CSSControls.DGVN DGV00;
        private System.Windows.Forms.TextBox txtADNAME00;
        private System.Windows.Forms.Button butSave00;
        private System.Windows.Forms.ContextMenuStrip cMenu00;
        private System.Windows.Forms.ToolStripMenuItem cMenu00Copy;
        private System.Windows.Forms.ToolStripMenuItem cMenu00Paste;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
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
        private CSSControls.ComboBoxN combAANUMBs00;
        internal System.Windows.Forms.RadioButton rdGrpAll;
        private System.Windows.Forms.RadioButton rbSecondary00;
        private System.Windows.Forms.RadioButton rbElementary00;
        private System.Windows.Forms.RadioButton rbPrimary00;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.CheckBox chkADRECN00;
        private cs_UserControls.switchButtonEx sBExADRECN00;
        private System.Windows.Forms.Button butExtract00;
        private cs_UserControls.GroupBoxEx grpBoxMain;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private CSSControls.DGVN.ColumnNAny Column3;
        private CSSControls.DGVN.ColumnNDate Column8;
        private CSSControls.DGVN.ColumnNDecimal Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
    }
}
