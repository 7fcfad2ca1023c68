namespace BelvaVia
{
    partial class frmTeachers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTeachers));
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.butNew00 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lblSADNAME00 = new System.Windows.Forms.Label();
            this.lblSADLAST00 = new System.Windows.Forms.Label();
            this.lblSADFATH00 = new System.Windows.Forms.Label();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.Column23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.D00C02 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSADFATH00 = new System.Windows.Forms.TextBox();
            this.txtSADNAME00 = new System.Windows.Forms.TextBox();
            this.txtSADLAST00 = new System.Windows.Forms.TextBox();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.butSave01 = new System.Windows.Forms.Button();
            this.txtADGEND01 = new System.Windows.Forms.TextBox();
            this.tvAAsABsAEs01 = new System.Windows.Forms.TreeView();
            this.label3 = new System.Windows.Forms.Label();
            this.txtADNAME01 = new System.Windows.Forms.TextBox();
            this.txtADFATH01 = new System.Windows.Forms.TextBox();
            this.Label16 = new System.Windows.Forms.Label();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label15 = new System.Windows.Forms.Label();
            this.txtADLAST01 = new System.Windows.Forms.TextBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.butSave = new System.Windows.Forms.Button();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.label77 = new System.Windows.Forms.Label();
            this.lblTeachCnt = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl00_H = new System.Windows.Forms.Label();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.tbc01.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.ItemSize = new System.Drawing.Size(48, 24);
            this.tbc.Location = new System.Drawing.Point(-5, -6);
            this.tbc.Margin = new System.Windows.Forms.Padding(0);
            this.tbc.Name = "tbc";
            this.tbc.Padding = new System.Drawing.Point(0, 0);
            this.tbc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbc.RightToLeftLayout = true;
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(806, 550);
            this.tbc.TabIndex = 0;
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tbc00.Controls.Add(this.butNew00);
            this.tbc00.Controls.Add(this.button1);
            this.tbc00.Controls.Add(this.lblSADNAME00);
            this.tbc00.Controls.Add(this.lblSADLAST00);
            this.tbc00.Controls.Add(this.lblSADFATH00);
            this.tbc00.Controls.Add(this.butUpd00);
            this.tbc00.Controls.Add(this.DGV00);
            this.tbc00.Controls.Add(this.txtSADFATH00);
            this.tbc00.Controls.Add(this.txtSADNAME00);
            this.tbc00.Controls.Add(this.txtSADLAST00);
            this.tbc00.Location = new System.Drawing.Point(4, 28);
            this.tbc00.Margin = new System.Windows.Forms.Padding(0);
            this.tbc00.Name = "tbc00";
            this.tbc00.Size = new System.Drawing.Size(798, 518);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "List";
            // 
            // butNew00
            // 
            this.butNew00.BackColor = System.Drawing.Color.White;
            this.butNew00.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butNew00.Image = global::BelvaVia.Properties.Resources.windows_7_user_icon_128;
            this.butNew00.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butNew00.Location = new System.Drawing.Point(684, 107);
            this.butNew00.Name = "butNew00";
            this.butNew00.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.butNew00.Size = new System.Drawing.Size(103, 80);
            this.butNew00.TabIndex = 80;
            this.butNew00.Text = "ادخال\r\nاستاذ";
            this.butNew00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butNew00.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(684, 40);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(103, 25);
            this.button1.TabIndex = 79;
            this.button1.Text = "Search";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // lblSADNAME00
            // 
            this.lblSADNAME00.ForeColor = System.Drawing.Color.Black;
            this.lblSADNAME00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSADNAME00.Location = new System.Drawing.Point(526, 21);
            this.lblSADNAME00.Name = "lblSADNAME00";
            this.lblSADNAME00.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSADNAME00.Size = new System.Drawing.Size(82, 19);
            this.lblSADNAME00.TabIndex = 74;
            this.lblSADNAME00.Text = " :اسم الاستاذ";
            this.lblSADNAME00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSADLAST00
            // 
            this.lblSADLAST00.ForeColor = System.Drawing.Color.Black;
            this.lblSADLAST00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSADLAST00.Location = new System.Drawing.Point(329, 21);
            this.lblSADLAST00.Name = "lblSADLAST00";
            this.lblSADLAST00.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSADLAST00.Size = new System.Drawing.Size(82, 19);
            this.lblSADLAST00.TabIndex = 76;
            this.lblSADLAST00.Text = "اسم الشهرة";
            this.lblSADLAST00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSADFATH00
            // 
            this.lblSADFATH00.ForeColor = System.Drawing.Color.Black;
            this.lblSADFATH00.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSADFATH00.Location = new System.Drawing.Point(417, 21);
            this.lblSADFATH00.Name = "lblSADFATH00";
            this.lblSADFATH00.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblSADFATH00.Size = new System.Drawing.Size(82, 19);
            this.lblSADFATH00.TabIndex = 75;
            this.lblSADFATH00.Text = "اسم الاب";
            this.lblSADFATH00.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butUpd00
            // 
            this.butUpd00.BackColor = System.Drawing.Color.White;
            this.butUpd00.Font = new System.Drawing.Font("Tahoma", 9F);
            this.butUpd00.Image = global::BelvaVia.Properties.Resources.system_software_update_32;
            this.butUpd00.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butUpd00.Location = new System.Drawing.Point(684, 193);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Padding = new System.Windows.Forms.Padding(5, 5, 3, 8);
            this.butUpd00.Size = new System.Drawing.Size(103, 65);
            this.butUpd00.TabIndex = 55;
            this.butUpd00.Text = "تعديل";
            this.butUpd00.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.butUpd00.UseVisualStyleBackColor = false;
            this.butUpd00.Click += new System.EventHandler(this.butUpd00_Click);
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column23,
            this.D00C00,
            this.D00C01,
            this.D00C02,
            this.Column2});
            this.DGV00.GridColor = System.Drawing.Color.WhiteSmoke;
            this.DGV00.Location = new System.Drawing.Point(21, 70);
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00.RowHeadersVisible = false;
            this.DGV00.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGV00.Size = new System.Drawing.Size(657, 428);
            this.DGV00.TabIndex = 52;
            // 
            // Column23
            // 
            this.Column23.DataPropertyName = "F00";
            this.Column23.FillWeight = 106.599F;
            this.Column23.HeaderText = "رقم";
            this.Column23.Name = "Column23";
            this.Column23.ReadOnly = true;
            this.Column23.Width = 55;
            // 
            // D00C00
            // 
            this.D00C00.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.D00C00.DataPropertyName = "F01";
            this.D00C00.FillWeight = 98.68021F;
            this.D00C00.HeaderText = "الاسم";
            this.D00C00.Name = "D00C00";
            this.D00C00.ReadOnly = true;
            // 
            // D00C01
            // 
            this.D00C01.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.D00C01.DataPropertyName = "F02";
            this.D00C01.FillWeight = 98.68021F;
            this.D00C01.HeaderText = "اسم الاب";
            this.D00C01.Name = "D00C01";
            this.D00C01.ReadOnly = true;
            // 
            // D00C02
            // 
            this.D00C02.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.D00C02.DataPropertyName = "F03";
            this.D00C02.FillWeight = 98.68021F;
            this.D00C02.HeaderText = "الشهرة";
            this.D00C02.Name = "D00C02";
            this.D00C02.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F04";
            this.Column2.HeaderText = "ATNUMB";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // txtSADFATH00
            // 
            this.txtSADFATH00.Location = new System.Drawing.Point(417, 43);
            this.txtSADFATH00.Name = "txtSADFATH00";
            this.txtSADFATH00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSADFATH00.Size = new System.Drawing.Size(82, 20);
            this.txtSADFATH00.TabIndex = 49;
            this.txtSADFATH00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSADNAME00_KeyPress);
            // 
            // txtSADNAME00
            // 
            this.txtSADNAME00.Location = new System.Drawing.Point(526, 43);
            this.txtSADNAME00.Name = "txtSADNAME00";
            this.txtSADNAME00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSADNAME00.Size = new System.Drawing.Size(82, 20);
            this.txtSADNAME00.TabIndex = 1;
            this.txtSADNAME00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSADNAME00_KeyPress);
            // 
            // txtSADLAST00
            // 
            this.txtSADLAST00.Location = new System.Drawing.Point(329, 43);
            this.txtSADLAST00.Name = "txtSADLAST00";
            this.txtSADLAST00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSADLAST00.Size = new System.Drawing.Size(82, 20);
            this.txtSADLAST00.TabIndex = 2;
            this.txtSADLAST00.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSADNAME00_KeyPress);
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tbc01.Controls.Add(this.butSave01);
            this.tbc01.Controls.Add(this.txtADGEND01);
            this.tbc01.Controls.Add(this.tvAAsABsAEs01);
            this.tbc01.Controls.Add(this.label3);
            this.tbc01.Controls.Add(this.txtADNAME01);
            this.tbc01.Controls.Add(this.txtADFATH01);
            this.tbc01.Controls.Add(this.Label16);
            this.tbc01.Controls.Add(this.Label9);
            this.tbc01.Controls.Add(this.Label15);
            this.tbc01.Controls.Add(this.txtADLAST01);
            this.tbc01.Location = new System.Drawing.Point(4, 28);
            this.tbc01.Margin = new System.Windows.Forms.Padding(0);
            this.tbc01.Name = "tbc01";
            this.tbc01.Padding = new System.Windows.Forms.Padding(0, 45, 0, 0);
            this.tbc01.Size = new System.Drawing.Size(798, 518);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "New";
            // 
            // butSave01
            // 
            this.butSave01.BackColor = System.Drawing.Color.Transparent;
            this.butSave01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave01.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave01.Location = new System.Drawing.Point(570, 245);
            this.butSave01.Name = "butSave01";
            this.butSave01.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butSave01.Size = new System.Drawing.Size(90, 55);
            this.butSave01.TabIndex = 492;
            this.butSave01.Text = "تعديل";
            this.butSave01.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave01.UseVisualStyleBackColor = false;
            this.butSave01.Click += new System.EventHandler(this.butSave_Click);
            // 
            // txtADGEND01
            // 
            this.txtADGEND01.BackColor = System.Drawing.SystemColors.Info;
            this.txtADGEND01.Location = new System.Drawing.Point(570, 208);
            this.txtADGEND01.MaxLength = 100;
            this.txtADGEND01.Name = "txtADGEND01";
            this.txtADGEND01.ReadOnly = true;
            this.txtADGEND01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtADGEND01.Size = new System.Drawing.Size(123, 20);
            this.txtADGEND01.TabIndex = 491;
            this.txtADGEND01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tvAAsABsAEs01
            // 
            this.tvAAsABsAEs01.CheckBoxes = true;
            this.tvAAsABsAEs01.Location = new System.Drawing.Point(164, 35);
            this.tvAAsABsAEs01.Name = "tvAAsABsAEs01";
            this.tvAAsABsAEs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tvAAsABsAEs01.RightToLeftLayout = true;
            this.tvAAsABsAEs01.Size = new System.Drawing.Size(381, 471);
            this.tvAAsABsAEs01.TabIndex = 490;
            this.tvAAsABsAEs01.BeforeCheck += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvAAsABsAEs01_BeforeCheck);
            this.tvAAsABsAEs01.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvAAsABsAEs00_AfterCheck);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(698, 208);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(42, 13);
            this.label3.TabIndex = 316;
            this.label3.Text = "الجنس:";
            // 
            // txtADNAME01
            // 
            this.txtADNAME01.BackColor = System.Drawing.SystemColors.Info;
            this.txtADNAME01.Location = new System.Drawing.Point(570, 130);
            this.txtADNAME01.MaxLength = 100;
            this.txtADNAME01.Name = "txtADNAME01";
            this.txtADNAME01.ReadOnly = true;
            this.txtADNAME01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtADNAME01.Size = new System.Drawing.Size(123, 20);
            this.txtADNAME01.TabIndex = 0;
            this.txtADNAME01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtADFATH01
            // 
            this.txtADFATH01.BackColor = System.Drawing.SystemColors.Info;
            this.txtADFATH01.Location = new System.Drawing.Point(570, 156);
            this.txtADFATH01.MaxLength = 100;
            this.txtADFATH01.Name = "txtADFATH01";
            this.txtADFATH01.ReadOnly = true;
            this.txtADFATH01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtADFATH01.Size = new System.Drawing.Size(123, 20);
            this.txtADFATH01.TabIndex = 1;
            this.txtADFATH01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label16
            // 
            this.Label16.AutoSize = true;
            this.Label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label16.ForeColor = System.Drawing.Color.Black;
            this.Label16.Location = new System.Drawing.Point(699, 133);
            this.Label16.Name = "Label16";
            this.Label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label16.Size = new System.Drawing.Size(42, 13);
            this.Label16.TabIndex = 280;
            this.Label16.Text = "الاسم:";
            this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.Color.Black;
            this.Label9.Location = new System.Drawing.Point(699, 185);
            this.Label9.Name = "Label9";
            this.Label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label9.Size = new System.Drawing.Size(49, 13);
            this.Label9.TabIndex = 285;
            this.Label9.Text = "الشهرة:";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label15
            // 
            this.Label15.AutoSize = true;
            this.Label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.ForeColor = System.Drawing.Color.Black;
            this.Label15.Location = new System.Drawing.Point(694, 159);
            this.Label15.Name = "Label15";
            this.Label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label15.Size = new System.Drawing.Size(59, 13);
            this.Label15.TabIndex = 284;
            this.Label15.Text = "اسم الاب:";
            this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtADLAST01
            // 
            this.txtADLAST01.BackColor = System.Drawing.SystemColors.Info;
            this.txtADLAST01.Location = new System.Drawing.Point(570, 182);
            this.txtADLAST01.MaxLength = 100;
            this.txtADLAST01.Name = "txtADLAST01";
            this.txtADLAST01.ReadOnly = true;
            this.txtADLAST01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtADLAST01.Size = new System.Drawing.Size(123, 20);
            this.txtADLAST01.TabIndex = 2;
            this.txtADLAST01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 575);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 68;
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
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
            this.butCancel.Click += new System.EventHandler(this.btn_Cancel00_Click);
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(523, 561);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 69;
            this.butSave.Text = "تعديل";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;
            this.picLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picLogo.Location = new System.Drawing.Point(10, 563);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(48, 48);
            this.picLogo.TabIndex = 438;
            this.picLogo.TabStop = false;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.BackColor = System.Drawing.Color.Transparent;
            this.label77.Location = new System.Drawing.Point(107, 559);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(64, 13);
            this.label77.TabIndex = 440;
            this.label77.Text = "عدد الأساتذة";
            this.label77.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTeachCnt
            // 
            this.lblTeachCnt.BackColor = System.Drawing.Color.Transparent;
            this.lblTeachCnt.Location = new System.Drawing.Point(64, 561);
            this.lblTeachCnt.Name = "lblTeachCnt";
            this.lblTeachCnt.Size = new System.Drawing.Size(37, 17);
            this.lblTeachCnt.TabIndex = 439;
            this.lblTeachCnt.Text = "label34";
            this.lblTeachCnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tbc);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(798, 546);
            this.panel1.TabIndex = 441;
            // 
            // lbl00_H
            // 
            this.lbl00_H.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl00_H.BackColor = System.Drawing.Color.White;
            this.lbl00_H.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl00_H.Font = new System.Drawing.Font("Britannic Bold", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl00_H.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl00_H.Location = new System.Drawing.Point(33, 7);
            this.lbl00_H.Margin = new System.Windows.Forms.Padding(0);
            this.lbl00_H.Name = "lbl00_H";
            this.lbl00_H.Size = new System.Drawing.Size(224, 27);
            this.lbl00_H.TabIndex = 443;
            this.lbl00_H.Text = "برنامج الصفوف الانكليزية\r\n";
            this.lbl00_H.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmTeachers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(822, 625);
            this.Controls.Add(this.lbl00_H);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label77);
            this.Controls.Add(this.lblTeachCnt);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmTeachers";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "الاساتذة";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTeachers_FormClosing);
            this.Load += new System.EventHandler(this.frmTeachers_Load);
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc00.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.tbc01.ResumeLayout(false);
            this.tbc01.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        private System.Windows.Forms.Button butUpd00;
        private System.Windows.Forms.DataGridView DGV00;
        private System.Windows.Forms.TextBox txtSADFATH00;
        private System.Windows.Forms.TextBox txtSADNAME00;
        private System.Windows.Forms.TextBox txtSADLAST00;
        internal System.Windows.Forms.TextBox txtADNAME01;
        internal System.Windows.Forms.TextBox txtADLAST01;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.TextBox txtADFATH01;
        internal System.Windows.Forms.Label lblSADNAME00;
        internal System.Windows.Forms.Label lblSADLAST00;
        internal System.Windows.Forms.Label lblSADFATH00;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label lblTeachCnt;
        private System.Windows.Forms.Panel panel1;
        internal System.Windows.Forms.Label label3;
        private System.Windows.Forms.TreeView tvAAsABsAEs01;
        internal System.Windows.Forms.TextBox txtADGEND01;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column23;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C00;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C01;
        private System.Windows.Forms.DataGridViewTextBoxColumn D00C02;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.Button butSave01;
        private System.Windows.Forms.Button butNew00;
        public System.Windows.Forms.Label lbl00_H;
    }
}
