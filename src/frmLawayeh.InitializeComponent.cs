using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmLawayeh : Form
    {
        // ********************************* InitializeComponent
        // Grade list and its students on the right; print (front/back page) and Excel export boxes on the left.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpBoxMain = new cs_UserControls.GroupBoxEx();
            this.combAANUMBs00 = new CSSControls.ComboBoxN();
            this.DGV00 = new System.Windows.Forms.DataGridView();
            this.Column0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gBoxEx = new cs_UserControls.GroupBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpDate00 = new System.Windows.Forms.DateTimePicker();
            this.chkInclFResult = new System.Windows.Forms.CheckBox();
            this.butPrint00FP = new System.Windows.Forms.Button();
            this.butPrint00BP = new System.Windows.Forms.Button();
            this.gBoxExExcel = new cs_UserControls.GroupBoxEx();
            this.chkAll00 = new System.Windows.Forms.CheckBox();
            this.chklstAANUMBs = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDate00_Ex = new System.Windows.Forms.DateTimePicker();
            this.chkInclFResult_E = new System.Windows.Forms.CheckBox();
            this.butSave = new System.Windows.Forms.Button();
            this.pnlFR_EN = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.butCancel = new System.Windows.Forms.Button();
            this.butExcel = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.lblStudCnt = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).BeginInit();
            this.SuspendLayout();
            // 
            // combAANUMBs00
            // 
            this.combAANUMBs00.Dock = System.Windows.Forms.DockStyle.Top;
            this.combAANUMBs00.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combAANUMBs00.Name = "combAANUMBs00";
            this.combAANUMBs00.SelectedValueChanged += new System.EventHandler(this.combAANUMBs00_SelectedValueChanged);
            // 
            // DGV00
            // 
            this.DGV00.AllowUserToAddRows = false;
            this.DGV00.AllowUserToDeleteRows = false;
            this.DGV00.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Column0, this.Column1, this.Column2, this.Column3, this.Column4 });
            this.DGV00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV00.Name = "DGV00";
            this.DGV00.ReadOnly = true;
            this.DGV00.RowHeadersVisible = false;
            this.Column0.DataPropertyName = "F00";
            this.Column0.HeaderText = "رقم";
            this.Column0.Name = "Column0";
            this.Column0.Width = 50;
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "F01";
            this.Column1.HeaderText = "اسم التلميذ";
            this.Column1.Name = "Column1";
            this.Column2.DataPropertyName = "F02";
            this.Column2.HeaderText = "الشعبة";
            this.Column2.Name = "Column2";
            this.Column3.DataPropertyName = "F03";
            this.Column3.HeaderText = "الرقم المتسلسل";
            this.Column3.Name = "Column3";
            this.Column4.DataPropertyName = "F04";
            this.Column4.HeaderText = "ADNUMB";
            this.Column4.Name = "Column4";
            this.Column4.Visible = false;
            // 
            // grpBoxMain
            // 
            this.grpBoxMain.Controls.Add(this.DGV00);
            this.grpBoxMain.Controls.Add(this.combAANUMBs00);
            this.grpBoxMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBoxMain.Name = "grpBoxMain";
            // 
            // gBoxEx : print the front / back page of the chosen grade
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Name = "label4";
            this.label4.Text = "التاريخ";
            this.dtpDate00.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtpDate00.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate00.Name = "dtpDate00";
            this.chkInclFResult.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkInclFResult.Name = "chkInclFResult";
            this.chkInclFResult.Text = "مع النتيجة النهائية";
            this.butPrint00FP.Dock = System.Windows.Forms.DockStyle.Top;
            this.butPrint00FP.Height = 50;
            this.butPrint00FP.Name = "butPrint00FP";
            this.butPrint00FP.Text = "طبع الصفحة الأمامية";
            this.butPrint00FP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint00FP.Click += new System.EventHandler(this.butPrint00FP_Click);
            this.butPrint00BP.Dock = System.Windows.Forms.DockStyle.Top;
            this.butPrint00BP.Height = 50;
            this.butPrint00BP.Name = "butPrint00BP";
            this.butPrint00BP.Text = "طبع الصفحة الخلفية";
            this.butPrint00BP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint00BP.Click += new System.EventHandler(this.butPrint00BP_Click);
            this.gBoxEx.Controls.Add(this.butPrint00BP);
            this.gBoxEx.Controls.Add(this.butPrint00FP);
            this.gBoxEx.Controls.Add(this.chkInclFResult);
            this.gBoxEx.Controls.Add(this.dtpDate00);
            this.gBoxEx.Controls.Add(this.label4);
            this.gBoxEx.Dock = System.Windows.Forms.DockStyle.Top;
            this.gBoxEx.GroupTitle = "طبع اللائحة";
            this.gBoxEx.Height = 200;
            this.gBoxEx.Name = "gBoxEx";
            // 
            // gBoxExExcel : export the checked grades to Excel
            // 
            this.chkAll00.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkAll00.Name = "chkAll00";
            this.chkAll00.Text = "الكل";
            this.chkAll00.CheckedChanged += new System.EventHandler(this.chkAll00_CheckedChanged);
            this.chklstAANUMBs.CheckOnClick = true;
            this.chklstAANUMBs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chklstAANUMBs.Name = "chklstAANUMBs";
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Name = "label1";
            this.label1.Text = "التاريخ";
            this.dtpDate00_Ex.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtpDate00_Ex.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate00_Ex.Name = "dtpDate00_Ex";
            this.chkInclFResult_E.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkInclFResult_E.Name = "chkInclFResult_E";
            this.chkInclFResult_E.Text = "مع النتيجة النهائية";
            this.butSave.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.butSave.Height = 60;
            this.butSave.Name = "butSave";
            this.butSave.Text = "استخراج الى Excel";
            this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSave.Click += new System.EventHandler(this.butExtract00_Click);
            this.gBoxExExcel.Controls.Add(this.chklstAANUMBs);
            this.gBoxExExcel.Controls.Add(this.label1);
            this.gBoxExExcel.Controls.Add(this.dtpDate00_Ex);
            this.gBoxExExcel.Controls.Add(this.chkInclFResult_E);
            this.gBoxExExcel.Controls.Add(this.butSave);
            this.gBoxExExcel.Controls.Add(this.chkAll00);
            this.gBoxExExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBoxExExcel.GroupTitle = "Excel";
            this.gBoxExExcel.Name = "gBoxExExcel";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gBoxExExcel);
            this.panel2.Controls.Add(this.gBoxEx);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Name = "panel2";
            this.panel2.Width = 300;
            this.panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // pnlFR_EN
            // 
            this.pnlFR_EN.BackColor = System.Drawing.Color.DarkSalmon;
            this.pnlFR_EN.BackgroundImage = global::BelvaVia.Properties.Resources.pic_Fr_En_Midd_02;
            this.pnlFR_EN.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFR_EN.Height = 18;
            this.pnlFR_EN.Name = "pnlFR_EN";
            // 
            // pnlBottom : exit, print/Excel switch, student count
            // 
            this.butCancel.Dock = System.Windows.Forms.DockStyle.Left;
            this.butCancel.Name = "butCancel";
            this.butCancel.Text = "خروج";
            this.butCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butCancel.Width = 110;
            this.butCancel.Click += new System.EventHandler(this.butCancel00_Click);
            this.butExcel.Dock = System.Windows.Forms.DockStyle.Left;
            this.butExcel.Name = "butExcel";
            this.butExcel.Text = "<<<|";
            this.butExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butExcel.Width = 110;
            this.butExcel.Click += new System.EventHandler(this.butExcel_Click);
            this.label35.AutoSize = true;
            this.label35.Dock = System.Windows.Forms.DockStyle.Right;
            this.label35.Name = "label35";
            this.label35.Text = "عدد التلاميذ:";
            this.lblStudCnt.AutoSize = true;
            this.lblStudCnt.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblStudCnt.Name = "lblStudCnt";
            this.pnlBottom.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBottom.Controls.Add(this.lblStudCnt);
            this.pnlBottom.Controls.Add(this.label35);
            this.pnlBottom.Controls.Add(this.butExcel);
            this.pnlBottom.Controls.Add(this.butCancel);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Height = 50;
            this.pnlBottom.Name = "pnlBottom";
            // 
            // frmLawayeh
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 560);
            this.Controls.Add(this.grpBoxMain);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlFR_EN);
            this.Controls.Add(this.pnlBottom);
            this.Name = "frmLawayeh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "لوائح التلاميذ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLawayeh_FormClosing);
            this.Load += new System.EventHandler(this.frmLawayeh_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV00)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
