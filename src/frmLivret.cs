/*
 * A form that loads the school levels for the current branch and year into a combo box, then shows
 * one radio button per class that exists for the chosen level. It then lists that class's active
 * students in a grid with a selectable checkbox column. Control flows from the level combo to the
 * class buttons to the student table, and the print and extract buttons read all three. The
 * bNACT00 flag keeps the combo handler from firing during load. The form-wide cls_Static settings
 * decide which levels are listed, which buttons are enabled and which routine prints.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmLivret : Form
    {
        /// <summary>
        /// While true, combAANUMBs00_SelectedValueChanged returns at once, so binding the combo's
        /// data source during load does not trigger class lookups.
        /// </summary>
        private bool bNACT00;
        /// <summary>
        /// Level rows bound to combAANUMBs00. The handlers read it by the combo's SelectedIndex, so
        /// row order must stay the same as the combo's item order.
        /// </summary>
        private DataTable DT00_AANUMBs;
        /// <summary>
        /// Student rows of the selected class, bound to DGV00. Column F00 holds "T" for a selected
        /// student and "F" otherwise, and the print handlers scan it for any "T".
        /// </summary>
        private DataTable DT00_ADNUMBs;
        /// <summary>
        /// Each of these four string arrays starts with 22 empty strings, the same length as the
        /// two int arrays below.
        /// </summary>
        private string[] asAENUMBs = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        private string[] asAENAMEs = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        private string[] asMarkMax = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        private string[] asMarkExcl = new string[] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        // int[]
        private int[] aiMarkMax = new int[22];  // أعلى علامة لبنود الإمتحانات
        private int[] aiMarkCount = new int[22];  // عدد البنود للإمتحان الواحد
        /// <summary>
        /// Filled in frmLivret_Load so that index i is the button for class number i. The class
        /// code sent to queries is i formatted with two digits.
        /// </summary>
        private System.Windows.Forms.RadioButton[] arbGrps;
        internal System.Windows.Forms.RadioButton rdGrp00;
        internal System.Windows.Forms.RadioButton rdGrp01;
        internal System.Windows.Forms.RadioButton rdGrp02;
        internal System.Windows.Forms.RadioButton rdGrp03;
        internal System.Windows.Forms.RadioButton rdGrp04;
        internal System.Windows.Forms.RadioButton rdGrp05;
        internal System.Windows.Forms.RadioButton rdGrp06;
        internal System.Windows.Forms.RadioButton rdGrp07;
        internal System.Windows.Forms.RadioButton rdGrp08;
        internal System.Windows.Forms.RadioButton rdGrp09;
        private System.Windows.Forms.DataGridView DGV00;
        private CSSControls.ComboBoxN combAANUMBs00;
        internal System.Windows.Forms.Button butPrint00_F;
        private System.Windows.Forms.Button butPrint;
        private CheckBox chkDate00;
        private DateTimePicker dtpDate00;
        internal CheckBox chkBoxSelectAll;
        private Button butCancel;
        private Panel panel1;
        private Label label35;
        private Label lblStudCnt;
        private Panel pnlBottom;
        private PictureBox picLogo;
        private RadioButton rbS200;
        private RadioButton rbS100;
        private Label label1;
        private RadioButton rbS12A_Ex;
        private RadioButton rbS1AV_Ex;
        private RadioButton rbD34A_Ex;
        private RadioButton rbD12A_Ex;
        private Button btnExtract_SIS;
        private RadioButton rbS1E1_Ex;
        private DataGridViewCheckBoxColumn Column3;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private RadioButton rbS2E2_Ex;
        private RadioButton rbS12A;
        private RadioButton rbS1AV;
        private RadioButton rbD3AV;
        private RadioButton rbD1AV;
        private Button btn_Print00B;
        private RadioButton rbD4AV;
        private RadioButton rbD12A;
        private Button butPrint00_DS;
        private FlowLayoutPanel flp_Print00B;
        private cs_UserControls.GroupBoxEx groupBoxEx2;
        private cs_UserControls.GroupBoxEx grpEx_Print00B;
        private cs_UserControls.GroupBoxEx groupBoxEx1;
        private cs_UserControls.GroupBoxEx grpEx_Extract_SIS;
        private cs_UserControls.ProgressBarEx pBarEx;
        private CheckBox chkOrderAlphatic;
        private CheckBox chkOrderAlphatic_Exc;
        private cs_UserControls.GroupBoxEx grpBoxMain;
        private Panel pnlFR_EN;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;
        public frmLivret()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the designer-created progress bar already exists
            // when it is hidden.
            Initialize_User();
        }
        private void Initialize_User()
        {
            pBarEx.Visible = false;
        }
        private void frmLivret_Load(object sender, EventArgs e)
        {
            butPrint.Image = global::BelvaVia.Properties.Resources.printer_icon;
            butCancel.Image = global::BelvaVia.Properties.Resources.icon_Del;
            picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48x32;
            btn_Print00B.Image = global::BelvaVia.Properties.Resources.printer_icon;
            btnExtract_SIS.Image = global::BelvaVia.Properties.Resources.Excel_icon_48;

            // The flag is false while images and enabling are set, and is raised below before the
            // combo receives its data source.
            bNACT00 = false;
            DGV00.AutoGenerateColumns = false;
            DT00_ADNUMBs = new DataTable();
            // Each of these three controls is enabled from a cls_Static flag, independently of the
            // others.
            butPrint00_DS.Enabled = cls_Static.bPri_Liv_Original_DS;
            grpEx_Print00B.Enabled = cls_Static.bEn_Liv_Livret_BB;
            grpEx_Extract_SIS.Enabled = cls_Static.bEn_Liv_Generate_SIS;

            arbGrps = new RadioButton[10];
            arbGrps[0] = rdGrp00;
            arbGrps[1] = rdGrp01;
            arbGrps[2] = rdGrp02;
            arbGrps[3] = rdGrp03;
            arbGrps[4] = rdGrp04;
            arbGrps[5] = rdGrp05;
            arbGrps[6] = rdGrp06;
            arbGrps[7] = rdGrp07;
            arbGrps[8] = rdGrp08;
            arbGrps[9] = rdGrp09;
            lblStudCnt.Text = "";

            bNACT00 = true;
            // When cls_Static.bCANUMBs is false, the main group box gets an empty title.
            if (cls_Static.bCANUMBs) grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else grpBoxMain.GroupTitle = "";

            SqlConnection sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            SqlCommand sqlCmd00 = sqlCon.CreateCommand();

            string lsCmd00;
            // With sBBADMI equal to "Y", every level of the branch and year is listed. Otherwise
            // only levels that CSBQPT assigns to sBBNUMB are listed. Both queries exclude KG1 to
            // KG3. F00 is the display text, such as " 1 - name", numbered by DENSE_RANK over
            // AAPRIO so that equal priorities share a number.
            if (cls_Static.sBBADMI == "Y")
                lsCmd00 = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO,AAALPH,AAALPT "
                        + "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE"
                        + " AND ACAANB NOT IN ('KG1','KG2','KG3') ORDER BY AAPRIO";
            else
                lsCmd00 = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO,AAALPH "
                        + ",AAALPT FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE"
                        + " AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE) AND ACAANB NOT IN ('KG1','KG2','KG3') ORDER BY AAPRIO";
            sqlCmd00.CommandText = lsCmd00;
            // The ?? "" sends a null setting as an empty string rather than as a null parameter
            // value.
            sqlCmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCmd00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            sqlCmd00.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            SqlDataAdapter sqlDAp00 = new SqlDataAdapter(sqlCmd00);
            DT00_AANUMBs = new DataTable();
            sqlDAp00.Fill(DT00_AANUMBs);
            // The bNACT00 flag is still true here, so any selection change raised by binding is
            // ignored.
            combAANUMBs00.DataSource = DT00_AANUMBs;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";

            sqlDAp00.Dispose();
            sqlCmd00.Dispose();
            sqlCon.Dispose();
            // The two hidden options and the relabelled rbD3AV match butPrint00B_Click, which maps
            // rbD1AV and rbD3AV to the second-session types when sBANBDS is "2".
            if (cls_Static.sBANBDS == "2") // كتاب خارج الدوام
            {
                rbD12A.Visible = false;
                rbD4AV.Visible = false;
                rbD3AV.Text = "السعي الثاني";
                flp_Print00B.Height = 64;
            }

            bNACT00 = false;
            // Called by hand once the flag is cleared, so the first level's classes and students
            // load exactly once.
            combAANUMBs00_SelectedValueChanged(null, null);
            chkDate00.CheckState = CheckState.Checked;
        }
        private void combAANUMBs00_SelectedValueChanged(Object sender, EventArgs e)
        {
            // Ignored while frmLivret_Load is binding the combo.
            if (bNACT00) return;

            string lsAANUMB;
            DataRowView rowSelected = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowSelected == null) lsAANUMB = "";
            else lsAANUMB = rowSelected[combAANUMBs00.ValueMember].ToString();

            // Clearing the rows first means that an empty selection leaves an empty grid, not the
            // previous class's students.
            DT00_ADNUMBs.Rows.Clear();
            if (lsAANUMB.Length == 0) return;

            Fill_ABNUMBs00(lsAANUMB);
        }
        private void Fill_ABNUMBs00(string psAANUMB)
        {
            // فصول المستوى

            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                // Every button is reset before the query, so only classes that exist for this
                // level end up visible.
                arbGrps[i].Checked = false;
                arbGrps[i].Visible = false;
            }
            // Fill_ABNUMBs00 is only called with a non-empty code, so this check matters only for
            // other callers.
            if (psAANUMB.Length == 0) return;

            SqlConnection sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            SqlCommand sqlCmd00 = sqlCon.CreateCommand();

            string lsCommand = "SELECT ACABNB FROM CSACPT WHERE ACBANB=@BANUMB AND ACCACD=@CACODE AND ACAANB=@AANUMB ORDER BY ACABNB";
            sqlCmd00.CommandText = lsCommand;
            sqlCmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCmd00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            sqlCmd00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            SqlDataReader myReader = sqlCmd00.ExecuteReader();
            int liValue;
            while (myReader.Read())
            {
                // The integer from cls_Static.iValue for the trimmed ACABNB text indexes arbGrps,
                // so it must lie between 0 and 9. For example, "03" would show rdGrp03.
                liValue = cls_Static.iValue(myReader.GetValue(myReader.GetOrdinal("ACABNB")).ToString().Trim());
                arbGrps[liValue].Visible = true;
            }
            myReader.Dispose();
            sqlCmd00.Dispose();
            sqlCon.Dispose();
            // Only class 0 is preselected. If button 0 is hidden, no class is checked until the
            // user picks one.
            if (arbGrps[0].Visible) arbGrps[0].Checked = true;
        }
        private void rdGrp00_CheckedChanged(Object sender, EventArgs e)
        {
            // A radio button switch raises CheckedChanged for both the old and the new button, so
            // the one being unchecked is skipped.
            if (!((RadioButton)sender).Checked) return;

            // The button's Tag holds the class code passed to the student query. A null Tag would
            // throw here.
            string lsABNUMB = ((RadioButton)sender).Tag.ToString();

            string lsAANUMB;
            // SelectedValue can be the row object itself when the value member is not applied yet,
            // so that string is treated as no selection.
            if (combAANUMBs00.SelectedValue == null) lsAANUMB = "";
            else if (combAANUMBs00.SelectedValue.ToString() == "System.Data.DataRowView") lsAANUMB = "";
            else lsAANUMB = combAANUMBs00.SelectedValue.ToString();
            Fill_ADNUMBs00(lsAANUMB, lsABNUMB);
        }
        private void Fill_ADNUMBs00(string psAANUMB, string psABNUMB)
        {
            // اُنشئ في 13-06-2020

            DT00_ADNUMBs.Rows.Clear();

            if (psAANUMB.Length == 0) return;
            if (psABNUMB.Length == 0) return;

            SqlConnection sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            SqlCommand sqlCmd00 = sqlCon.CreateCommand();

            // Every row starts with F00 = 'T', so all students load as selected. Students whose
            // ADQUIT is 'Y' are excluded, and the rest are ordered by full name.
            string lsCommand = "SELECT 'T' AS F00,CONVERT(int,ADCNUM) AS F01,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F02,ADNUMB AS F03,ADGEND AS F04 "
                            + "FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB"
                            + " AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            sqlCmd00.CommandText = lsCommand;
            sqlCmd00.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCmd00.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            sqlCmd00.Parameters.AddWithValue("@AANUMB", psAANUMB);
            sqlCmd00.Parameters.AddWithValue("@ABNUMB", psABNUMB);
            SqlDataAdapter sqlDAp00 = new SqlDataAdapter(sqlCmd00);
            // BeginLoadData and EndLoadData suspend notifications and constraint checks on the
            // table while Fill adds the rows.
            DT00_ADNUMBs.BeginLoadData();
            sqlDAp00.Fill(DT00_ADNUMBs);
            DT00_ADNUMBs.EndLoadData();

            DGV00.SuspendLayout();
            DGV00.DataSource = DT00_ADNUMBs;
            DGV00.ResumeLayout();

            // An empty Tag marks that the select-all box is being set in code, and then the count
            // and select-all update is skipped.
            if ((string)chkBoxSelectAll.Tag == "") return;

            lblStudCnt.Text = DGV00.RowCount.ToString();
            // The Tag is emptied around the CheckState change, so chkBoxSelectAll_CheckedChanged
            // returns early and does not rewrite the rows, which are already all "T".
            chkBoxSelectAll.Tag = "";
            chkBoxSelectAll.CheckState = CheckState.Checked;
            chkBoxSelectAll.Tag = "1";

            sqlDAp00.Dispose();
            sqlCmd00.Dispose();
            sqlCon.Dispose();
        }
        private void chkBoxSelectAll_CheckedChanged(Object sender, EventArgs e)
        {
            // 18-06-2020

            if ((string)chkBoxSelectAll.Tag == "") return;

            // Only rows whose flag differs from the target are written. A checked box sets every
            // row to "T", and an unchecked box sets every row to "F".
            if (chkBoxSelectAll.CheckState == CheckState.Checked)
            {
                for (int i = 0; i < DT00_ADNUMBs.Rows.Count; i++)
                    if (DT00_ADNUMBs.Rows[i]["F00"].ToString() != "T") DT00_ADNUMBs.Rows[i]["F00"] = "T";
            }
            else
            {
                for (int i = 0; i < DT00_ADNUMBs.Rows.Count; i++)
                    if (DT00_ADNUMBs.Rows[i]["F00"].ToString() == "T") DT00_ADNUMBs.Rows[i]["F00"] = "F";
            }
        }
        private void chkDate00_CheckedChanged(Object sender, EventArgs e)
        {
            // 30-03-2015

            if (chkDate00.Checked) dtpDate00.Visible = true;
            else dtpDate00.Visible = false;
        }
        private void butCancel00_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void butPrint00_F_Click(object sender, EventArgs e)
        {
            // 03-07-2020 S1 فروض 

            string lsAANUMB;
            DataRowView rowSelected = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowSelected == null) lsAANUMB = "";
            else lsAANUMB = rowSelected[combAANUMBs00.ValueMember].ToString();
            if (lsAANUMB.Length == 0) return;
            // Returns when the level code occurs anywhere inside the text "KG1,KG2,KG3".
            if ("KG1,KG2,KG3".IndexOf(lsAANUMB) >= 0) return;

            string lsAANAMA;
            if (combAANUMBs00.SelectedIndex >= 0)
                lsAANAMA = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            else lsAANAMA = "";

            string lsABNUMB = "";
            string lsABNAMA = "";
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                // The scan skips hidden buttons, so a checked class is found even when the
                // visible buttons do not run without a gap from index 0.
                if (!arbGrps[i].Visible)
                {
                    continue;
                }
                if (arbGrps[i].Checked)
                {
                    // The class code is the button index padded to two digits. For example, index
                    // 3 gives "03".
                    lsABNUMB = i.ToString("00");
                    lsABNAMA = arbGrps[i].Text;
                    break;
                }
            }
            // Nothing is printed when no visible class button is checked.
            if (lsABNUMB.Length == 0) return;

            string lsSemester;
            // Semester "1" only when rbS100 is checked. Any other state, including neither button
            // checked, gives "2".
            if (rbS100.Checked) lsSemester = "1";
            else lsSemester = "2";

            // Level codes not listed here fall through, and nothing is printed for them.
            switch (lsAANUMB)
            {
                case "01":
                case "02":
                case "03":
                case "04":
                case "05":
                case "06":
                case "07":
                case "08":
                case "09":
                case "SB":
                case "PH":
                case "PS":
                case "SV":
                case "SG":
                case "SE":
                case "LH":
                    Print_00F(lsAANUMB, lsABNUMB, lsAANAMA, lsABNAMA, lsSemester);
                    break;
            }
        }
        private void butPrint00_Click(object sender, EventArgs e)
        {
            string lsAANUMB;
            DataRowView rowSelected = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowSelected == null) lsAANUMB = "";
            else lsAANUMB = rowSelected[combAANUMBs00.ValueMember].ToString();
            if (lsAANUMB.Length == 0) return;

            string lsAANAMA, lsAALPH;
            if (combAANUMBs00.SelectedIndex >= 0)
            {
                lsAANAMA = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
                // AAALPH from the level row decides below whether levels 01 to 03 use the alpha
                // printing routine.
                lsAALPH = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["AAALPH"].ToString();
            }
            else
            { lsAANAMA = lsAALPH = ""; }

            string lsABNUMB = "";
            string lsABNAMA = "";
            // Same class lookup as the other print handlers: the first visible checked button
            // gives the code and its text gives the class name.
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (!arbGrps[i].Visible)
                {
                    continue;
                }
                if (arbGrps[i].Checked)
                {
                    lsABNUMB = i.ToString("00");
                    lsABNAMA = arbGrps[i].Text;
                    break;
                }
            }
            if (lsABNUMB.Length == 0) return;

            bool bEleve = false;
            // At least one student must have F00 = "T", otherwise a message is shown and nothing
            // prints.
            for (int j = 0; j < DT00_ADNUMBs.Rows.Count; j++)
            {
                if (DT00_ADNUMBs.Rows[j]["F00"].ToString() == "T")
                {
                    bEleve = true;
                    break;
                }
            }
            if (!bEleve)
            {
                MessageBox.Show("يجب إنتقاء التلاميذ اولاً");
                return;
            }
            string lsSemester, lsSemName, lsSession;
            // Besides the semester number, the name and the session code ("S1" or "S2") are passed
            // on to each print routine.
            if (rbS100.Checked)
            {
                lsSemester = "1";
                lsSemName = "الفصل الاول";
                lsSession = "S1";
            }
            else
            {
                lsSemester = "2";
                lsSemName = "الفصل الثاني";
                lsSession = "S2"; 
            }
            switch (lsAANUMB)
            {
                case "01":
                case "02":
                case "03":
                    // Levels 01 to 03 print with the alpha routine only when AAALPH is "Y". Within
                    // it, and for levels 04 to 06 below, the V2 routine is chosen when
                    // cls_Static.iSN equals 1210.
                    if (lsAALPH == "Y")
                    {
                        if (cls_Static.iSN == 1210) Print00_01_03_Alpha_V2(lsAANUMB, lsABNUMB, lsAANAMA, lsABNAMA, lsSemName, lsSemester, lsSession);
                        else Print00_01_03_Alpha(lsAANUMB, lsABNUMB, lsAANAMA, lsABNAMA, lsSemName, lsSemester, lsSession);
                    }
                    else Print00_01_03(lsAANUMB, lsABNUMB, lsAANAMA, lsABNAMA, lsSemName, lsSemester, lsSession);
                    break;
                case "04":
                case "05":
                case "06":
                    if (cls_Static.iSN == 1210) Print00_04_06_V2(lsAANUMB, lsABNUMB, lsAANAMA, lsABNAMA, lsSemName, lsSemester, lsSession);
                    else Print00_04_06(lsAANUMB, lsABNUMB, lsAANAMA, lsABNAMA, lsSemName, lsSemester, lsSession);
                    break;
                case "07":
                case "08":
                case "09":
                    Print00_07_09(lsAANUMB, lsABNUMB, lsAANAMA, lsABNAMA, lsSemName, lsSemester, lsSession);
                    break;
                case "SB":
                    Print00_SB_SB(lsAANUMB, lsABNUMB, lsAANAMA, lsABNAMA, lsSemName, lsSemester, lsSession);
                    break;
                case "PH":
                case "PS":
                case "SV":
                case "SE":
                case "LH":
                    // PH, PS, SV, SE and LH share one routine, while SB and SG each have their
                    // own.
                    Print00_PH_LH(lsAANUMB, lsABNUMB, lsAANAMA, lsABNAMA, lsSemName, lsSemester, lsSession);
                    break;
                case "SG":
                    Print00_SG_SG(lsAANUMB, lsABNUMB, lsAANAMA, lsABNAMA, lsSemName, lsSemester, lsSession);
                    break;
            }
        }
        private void butPrint00B_Click(object sender, EventArgs e)
        {
            // 30-12-2020 دفتر التنقيط
            string lsAANUMB;
            DataRowView rowSelected = (DataRowView)combAANUMBs00.SelectedItem;
            if (rowSelected == null) lsAANUMB = "";
            else lsAANUMB = rowSelected[combAANUMBs00.ValueMember].ToString();
            if (lsAANUMB.Length == 0) return;

            string lsAANAMA;
            if (combAANUMBs00.SelectedIndex >= 0)
                lsAANAMA = DT00_AANUMBs.Rows[combAANUMBs00.SelectedIndex]["F02"].ToString();
            else lsAANAMA = "";
            
            // A repeated guard, since an empty code already returned above.
            if (lsAANUMB.Length == 0) return;
            if ("KG1,KG2,KG3".IndexOf(lsAANUMB) >= 0) return;

            string lsABNUMB = "";
            string lsABNAMA = "";
            for (int i = 0; i <= arbGrps.GetUpperBound(0); i++)
            {
                if (!arbGrps[i].Visible)
                {
                    continue;
                }
                if (arbGrps[i].Checked)
                {
                    lsABNUMB = i.ToString("00");
                    lsABNAMA = arbGrps[i].Text;
                    break;
                }
            }
            if (lsABNUMB.Length == 0) return;

            bool bEleve = false;
            // Requires at least one selected student, as in butPrint00_Click.
            for (int j = 0; j < DT00_ADNUMBs.Rows.Count; j++)
            {
                if (DT00_ADNUMBs.Rows[j]["F00"].ToString() == "T")
                {
                    bEleve = true;
                    break;
                }
            }
            if (!bEleve)
            {
                MessageBox.Show("يجب إنتقاء التلاميذ اولاً");
                return;
            }

            // Each checked option maps to a notebook type code. When sBANBDS is "2", rbD1AV gives
            // "AGD12A" and rbD3AV gives "AGD34A", matching the options hidden in frmLivret_Load.
            string lsDtype = "";
            if (rbD1AV.Checked)
            {
                lsDtype = "AGD1AV";
                if (cls_Static.sBANBDS == "2") lsDtype = "AGD12A"; // دفتر الدورة الثانية
            }
            else if (rbD12A.Checked) lsDtype = "AGD12A";
            else if (rbS1AV.Checked) lsDtype = "AGS1AV";
            else if (rbD3AV.Checked)
            {
                lsDtype = "AGD3AV";
                if (cls_Static.sBANBDS == "2") lsDtype = "AGD34A"; // دفتر الدورة الثانية
            }
            else if (rbD4AV.Checked) lsDtype = "AGD34A";
            else if (rbS12A.Checked) lsDtype = "AGS12A";
            // Nothing prints if none of the six options is checked.
            if (lsDtype.Length == 0) return;

            // Moving the current cell ends any edit in progress, so a checkbox the user just
            // clicked is committed to DT00_ADNUMBs before printing. This step needs the grid to
            // have at least two columns.
            if (DGV00.Rows.Count > 0) DGV00.CurrentCell = DGV00.Rows[0].Cells[1];

            switch (lsAANUMB)
            {
                case "KG1":
                case "KG2":
                case "KG3":  // 30-12-2020
                    MessageBox.Show("لا يوجد علامات لهذا الصف");
                    break;
                default:
                    // Every remaining level code goes to Print00B with the chosen notebook type.
                    Print00B(lsAANUMB,lsABNUMB, lsAANAMA, lsABNAMA, lsDtype);
                    break;
            }
        }
    }
}
