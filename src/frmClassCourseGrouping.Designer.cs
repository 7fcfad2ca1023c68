namespace BelvaVia
{
    partial class frmClassCourseGrouping
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnMoveDown00;
        private System.Windows.Forms.Button btnMoveUP00;
        private CSSControls.ComboBoxN combAANUMBs00;
        private System.Windows.Forms.DataGridView DGV00_Groups;
        private System.Windows.Forms.DataGridView dgvAENUMBs00;
        private System.Windows.Forms.Button butNew00;
        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.TabPage tbc00;
        private System.Windows.Forms.TabPage tbc01;
        private System.Windows.Forms.Button butUpd00;
        private System.Windows.Forms.CheckedListBox chklstAENUMBs01;
        private System.Windows.Forms.TextBox txtAPNAME01;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.Button butSave;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button butCancel;
        internal System.Windows.Forms.Button btnDel01;
        private System.Windows.Forms.Panel panel2;
        private cs_UserControls.GroupBoxEx grpBoxMain;
        private System.Windows.Forms.Panel pnlFR_EN;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClassCourseGrouping));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.butUpd00 = new System.Windows.Forms.Button();
            this.butNew00 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMoveDown00 = new System.Windows.Forms.Button();
            this.btnMoveUP00 = new System.Windows.Forms.Button();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.DGV00_Groups = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvAENUMBs00 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tbc = new System.Windows.Forms.TabControl();
            this.tbc00 = new System.Windows.Forms.TabPage();
            this.tbc01 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.chklstAENUMBs01 = new System.Windows.Forms.CheckedListBox();
            this.txtAPNAME01 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.btnDel01 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.pnlFR_EN = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_Groups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAENUMBs00)).BeginInit();
            this.tbc.SuspendLayout();
            this.tbc00.SuspendLayout();
            this.tbc01.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpBoxMain.SuspendLayout();
            this.pnlFR_EN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox2.Controls.Add(this.butUpd00);
            this.groupBox2.Controls.Add(this.butNew00);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnMoveDown00);
            this.groupBox2.Controls.Add(this.btnMoveUP00);
            this.groupBox2.Controls.Add(this.combAANUMBs00);
            this.groupBox2.Location = new System.Drawing.Point(540, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(168, 398);
            this.groupBox2.TabIndex = 324;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "الصف ";
            // 
            // butUpd00
            // 
            this.butUpd00.Location = new System.Drawing.Point(11, 139);
            this.butUpd00.Name = "butUpd00";
            this.butUpd00.Size = new System.Drawing.Size(103, 27);
            this.butUpd00.TabIndex = 328;
            this.butUpd00.Text = " تعديل   Group";
            this.butUpd00.UseVisualStyleBackColor = true;
            this.butUpd00.Click += new System.EventHandler(this.butUpd00_Click);
            // 
            // butNew00
            // 
            this.butNew00.Location = new System.Drawing.Point(11, 106);
            this.butNew00.Name = "butNew00";
            this.butNew00.Size = new System.Drawing.Size(103, 27);
            this.butNew00.TabIndex = 327;
            this.butNew00.Text = " جديد   Group";
            this.butNew00.UseVisualStyleBackColor = true;
            this.butNew00.Click += new System.EventHandler(this.butNew00_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 209);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 57;
            this.label2.Text = "Move UP";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(64, 234);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "Move Down";
            // 
            // btnMoveDown00
            // 
            this.btnMoveDown00.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMoveDown00.BackgroundImage")));
            this.btnMoveDown00.FlatAppearance.BorderSize = 0;
            this.btnMoveDown00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMoveDown00.Location = new System.Drawing.Point(11, 231);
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
            this.btnMoveUP00.Location = new System.Drawing.Point(11, 183);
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
            // DGV00_Groups
            // 
            this.DGV00_Groups.AllowUserToAddRows = false;
            this.DGV00_Groups.AllowUserToDeleteRows = false;
            this.DGV00_Groups.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGV00_Groups.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DGV00_Groups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV00_Groups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.DGV00_Groups.Location = new System.Drawing.Point(314, 15);
            this.DGV00_Groups.Name = "DGV00_Groups";
            this.DGV00_Groups.ReadOnly = true;
            this.DGV00_Groups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DGV00_Groups.RowHeadersVisible = false;
            this.DGV00_Groups.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DGV00_Groups.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV00_Groups.Size = new System.Drawing.Size(220, 398);
            this.DGV00_Groups.TabIndex = 327;
            this.DGV00_Groups.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV00_Groups_RowEnter);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "F00";
            this.Column1.HeaderText = "Group";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "F01";
            this.Column2.HeaderText = "APNUMB";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "F02";
            this.Column3.HeaderText = "APPRIO";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // dgvAENUMBs00
            // 
            this.dgvAENUMBs00.AllowUserToAddRows = false;
            this.dgvAENUMBs00.AllowUserToDeleteRows = false;
            this.dgvAENUMBs00.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAENUMBs00.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAENUMBs00.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAENUMBs00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgvAENUMBs00.Location = new System.Drawing.Point(88, 15);
            this.dgvAENUMBs00.Name = "dgvAENUMBs00";
            this.dgvAENUMBs00.ReadOnly = true;
            this.dgvAENUMBs00.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvAENUMBs00.RowHeadersVisible = false;
            this.dgvAENUMBs00.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAENUMBs00.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAENUMBs00.Size = new System.Drawing.Size(220, 398);
            this.dgvAENUMBs00.TabIndex = 328;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "F00";
            this.dataGridViewTextBoxColumn1.HeaderText = "المواد";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // tbc
            // 
            this.tbc.Controls.Add(this.tbc00);
            this.tbc.Controls.Add(this.tbc01);
            this.tbc.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.tbc.ItemSize = new System.Drawing.Size(45, 20);
            this.tbc.Location = new System.Drawing.Point(-5, -6);
            this.tbc.Margin = new System.Windows.Forms.Padding(0);
            this.tbc.Name = "tbc";
            this.tbc.Padding = new System.Drawing.Point(0, 0);
            this.tbc.SelectedIndex = 0;
            this.tbc.Size = new System.Drawing.Size(802, 440);
            this.tbc.TabIndex = 329;
            this.tbc.SelectedIndexChanged += new System.EventHandler(this.tbc_SelectedIndexChanged);
            // 
            // tbc00
            // 
            this.tbc00.BackColor = System.Drawing.Color.White;
            this.tbc00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc00.Controls.Add(this.dgvAENUMBs00);
            this.tbc00.Controls.Add(this.groupBox2);
            this.tbc00.Controls.Add(this.DGV00_Groups);
            this.tbc00.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tbc00.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc00.Location = new System.Drawing.Point(4, 24);
            this.tbc00.Margin = new System.Windows.Forms.Padding(0);
            this.tbc00.Name = "tbc00";
            this.tbc00.Size = new System.Drawing.Size(794, 412);
            this.tbc00.TabIndex = 0;
            this.tbc00.Text = "List";
            // 
            // tbc01
            // 
            this.tbc01.BackColor = System.Drawing.Color.White;
            this.tbc01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbc01.Controls.Add(this.label4);
            this.tbc01.Controls.Add(this.chklstAENUMBs01);
            this.tbc01.Controls.Add(this.txtAPNAME01);
            this.tbc01.Controls.Add(this.label3);
            this.tbc01.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tbc01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbc01.Location = new System.Drawing.Point(4, 24);
            this.tbc01.Margin = new System.Windows.Forms.Padding(0);
            this.tbc01.Name = "tbc01";
            this.tbc01.Size = new System.Drawing.Size(794, 412);
            this.tbc01.TabIndex = 1;
            this.tbc01.Text = "New";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(489, 75);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(82, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = " مواد  Group  :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chklstAENUMBs01
            // 
            this.chklstAENUMBs01.CheckOnClick = true;
            this.chklstAENUMBs01.FormattingEnabled = true;
            this.chklstAENUMBs01.Location = new System.Drawing.Point(298, 75);
            this.chklstAENUMBs01.Name = "chklstAENUMBs01";
            this.chklstAENUMBs01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chklstAENUMBs01.Size = new System.Drawing.Size(185, 304);
            this.chklstAENUMBs01.TabIndex = 2;
            this.chklstAENUMBs01.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.chklstAENUMBs01_ItemCheck);
            // 
            // txtAPNAME01
            // 
            this.txtAPNAME01.Location = new System.Drawing.Point(298, 49);
            this.txtAPNAME01.MaxLength = 100;
            this.txtAPNAME01.Name = "txtAPNAME01";
            this.txtAPNAME01.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAPNAME01.Size = new System.Drawing.Size(185, 20);
            this.txtAPNAME01.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(489, 49);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(82, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = " إسم  Group  :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // butSave
            // 
            this.butSave.BackColor = System.Drawing.Color.Transparent;
            this.butSave.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butSave.Location = new System.Drawing.Point(525, 484);
            this.butSave.Name = "butSave";
            this.butSave.Padding = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.butSave.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butSave.Size = new System.Drawing.Size(90, 55);
            this.butSave.TabIndex = 454;
            this.butSave.Text = "  حفظ";
            this.butSave.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.butSave.UseVisualStyleBackColor = false;
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Controls.Add(this.btnDel01);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 500);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(822, 50);
            this.pnlBottom.TabIndex = 458;
            // 
            // butCancel
            // 
            this.butCancel.BackColor = System.Drawing.Color.Transparent;
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.butCancel.Image = global::BelvaVia.Properties.Resources.icon_Del;
            this.butCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butCancel.Location = new System.Drawing.Point(400, 3);
            this.butCancel.Name = "butCancel";
            this.butCancel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.butCancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.butCancel.Size = new System.Drawing.Size(119, 36);
            this.butCancel.TabIndex = 66;
            this.butCancel.Text = "خروج";
            this.butCancel.UseVisualStyleBackColor = false;
            this.butCancel.Click += new System.EventHandler(this.butCancel00_Click);
            // 
            // btnDel01
            // 
            this.btnDel01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel01.BackColor = System.Drawing.Color.Transparent;
            this.btnDel01.Image = global::BelvaVia.Properties.Resources.trash3_full_icon_48;
            this.btnDel01.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnDel01.Location = new System.Drawing.Point(75, 3);
            this.btnDel01.Name = "btnDel01";
            this.btnDel01.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnDel01.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.btnDel01.Size = new System.Drawing.Size(101, 34);
            this.btnDel01.TabIndex = 442;
            this.btnDel01.Text = "   امحاء";
            this.btnDel01.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel01.UseVisualStyleBackColor = false;
            this.btnDel01.Click += new System.EventHandler(this.butDel01_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.tbc);
            this.panel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(3, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(792, 429);
            this.panel2.TabIndex = 459;
            // 
            // grpBoxMain
            // 
            this.grpBoxMain.BackgroundColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientColor = System.Drawing.Color.White;
            this.grpBoxMain.BackgroundGradientMode = cs_UserControls.GroupBoxEx.GroupBoxGradientMode.None;
            this.grpBoxMain.BorderColor = System.Drawing.Color.SteelBlue;
            this.grpBoxMain.BorderThickness = 1F;
            this.grpBoxMain.Controls.Add(this.panel2);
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
            this.grpBoxMain.TabIndex = 460;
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
            this.pnlFR_EN.TabIndex = 461;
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
            // frmClassCourseGrouping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(822, 550);
            this.Controls.Add(this.pnlFR_EN);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.butSave);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmClassCourseGrouping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Group  مواد الصفوف للبطاقة";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClassCourseGrouping_FormClosing);
            this.Load += new System.EventHandler(this.frmClassCourseGrouping_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00_Groups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAENUMBs00)).EndInit();
            this.tbc.ResumeLayout(false);
            this.tbc00.ResumeLayout(false);
            this.tbc01.ResumeLayout(false);
            this.tbc01.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.grpBoxMain.ResumeLayout(false);
            this.pnlFR_EN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
