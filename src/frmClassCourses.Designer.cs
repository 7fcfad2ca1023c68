namespace BelvaVia
{
    partial class frmClassCourses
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClassCourses));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMarkMax_TTL = new System.Windows.Forms.TextBox();
            this.DGV00 = new CSSControls.DGVN();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new CSSControls.DGVN.ColumnNNumeric();
            this.Column15 = new CSSControls.DGVN.ColumnNComboBox();
            this.Column8 = new CSSControls.DGVN.ColumnNComboBox();
            this.Column10 = new CSSControls.DGVN.ColumnNNumeric();
            this.Column11 = new CSSControls.DGVN.ColumnNNumeric();
            this.Column12 = new CSSControls.DGVN.ColumnNNumeric();
            this.Column13 = new CSSControls.DGVN.ColumnNNumeric();
            this.Column27 = new CSSControls.DGVN.ColumnNComboBox();
            this.Column14 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column33 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gbAATREA00 = new System.Windows.Forms.GroupBox();
            this.txtAACOSS00 = new CSSControls.TextN();
            this.txtAATREA00 = new CSSControls.TextN();
            this.label30 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAACOMA00 = new CSSControls.TextN();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAACOSC00 = new CSSControls.TextN();
            this.label5 = new System.Windows.Forms.Label();
            this.butMerge00 = new System.Windows.Forms.Button();
            this.butDs00 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMoveDown00 = new System.Windows.Forms.Button();
            this.btnMoveUP00 = new System.Windows.Forms.Button();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.DGV01 = new CSSControls.DGVN();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column17 = new CSSControls.DGVN.ColumnNAny();
            this.Column18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label44 = new System.Windows.Forms.Label();
            this.txtAANAME01 = new System.Windows.Forms.TextBox();
            this.tbc02 = new System.Windows.Forms.TabPage();
            this.DGV02 = new CSSControls.DGVN();
            this.Column28 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butSplit02 = new System.Windows.Forms.Button();
            this.butMerge02 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtAANAME02 = new System.Windows.Forms.TextBox();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.pnlFR_EN = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.gbAATREA00.SuspendLayout();
            this.tbc01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV01)).BeginInit();
            this.tbc02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV02)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpBoxMain.SuspendLayout();
            this.pnlFR_EN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.Controls.Add(this.tbc02);
            this.tbc.ItemSize = new System.Drawing.Size(45, 30);
            this.tbc.Location = new System.Drawing.Point(-5, -11);
            this.tbc.Name = "tbc";
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(792, 450);
            this.tbc.TabIndex = 0;
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.Controls.Add(this.label3);
            this.tbc00.Controls.Add(this.txtMarkMax_TTL);
            this.tbc00.Controls.Add(this.DGV00);
            this.tbc00.Controls.Add(this.groupBox2);
            this.tbc00.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc00.Location = new System.Drawing.Point(4, 34);
            this.tbc00.Name = "tbc00";
            this.tbc00.Padding = new System.Windows.Forms.Padding(3);
            this.tbc00.Size = new System.Drawing.Size(784, 412);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "List";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(482, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 13);
            this.label3.TabIndex = 328;
            this.label3.Text = "مجموع العلامات القصوى";
            // 
            // txtMarkMax_TTL
            // 
            this.txtMarkMax_TTL.Location = new System.Drawing.Point(420, 6);
            this.txtMarkMax_TTL.Name = "txtMarkMax_TTL";
            this.txtMarkMax_TTL.Size = new System.Drawing.Size(60, 20);
            this.txtMarkMax_TTL.TabIndex = 327;
            this.txtMarkMax_TTL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            this.DGV00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column25,
            this.Column1,
            this.Column2,
            this.Column15,
            this.Column8,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13,
            this.Column27,
            this.Column14,
            this.Column33,
            this.Column9,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column26,
            this.Column32,
            this.Column7});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV00.DefaultCellStyle = dataGridViewCellStyle2;
            this.DGV00.Location = new System.Drawing.Point(5, 29);
            this.DGV00.Name = "DGV00";
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.Size = new System.Drawing.Size(601, 407);
            this.DGV00.TabIndex = 326;
            this.DGV00.RequestEdit += new CSSControls.RequestEditHandler(this.DGV00_RequestEdit);
            this.DGV00.AfterEdit += new CSSControls.AfterEditHandler(this.DGV00_AfterEdit);
            this.DGV00.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV00_EditRowChanged);
            this.DGV00.CellCheckedChanged += new CSSControls.CellCheckedChangedHandler(this.DGV00_CellCheckedChanged);
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F00";
            this.Column3.FalseValue = "F";
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.TrueValue = "T";
            // 
            // Column25
            // 
            this.Column25.DataPropertyName = "F01";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Column25.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column25.HeaderText = "";
            this.Column25.Name = "Column25";
            this.Column25.ReadOnly = true;
            this.Column25.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "F02";
            this.Column1.HeaderText = "المادة";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F03";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column2.HeaderText = "العلامة القصوى";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column15
            // 
            this.Column15.DataPropertyName = "F04";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column15.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column15.HeaderText = "عدد المجلات";
            this.Column15.Name = "Column15";
            this.Column15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "F05";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column8.HeaderText = "نوع";
            this.Column8.Name = "Column8";
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "F06";
            this.Column10.HeaderText = "مجال اول ";
            this.Column10.Name = "Column10";
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "F07";
            this.Column11.HeaderText = "مجال ثاني";
            this.Column11.Name = "Column11";
            this.Column11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column12
            // 
            this.Column12.DataPropertyName = "F08";
            this.Column12.HeaderText = "مجال ثالث ";
            this.Column12.Name = "Column12";
            this.Column12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column13
            // 
            this.Column13.DataPropertyName = "F09";
            this.Column13.HeaderText = "مجال رابع";
            this.Column13.Name = "Column13";
            this.Column13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column27
            // 
            this.Column27.DataPropertyName = "F10";
            this.Column27.HeaderText = "تصنيف";
            this.Column27.Name = "Column27";
            // 
            // Column14
            // 
            this.Column14.DataPropertyName = "F11";
            this.Column14.FalseValue = "F";
            this.Column14.HeaderText = "لا تحتسب";
            this.Column14.Name = "Column14";
            this.Column14.TrueValue = "T";
            // 
            // Column33
            // 
            this.Column33.DataPropertyName = "F12";
            this.Column33.FalseValue = "F";
            this.Column33.HeaderText = "Exclude Result";
            this.Column33.Name = "Column33";
            this.Column33.TrueValue = "T";
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "F13";
            this.Column9.HeaderText = "AFTYPD";
            this.Column9.Name = "Column9";
            this.Column9.Visible = false;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "F14";
            this.Column4.HeaderText = "AENUMB";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "F15";
            this.Column5.HeaderText = "AFAENB";
            this.Column5.Name = "Column5";
            this.Column5.Visible = false;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "F16";
            this.Column6.HeaderText = "AFPRIO";
            this.Column6.Name = "Column6";
            this.Column6.Visible = false;
            // 
            // Column26
            // 
            this.Column26.DataPropertyName = "F17";
            this.Column26.HeaderText = "AFMERG";
            this.Column26.Name = "Column26";
            this.Column26.Visible = false;
            // 
            // Column32
            // 
            this.Column32.DataPropertyName = "F18";
            this.Column32.HeaderText = "AZNUMB";
            this.Column32.Name = "Column32";
            this.Column32.Visible = false;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "F19";
            this.Column7.HeaderText = "ERC";
            this.Column7.Name = "Column7";
            this.Column7.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox2.Controls.Add(this.gbAATREA00);
            this.groupBox2.Controls.Add(this.butMerge00);
            this.groupBox2.Controls.Add(this.butDs00);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnMoveDown00);
            this.groupBox2.Controls.Add(this.btnMoveUP00);
            this.groupBox2.Controls.Add(this.combAANUMBs00);
            this.groupBox2.Location = new System.Drawing.Point(612, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(168, 430);
            this.groupBox2.TabIndex = 325;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الصف ";
            // 
            // gbAATREA00
            // 
            this.gbAATREA00.BackColor = System.Drawing.Color.Transparent;
            this.gbAATREA00.Controls.Add(this.txtAACOSS00);
            this.gbAATREA00.Controls.Add(this.txtAATREA00);
            this.gbAATREA00.Controls.Add(this.label30);
            this.gbAATREA00.Controls.Add(this.label7);
            this.gbAATREA00.Controls.Add(this.txtAACOMA00);
            this.gbAATREA00.Controls.Add(this.label6);
            this.gbAATREA00.Controls.Add(this.txtAACOSC00);
            this.gbAATREA00.Controls.Add(this.label5);
            this.gbAATREA00.Location = new System.Drawing.Point(0, 294);
            this.gbAATREA00.Name = "gbAATREA00";
            this.gbAATREA00.Size = new System.Drawing.Size(168, 136);
            this.gbAATREA00.TabIndex = 338;
            this.gbAATREA00.TabStop = false;
            this.gbAATREA00.Text = "المساهمات المالية";
            // 
            // txtAACOSS00
            // 
            this.txtAACOSS00.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAACOSS00.Location = new System.Drawing.Point(6, 97);
            this.txtAACOSS00.MaxLength = 15;
            this.txtAACOSS00.Name = "txtAACOSS00";
            this.txtAACOSS00.Size = new System.Drawing.Size(93, 20);
            this.txtAACOSS00.TabIndex = 338;
            this.txtAACOSS00.Tag = "tgADRECV01";
            // 
            // txtAATREA00
            // 
            this.txtAATREA00.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAATREA00.Location = new System.Drawing.Point(6, 19);
            this.txtAATREA00.MaxLength = 15;
            this.txtAATREA00.Name = "txtAATREA00";
            this.txtAATREA00.Size = new System.Drawing.Size(93, 20);
            this.txtAATREA00.TabIndex = 335;
            this.txtAATREA00.Tag = "tgADRECV01";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(105, 22);
            this.label30.Name = "label30";
            this.label30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label30.Size = new System.Drawing.Size(62, 13);
            this.label30.TabIndex = 336;
            this.label30.Text = "رسم خزينة:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(105, 100);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(63, 13);
            this.label7.TabIndex = 339;
            this.label7.Text = "رسم ضمان:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAACOMA00
            // 
            this.txtAACOMA00.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAACOMA00.Location = new System.Drawing.Point(6, 71);
            this.txtAACOMA00.MaxLength = 15;
            this.txtAACOMA00.Name = "txtAACOMA00";
            this.txtAACOMA00.Size = new System.Drawing.Size(93, 20);
            this.txtAACOMA00.TabIndex = 336;
            this.txtAACOMA00.Tag = "tgADRECV01";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(105, 74);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(53, 13);
            this.label6.TabIndex = 337;
            this.label6.Text = "لجنة اهل:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAACOSC00
            // 
            this.txtAACOSC00.InputType = CSSControls.TextN.NumericType.Decimal;
            this.txtAACOSC00.Location = new System.Drawing.Point(6, 45);
            this.txtAACOSC00.MaxLength = 15;
            this.txtAACOSC00.Name = "txtAACOSC00";
            this.txtAACOSC00.Size = new System.Drawing.Size(93, 20);
            this.txtAACOSC00.TabIndex = 334;
            this.txtAACOSC00.Tag = "tgADRECV01";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(105, 48);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(44, 13);
            this.label5.TabIndex = 335;
            this.label5.Text = "مدرسة:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // butMerge00
            // 
            this.butMerge00.BackColor = System.Drawing.Color.White;
            this.butMerge00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butMerge00.Location = new System.Drawing.Point(14, 244);
            this.butMerge00.Name = "butMerge00";
            this.butMerge00.Size = new System.Drawing.Size(137, 41);
            this.butMerge00.TabIndex = 331;
            this.butMerge00.Text = "دمج";
            this.butMerge00.UseVisualStyleBackColor = false;
            this.butMerge00.Click += new System.EventHandler(this.butMerge00_Click);
            // 
            // butDs00
            // 
            this.butDs00.BackColor = System.Drawing.Color.White;
            this.butDs00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butDs00.Location = new System.Drawing.Point(14, 201);
            this.butDs00.Name = "butDs00";
            this.butDs00.Size = new System.Drawing.Size(137, 41);
            this.butDs00.TabIndex = 330;
            this.butDs00.Text = "تحديد المجالات";
            this.butDs00.UseVisualStyleBackColor = false;
            this.butDs00.Click += new System.EventHandler(this.butDs00_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(67, 111);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "Move UP";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(67, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "Move Down";
            // 
            // btnMoveDown00
            // 
            this.btnMoveDown00.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveDown00.BackgroundImage")));
            this.btnMoveDown00.FlatAppearance.BorderSize = 0;
            this.btnMoveDown00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveDown00.Location = new System.Drawing.Point(14, 133);
            this.btnMoveDown00.Name = "btnMoveDown00";
            this.btnMoveDown00.Size = new System.Drawing.Size(47, 42);
            this.btnMoveDown00.TabIndex = 55;
            this.btnMoveDown00.UseVisualStyleBackColor = true;
            this.btnMoveDown00.Click += new System.EventHandler(this.btnMoveDown00_Click);
            // 
            // btnMoveUP00
            // 
            this.btnMoveUP00.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveUP00.BackgroundImage")));
            this.btnMoveUP00.FlatAppearance.BorderSize = 0;
            this.btnMoveUP00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveUP00.Location = new System.Drawing.Point(14, 85);
            this.btnMoveUP00.Name = "btnMoveUP00";
            this.btnMoveUP00.Size = new System.Drawing.Size(47, 42);
            this.btnMoveUP00.TabIndex = 54;
            this.btnMoveUP00.UseVisualStyleBackColor = true;
            this.btnMoveUP00.Click += new System.EventHandler(this.btnMoveUP00_Click);
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.FormattingEnabled = true;
            this.combAANUMBs00.Location = new System.Drawing.Point(0, 19);
            this.combAANUMBs00.MaxDropDownItems = 16;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.Size = new System.Drawing.Size(168, 21);
            this.combAANUMBs00.TabIndex = 48;
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.Controls.Add(this.DGV01);
            this.tbc01.Controls.Add(this.label44);
            this.tbc01.Controls.Add(this.txtAANAME01);
            this.tbc01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc01.Location = new System.Drawing.Point(4, 34);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(3);
            this.tbc01.Size = new System.Drawing.Size(784, 412);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "tbc01";
            // 
            // DGV01
            // 
            this.DGV01.AllowUserToAddRows = false;
            this.DGV01.AllowUserToDeleteRows = false;
            this.DGV01.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV01.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.DGV01.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV01.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column16,
            this.Column22,
            this.Column17,
            this.Column18,
            this.Column19,
            this.Column20,
            this.Column21});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV01.DefaultCellStyle = dataGridViewCellStyle8;
            this.DGV01.Location = new System.Drawing.Point(167, 34);
            this.DGV01.Name = "DGV01";
            this.DGV01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV01.RowHeadersVisible = false;
            this.DGV01.Size = new System.Drawing.Size(454, 383);
            this.DGV01.TabIndex = 81;
            this.DGV01.EditRowChanged += new CSSControls.EditRowChangedHandler(this.DGV01_EditRowChanged);
            // 
            // Column16
            // 
            this.Column16.DataPropertyName = "F00";
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Info;
            this.Column16.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column16.HeaderText = "المادة";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            // 
            // Column22
            // 
            this.Column22.DataPropertyName = "F01";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Info;
            this.Column22.DefaultCellStyle = dataGridViewCellStyle10;
            this.Column22.HeaderText = "رقم المجال";
            this.Column22.Name = "Column22";
            this.Column22.ReadOnly = true;
            // 
            // Column17
            // 
            this.Column17.DataPropertyName = "F02";
            this.Column17.HeaderText = "المجال";
            this.Column17.Name = "Column17";
            this.Column17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Column18
            // 
            this.Column18.DataPropertyName = "F03";
            this.Column18.HeaderText = "AENUMB";
            this.Column18.Name = "Column18";
            this.Column18.Visible = false;
            // 
            // Column19
            // 
            this.Column19.DataPropertyName = "F04";
            this.Column19.HeaderText = "Ds";
            this.Column19.Name = "Column19";
            this.Column19.Visible = false;
            // 
            // Column20
            // 
            this.Column20.DataPropertyName = "F05";
            this.Column20.HeaderText = "AVINDX";
            this.Column20.Name = "Column20";
            this.Column20.Visible = false;
            // 
            // Column21
            // 
            this.Column21.DataPropertyName = "F06";
            this.Column21.HeaderText = "ERC";
            this.Column21.Name = "Column21";
            this.Column21.Visible = false;
            // 
            // label44
            // 
            this.label44.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label44.Location = new System.Drawing.Point(622, 11);
            this.label44.Name = "label44";
            this.label44.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label44.Size = new System.Drawing.Size(41, 13);
            this.label44.TabIndex = 79;
            this.label44.Text = "الصف:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAANAME01
            // 
            this.txtAANAME01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAANAME01.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAME01.Location = new System.Drawing.Point(394, 8);
            this.txtAANAME01.Name = "txtAANAME01";
            this.txtAANAME01.ReadOnly = true;
            this.txtAANAME01.Size = new System.Drawing.Size(222, 20);
            this.txtAANAME01.TabIndex = 80;
            this.txtAANAME01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbc02
            // 
            this.tbc02.BackColor = System.Drawing.Color.White;
            this.tbc02.Controls.Add(this.DGV02);
            this.tbc02.Controls.Add(this.butSplit02);
            this.tbc02.Controls.Add(this.butMerge02);
            this.tbc02.Controls.Add(this.label4);
            this.tbc02.Controls.Add(this.txtAANAME02);
            this.tbc02.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc02.Location = new System.Drawing.Point(4, 34);
            this.tbc02.Name = "tbc02";
            this.tbc02.Size = new System.Drawing.Size(784, 412);
            this.tbc02.TabIndex = 2;
            this.tbc02.Text = "tbc02";
            // 
            // DGV02
            // 
            this.DGV02.AllowUserToAddRows = false;
            this.DGV02.AllowUserToDeleteRows = false;
            this.DGV02.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV02.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.DGV02.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV02.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column28,
            this.Column29,
            this.Column30,
            this.Column31,
            this.Column23,
            this.Column24});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV02.DefaultCellStyle = dataGridViewCellStyle12;
            this.DGV02.Location = new System.Drawing.Point(223, 14);
            this.DGV02.Name = "DGV02";
            this.DGV02.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV02.RowHeadersVisible = false;
            this.DGV02.Size = new System.Drawing.Size(343, 401);
            this.DGV02.TabIndex = 86;
            this.DGV02.CellCheckedChanged += new CSSControls.CellCheckedChangedHandler(this.DGV02_CellCheckedChanged);
            this.DGV02.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DGV02_RowPrePaint);
            // 
            // Column28
            // 
            this.Column28.DataPropertyName = "F00";
            this.Column28.FalseValue = "F";
            this.Column28.HeaderText = "";
            this.Column28.Name = "Column28";
            this.Column28.TrueValue = "T";
            // 
            // Column29
            // 
            this.Column29.DataPropertyName = "F01";
            this.Column29.HeaderText = "المادة";
            this.Column29.Name = "Column29";
            this.Column29.ReadOnly = true;
            this.Column29.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column29.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column30
            // 
            this.Column30.DataPropertyName = "F02";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column30.DefaultCellStyle = dataGridViewCellStyle13;
            this.Column30.HeaderText = "العلامة القصوى";
            this.Column30.Name = "Column30";
            this.Column30.ReadOnly = true;
            // 
            // Column31
            // 
            this.Column31.DataPropertyName = "F03";
            this.Column31.HeaderText = "AFAENB";
            this.Column31.Name = "Column31";
            this.Column31.Visible = false;
            // 
            // Column23
            // 
            this.Column23.DataPropertyName = "F04";
            this.Column23.HeaderText = "AENUMBs";
            this.Column23.Name = "Column23";
            this.Column23.Visible = false;
            // 
            // Column24
            // 
            this.Column24.DataPropertyName = "F05";
            this.Column24.HeaderText = "ERC";
            this.Column24.Name = "Column24";
            this.Column24.Visible = false;
            // 
            // butSplit02
            // 
            this.butSplit02.BackColor = System.Drawing.Color.White;
            this.butSplit02.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.butSplit02.Location = new System.Drawing.Point(572, 151);
            this.butSplit02.Name = "butSplit02";
            this.butSplit02.Size = new System.Drawing.Size(137, 41);
            this.butSplit02.TabIndex = 85;
            this.butSplit02.Text = "انفصال";
            this.butSplit02.UseVisualStyleBackColor = false;
            this.butSplit02.Click += new System.EventHandler(this.butSplit02_Click);
            // 
            // butMerge02
            // 
            this.butMerge02.BackColor = System.Drawing.Color.White;
            this.butMerge02.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.butMerge02.Location = new System.Drawing.Point(572, 104);
            this.butMerge02.Name = "butMerge02";
            this.butMerge02.Size = new System.Drawing.Size(137, 41);
            this.butMerge02.TabIndex = 84;
            this.butMerge02.Text = "دمج";
            this.butMerge02.UseVisualStyleBackColor = false;
            this.butMerge02.Click += new System.EventHandler(this.butMerge02_Click);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(740, 17);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 81;
            this.label4.Text = "الصف:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAANAME02
            // 
            this.txtAANAME02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAANAME02.BackColor = System.Drawing.SystemColors.Info;
            this.txtAANAME02.Location = new System.Drawing.Point(567, 14);
            this.txtAANAME02.Name = "txtAANAME02";
            this.txtAANAME02.ReadOnly = true;
            this.txtAANAME02.Size = new System.Drawing.Size(167, 20);
            this.txtAANAME02.TabIndex = 82;
            this.txtAANAME02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.Color.White;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(523, 484);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 437;
            this.butSave.Text = "  حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butSave00_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 438;
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.White;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(400, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 22;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbc);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(10, 26);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(782, 434);
            this.panel1.TabIndex = 329;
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
            this.grpBoxMain.Location = new System.Drawing.Point(9, 9);
            this.grpBoxMain.Margin = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.Name = "grpBoxMain";
            this.grpBoxMain.Padding = new System.Windows.Forms.Padding(0);
            this.grpBoxMain.PaintGroupBox = false;
            this.grpBoxMain.RoundCorners = 15;
            this.grpBoxMain.ShadowColor = System.Drawing.Color.DarkGray;
            this.grpBoxMain.ShadowControl = true;
            this.grpBoxMain.ShadowThickness = 3;
            this.grpBoxMain.Size = new System.Drawing.Size(804, 472);
            this.grpBoxMain.TabIndex = 446;
            this.grpBoxMain.TabStop = false;
            this.grpBoxMain.Text = "groupBoxEx2";
            // 
            // pnlFR_EN
            // 
            this.pnlFR_EN.BackColor = System.Drawing.Color.DarkSalmon;
            this.pnlFR_EN.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Midd_02;
            this.pnlFR_EN.Controls.Add(this.pictureBox2);
            this.pnlFR_EN.Controls.Add(this.pictureBox1);
            this.pnlFR_EN.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFR_EN.Location = new System.Drawing.Point(0, 0);
            this.pnlFR_EN.Name = "pnlFR_EN";
            this.pnlFR_EN.Size = new System.Drawing.Size(822, 18);
            this.pnlFR_EN.TabIndex = 447;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.Window;
            this.pictureBox2.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Right_02;
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox2.Location = new System.Drawing.Point(773, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(49, 18);
            this.pictureBox2.TabIndex = 3;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Left_02;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(49, 18);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // frmClassCourses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.pnlFR_EN);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmClassCourses";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "المواد المحددة لكل صف";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClassCourses_FormClosing);
            this.Load += new System.EventHandler(this.frmClassCourses_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbAATREA00.ResumeLayout(false);
            this.gbAATREA00.PerformLayout();
            this.tbc01.ResumeLayout(false);
            this.tbc01.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV01)).EndInit();
            this.tbc02.ResumeLayout(false);
            this.tbc02.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV02)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpBoxMain.ResumeLayout(false);
            this.pnlFR_EN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnMoveDown00;
        private System.Windows.Forms.Button btnMoveUP00;
        private CSSControls.ComboBoxN combAANUMBs00;
        private System.Windows.Forms.TextBox txtMarkMax_TTL;
        private CSSControls.DGVN DGV00;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button butDs00;
        internal System.Windows.Forms.Label label44;
        internal System.Windows.Forms.TextBox txtAANAME01;
        private CSSControls.DGVN DGV01;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column22;
        private CSSControls.DGVN.ColumnNAny Column17;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column18;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column19;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column20;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column21;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.Button butMerge00;
        private System.Windows.Forms.TabPage tbc02;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtAANAME02;
        private System.Windows.Forms.Button butSplit02;
        private System.Windows.Forms.Button butMerge02;
        private CSSControls.DGVN DGV02;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column28;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column29;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column30;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column31;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column24;
        private System.Windows.Forms.GroupBox gbAATREA00;
        private CSSControls.TextN txtAACOSS00;
        private CSSControls.TextN txtAATREA00;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.Label label7;
        private CSSControls.TextN txtAACOMA00;
        internal System.Windows.Forms.Label label6;
        private CSSControls.TextN txtAACOSC00;
        internal System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column25;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private CSSControls.DGVN.ColumnNNumeric Column2;
        private CSSControls.DGVN.ColumnNComboBox Column15;
        private CSSControls.DGVN.ColumnNComboBox Column8;
        private CSSControls.DGVN.ColumnNNumeric Column10;
        private CSSControls.DGVN.ColumnNNumeric Column11;
        private CSSControls.DGVN.ColumnNNumeric Column12;
        private CSSControls.DGVN.ColumnNNumeric Column13;
        private CSSControls.DGVN.ColumnNComboBox Column27;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column14;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column33;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column26;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column32;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private cs_UserControls.GroupBoxEx grpBoxMain;
        private System.Windows.Forms.Panel pnlFR_EN;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
