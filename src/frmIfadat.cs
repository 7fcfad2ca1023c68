/*
 * Loads the permitted grades and the school years once, then reloads the student grid whenever the
 * grade, the section or a search box changes; bNACT00 and bDropDown00 hold back reloads while
 * lists are rebuilt or browsed. Each certificate handler reads the current row's record into
 * drStud00 through bGet_Stud00, fills its tab from that row and the cls_Static settings, and adds
 * the tab to lstFilled00, which alone enables Print. Printing walks the selected tab's controls
 * and sends each value as a report parameter named after its control, so control names and report
 * parameter names have to agree; the marks tabs and annex 4 also send rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    /// <summary>
    /// The certificates screen: the control fields of the layout parts, the constructor and the
    /// handlers. The first tab picks a student (grade, section, search boxes); each certificate
    /// button fills its tab from the student's record, the school settings and the marks, and
    /// Print sends the selected tab's fields to frmReport.
    /// </summary>
    public partial class frmIfadat
    {
        /// <summary>
        /// Holds the designer's components; Dispose releases it only when it was created.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Only labels whose names start with lbl are re-gendered by Set_Gend and sent to the
        /// report by Add_Params; the labelNN, Label2 and Label6 ones are neither, so renaming a
        /// label changes whether it prints.
        /// </summary>
        private System.Windows.Forms.Label label1, Label2, label3, label4, label5, Label6, label7, label8, label9,
            label10, label11, label12, label13, label14, label15, label16, label17, label18, label19, label20, label21,
            label22, label23, label24, label25, label26, label27, label28, label29, label30, label31, label32, label33,
            label34, label35, label36, label37, label38, label39, label40, label41, label42, label43, label44, label45,
            label46, label47, label48, label49, label50, label51, label52, label53, label54, label55, label56, label57,
            label58, label59, label60, label61, label62, label63, label64, label65, label66, label67, label68, label69,
            label70, label71, label72, label73, label74, label75, label76, label77, label78, label79, label80, label81,
            label82, label83, label84, label85, label86, label87, label88, label89, label90, label91, label92, label93,
            label94, label95, label96, label97, label98, label99, label100, label101, label102, label103, label104,
            label105, Label106, label107, label108, label109, label110, label111, label112, label113, label114,
            label115, label116, label117, label118, label119, label120, label121, label122, label123, label124,
            label125, label126, label127, label128, label129, label312, lbl01L0009, lbl01L0203, lbl01L0401, lbl01L0403,
            lbl03L0601, lblAANAMA01, lblAANAMA02, lblAANAMA03, lblAANAMA04, lblAANAMA05, lblAANAMA06, lblAANAMA07,
            lblAANAMA09, lblAANAMA11, lblAANAMA14, lblADBPLA01, lblADBPLA02, lblADBPLA03, lblADBPLA04, lblADBPLA05,
            lblADBPLA06, lblADBPLA07, lblADBPLA08, lblADBPLA09, lblADBPLA10, lblADBPLA11, lblADBPLA14, lblADRECN05,
            lblAlwared_Moulhak04, lblAna_Moulhak04, lblBoardNumb09, lblDean10, lblDean11, lblDeanD01, lblDeanD03,
            lblDeanD04, lblDeanD05, lblDeanD06, lblDeanD07, lblDeanD08, lblDeanD09, lblDeanD14, lblDesc05,
            lblDesc10_01, lblH06, lblHisNumb09, lblIbn_Moulhak04, lblKad_Moulhak04, lblKan01, lblManer01, lblManer02,
            lblManer04, lblManer05, lblManer06, lblManer07, lblManer08, lblManer14, lblMarksH08, lblOusareh_Moulhak04,
            lblReg10, lblSchoolYear09, lblSchoolYear10, lblSonOf10, lblSonOf11, lblStudCnt, lblStudName01,
            lblStudName02, lblStudName03, lblStudName04, lblStudName05, lblStudName06, lblStudName07, lblStudName08,
            lblStudName09, lblStudName10, lblStudName11, lblStudName14, lblTmp10;
        /// <summary>
        /// Names matter here: Set_Txt finds a box as txt plus the field name plus the tab suffix
        /// (txtStudName02 for tab 02), and Add_Params uses the same name as the report parameter
        /// name.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1, txtAANAMA02, txtAANAMA04, txtAANAMA05, txtAANAMA06, txtAANAMA07,
            txtAANAMA08, txtAANAMA08_P1, txtAANAMA08_P2, txtAANAMA09, txtAANAMA10, txtAANAMA10_02, txtAANAMA10_03,
            txtAANAMA11, txtAANAMA14, txtABNAME02, txtABNAME03, txtABNAME04, txtABNAME05, txtABNAME06, txtABNAME07,
            txtABNAME14, txtADBDAT02, txtADBDAT02_Tifkit, txtADBDAT03, txtADBDAT03_Tifkit, txtADBDAT04,
            txtADBDAT04_Tifkit, txtADBDAT05, txtADBDAT05_Tifkit, txtADBDAT06, txtADBDAT06_Tifkit, txtADBDAT07,
            txtADBDAT07_Tifkit, txtADBDAT08, txtADBDAT08_Tifkit, txtADBDAT09, txtADBDAT10, txtADBDAT11, txtADBDAT14,
            txtADBPLA02, txtADBPLA04, txtADBPLA05, txtADBPLA06, txtADBPLA07, txtADBPLA08, txtADBPLA14,
            txtADFATH_Moulhak04, txtADMONM10, txtADNAME08, txtADNAME08_P1, txtADNAME08_P2, txtADRECN03, txtADRECN05,
            txtAla08, txtAla09, txtArea10, txtArea11, txtBarkiyaNumb10, txtBB09, txtBilArkam10, txtBilArkam11,
            txtBilArkam_Tiff10, txtBilArkam_Tiff11, txtBoardNumb09, txtClassified10, txtContinue03, txtDate09,
            txtDeanName10, txtDeanName11, txtDeanName_Moulhak04, txtFakatt09, txtFaxNumb10, txtHisNumb09, txtManer02,
            txtManer04, txtManer05, txtManer06, txtManer07, txtManer08, txtManerD02, txtManerD04, txtManerD05,
            txtManerD06, txtManerD07, txtMarhala10, txtMarhala10_02, txtMarhala10_03, txtMarhala11,
            txtMarkazTarbawiNumb10, txtMarsoumDate10, txtMarsoumNumber10, txtMoulhaque_Z11, txtMourfaqua11,
            txtMouzakaraNumb, txtMouzakaraNumb10, txtNum08, txtNum09, txtPhone10, txtPlace09, txtProv10, txtProv11,
            txtS12Result07, txtSchoolAddr10, txtSchoolAddr11, txtSchoolName02, txtSchoolName04, txtSchoolName05,
            txtSchoolName06, txtSchoolName07, txtSchoolName08, txtSchoolName09, txtSchoolName10, txtSchoolName11,
            txtSchoolName14, txtSchoolName_Moulhak04, txtSchoolYear02, txtSchoolYear02_Tifkit, txtSchoolYear03_Tifkit,
            txtSchoolYear04, txtSchoolYear04_Tifkit, txtSchoolYear05, txtSchoolYear05_Tifkit, txtSchoolYear06,
            txtSchoolYear06_Tifkit, txtSchoolYear07, txtSchoolYear07_Tifkit, txtSchoolYear09, txtSchoolYear10_02,
            txtSchoolYear10_03, txtSchoolYear14, txtSchoolYear14_Tifkit, txtSchoolYear_Moulhak04, txtSection09,
            txtSonOf10, txtSonOf11, txtSpecialty10, txtSpecialty10_02, txtSpecialty10_03, txtSpecialty11,
            txtStudName02, txtStudName03, txtStudName04, txtStudName05, txtStudName06, txtStudName07, txtStudName08,
            txtStudName09, txtStudName10, txtStudName11, txtStudName14, txtYear08, txtYear08_P1, txtYear08_P2;
        /// <summary>
        /// When no txt-named box exists, Set_Txt looks for the txtEx prefix, so the tab suffix
        /// alone decides which box of this kind is set.
        /// </summary>
        private cs_UserControls.TextBoxEx txtAANAMA03, txtADBPLA03, txtADTARB01, txtADTARB03, txtADTARB05,
            txtExAANAMA01, txtExABNAME01, txtExADBDAT01, txtExADBDAT01_Tifkit, txtExADBPLA01, txtExADCEDA01,
            txtExADCENU01, txtExADNPAS01, txtExADNPAS02, txtExADNPAS03, txtExADNPAS04, txtExADNPAS05, txtExADNPAS06,
            txtExADNPAS07, txtExAla01, txtExAla02, txtExAla03, txtExAla04, txtExAla05, txtExAla06, txtExAla07,
            txtExManer01, txtExManerD01, txtExNum01, txtExNum02, txtExNum03, txtExNum04, txtExNum05, txtExNum06,
            txtExNum07, txtExS12Result01, txtExS12ResultD01, txtExSchoolName01, txtExSchoolYear01,
            txtExSchoolYear01_Tifkit, txtExStudName01, txtMarkazTarbawiNumb01, txtMarkazTarbawiNumb03, txtSchoolName03,
            txtSchoolYear03;
        /// <summary>
        /// sADNUMBs is the student grid column whose value bGet_Stud00 reads as the student number.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1, Column3, Column4, Column5, Column6, Column7,
            Column8, Column9, Column10, Column11, Column12, Column13, Column14, Column15, Column19, Column20, Column21,
            D00C00, D00C01, D00C02, dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2, dataGridViewTextBoxColumn3,
            dataGridViewTextBoxColumn4, dataGridViewTextBoxColumn5, dataGridViewTextBoxColumn6,
            dataGridViewTextBoxColumn7, dataGridViewTextBoxColumn8, dataGridViewTextBoxColumn9, sADNUMBs, sADQUITs;
        private System.Windows.Forms.Button btnClear08, btnClear08_P1, btnClear08_P2, but3Years00, butArmy_G,
            butCancel, butCertificate00, butContinueEdu00, butFailed00, butMarks00, butMoulhak04, butNamouzaj200,
            butPolice_Z, butPrint00, butRegister00, butSearch08, butSearch08_P1, butSearch08_P2, butStopEdu00,
            butTa3awouniya, butTasjil_Moutaba3a, butYearEnd00;
        private cs_UserControls.LineSeparator lineSeparator1, lineSeparator2, lineSeparator3, lineSeparator4,
            lineSeparator5, lineSeparator6, lineSeparator7, lineSeparator8, lineSeparator9, lineSeparator10,
            lineSeparator11, lineSeparator12, lineSeparator13, lineSeparator14, lineSeparator15, lineSeparator16,
            lineSeparator17;
        /// <summary>
        /// Tab names decide the report file: butPrint00_Click drops "tbc" and a leading underscore,
        /// so tbc_Army_G prints rptIfadat_Army_G.rdlc and tbc01 prints rptIfadat_01.rdlc.
        /// </summary>
        private System.Windows.Forms.TabPage tbc00, tbc01, tbc02, tbc03, tbc04, tbc05, tbc06, tbc07, tbc08, tbc09,
            tbc_Army_G, tbc_Moulhak04, tbc_Police_Z, tbc_Ta3awouniya, tbc_Tasjil_Moutaba3a;
        private System.Windows.Forms.Panel pan08_T, panel2, panel3, panel4, panel5, panel6, panel7, panel8, pnl_dtp,
            pnl_Top00, pnlADRECN03, pnlBottom, pnlFR_EN, pnlRakemSader01, pnlRakemSader03;
        /// <summary>
        /// Load hides a menu item together with its button and tab; the cooperative and
        /// registration-and-follow-up certificates pass no menu item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem cMenu3Years00, cMenu_Moulhak04_Remove, cMenu_YearEnd00,
            cMenuArmy_G, cMenuCertificate00, cMenuContinueEdu00, cMenueMarks00, cMenuFailed00, cMenuMoulhak04,
            cMenuNamouzaj200, cMenuPolice_Z, cMenuRegister00, cMenuStopEdu00;
        private cs_UserControls.GroupBoxEx gBoxEx01, gBoxEx02, gBoxEx03, groupBoxEx1, groupBoxEx2, groupBoxEx3,
            groupBoxEx4, groupBoxEx5, groupBoxEx6, groupBoxEx7, grpBoxMain;
        /// <summary>
        /// Add_Params sends these as "Y" or "N"; an unticked date box also keeps its picker hidden,
        /// and a hidden picker is sent as empty text.
        /// </summary>
        private System.Windows.Forms.CheckBox chk0901, chk0902, chk0903, chkADRECD03, chkADRECD05, chkDate01,
            chkDateUntil04, chkReg10;
        private System.Windows.Forms.DateTimePicker dtpADRECD03, dtpADRECD05, dtpDate01, dtpDateUntil04, dtpReg10;
        private cs_UserControls.SearchBoxEx SBoxExADFATH00, SBoxExADLAST00, SBoxExADNAME00;
        private System.Windows.Forms.GroupBox grpSC08, grpSC08_P1, grpSC08_P2;
        private System.Windows.Forms.DataGridView DGV00, DGV08;
        /// <summary>
        /// Grade and section lists; both are bound to tables whose first row is blank, meaning all
        /// grades or all sections.
        /// </summary>
        private CSSControls.ComboBoxN combAANUMBs00, combABNUMBs00;
        private CSSControls.DGVN DGV07, DGV_Moulhak04;
        private System.Windows.Forms.ComboBox combSchoolYear10, combSchoolYear11;
        private CSSControls.DGVN.ColumnNAny Column22, Column23;
        private System.Windows.Forms.RadioButton rbContinue, rdFinish;
        private System.Windows.Forms.ContextMenuStrip cMenu00, cMenu_Moulhak04;
        private System.Windows.Forms.PictureBox pictureBox1, pictureBox2;
        private System.Windows.Forms.TabControl tbc;
        private System.Windows.Forms.FlowLayoutPanel flp00;
        private cs_UserControls.ComboBoxEx combExMoudkk00;

        /// <summary>
        /// bNACT00 is set while the form loads and while the section list is rebound, so the change
        /// events those steps raise do not reload the grid; bDropDown00 is set while a grade or
        /// section list is open.
        /// </summary>
        private bool bNACT00, bDropDown00;
        /// <summary>
        /// The list's selected value when it opened, compared on close to decide whether to reload.
        /// </summary>
        private object oDropDownValue00;
        /// <summary>
        /// DT00 feeds the student grid and is cleared and refilled in place; DT08 and DT_Moulhak04
        /// get fixed F00.. columns on load and stay bound to their grids for the form's life.
        /// </summary>
        private DataTable DT00_AANUMBs, DT00_ABNUMBs, DT00, DT08, DT_Moulhak04;
        // The student picked last on the first tab, and the one the cooperative tab was filled for.
        private DataRow drStud00, drStud_Ta3;
        // Tabs that hold a certificate ready to print.
        private List<TabPage> lstFilled00 = new List<TabPage>();
        // The three groups of the 3-years tab: base, P1, P2 (student number, year number, BAYEA1+BAYEA2).
        private string[] asADNUMB08 = new string[3], asBANUMB08 = new string[3], asYear12_08 = new string[3];
        /// <summary>
        /// Row of the annex 4 list right-clicked last, or -1 when none; the remove menu item acts
        /// on it.
        /// </summary>
        private int iMRow_Moulhak04 = -1;

        // Words of the student's texts as (male, female): the labels follow the student's gender.
        private static readonly string[,] asGend00 = {
            { "التلميذ", "التلميذة" }, { "الطالب", "الطالبة" }, { "المولود", "المولودة" }, { "انهى", "انهت" },
            { "أنهى", "أنهت" }, { "تابع", "تابعت" }, { "تسجل", "تسجلت" }, { "والمسجل", "والمسجلة" },
            { "اخلاقه", "اخلاقها" }, { "سلوكه", "سلوكها" }, { "ينل", "تنل" }, { "فاعتبر", "فاعتبرت" },
            { "راسبا", "راسبة" }, { "له", "لها" }, { "امضى", "امضت" }, { "رقمه", "رقمها" }, { "إبن", "إبنة" },
            { "وهو", "وهي" }, { "يتابع", "تتابع" }, { "دراسته", "دراستها" }, { "مسجل", "مسجلة" }, { "ونال", "ونالت" },
            { "المذكور", "المذكورة" } };
        // The same for the dean's labels, after the dean's gender.
        private static readonly string[,] asGendDean00 = {
            { "يفيد", "تفيد" }, { "مدير", "مديرة" }, { "الموقع", "الموقعة" }, { "المسؤول", "المسؤولة" } };
        /// <summary>
        /// Month names indexed by month number minus one, used when a date is written in words.
        /// </summary>
        private static readonly string[] asMonths00 = { "كانون الثاني", "شباط", "آذار", "نيسان", "أيار", "حزيران",
            "تموز", "آب", "أيلول", "تشرين الأول", "تشرين الثاني", "كانون الأول" };

        public frmIfadat()
        {
            InitializeComponent();
        }

        /// <summary>
        /// components exists only when the designer created some; the base form is disposed in
        /// either case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs with bNACT00 set, so binding the grade list raises no reload before the tables and
        /// lists exist; the flag is cleared near the end and the handlers are then called once by
        /// hand.
        /// </summary>
        private void frmIfadat_Load(object sender, EventArgs e)
        {
            bNACT00 = true;
            // The main box takes cls_Static.sCANAME as its title only when bCANUMBs is set, else
            // it is left blank.
            grpBoxMain.GroupTitle = cls_Static.bCANUMBs ? cls_Static.sCANAME : "";
            butPrint00.Image = Properties.Resources.printer_icon;
            butCancel.Image = Properties.Resources.icon_Del;
            // The count stays empty until the first student query.
            lblStudCnt.Text = "";
            // The print date starts at today; chkDate01 decides whether a picked date is used
            // instead.
            dtpDate01.Value = DateTime.Today;
            // No columns are generated from the bound tables, so the grids show only their
            // designer columns.
            DGV00.AutoGenerateColumns = DGV08.AutoGenerateColumns = DGV_Moulhak04.AutoGenerateColumns = false;

            // Certificates the school does not issue lose their button, menu item and tab.
            Show_Ifadat(cls_Static.bVis_Ifa_Certificate, butCertificate00, cMenuCertificate00, tbc02);
            Show_Ifadat(cls_Static.bVis_Ifa_StopEdu, butStopEdu00, cMenuStopEdu00, tbc04);
            Show_Ifadat(cls_Static.bVis_Ifa_Register, butRegister00, cMenuRegister00, tbc05);
            Show_Ifadat(cls_Static.bVis_Ifa_Failed, butFailed00, cMenuFailed00, tbc06);
            Show_Ifadat(cls_Static.bVis_Ifa_Marks, butMarks00, cMenueMarks00, tbc07);
            Show_Ifadat(cls_Static.bVis_Ifa_3Years, but3Years00, cMenu3Years00, tbc08);
            Show_Ifadat(cls_Static.bVis_Ifa_Namouzaj2, butNamouzaj200, cMenuNamouzaj200, tbc09);
            Show_Ifadat(cls_Static.bVis_Ifa_Army_G, butArmy_G, cMenuArmy_G, tbc_Army_G);
            Show_Ifadat(cls_Static.bVis_Ifa_Police_Z, butPolice_Z, cMenuPolice_Z, tbc_Police_Z);
            Show_Ifadat(cls_Static.bVis_Ifa_Moulhak04, butMoulhak04, cMenuMoulhak04, tbc_Moulhak04);
            Show_Ifadat(cls_Static.bVis_Ifa_Ta3awouniya, butTa3awouniya, null, tbc_Ta3awouniya);
            Show_Ifadat(cls_Static.bVis_Ifa_Tasjil_Moutaba3a, butTasjil_Moutaba3a, null, tbc_Tasjil_Moutaba3a);

            // The dean's labels follow the dean's gender.
            Set_Gend(tbc, cls_Static.sSchool_Dean_Gender == "F", true);

            // Created once here, so Fill_Data00 can clear and refill the same table the grid is
            // bound to.
            DT00 = new DataTable();
            DT00_ABNUMBs = new DataTable();
            DT08 = new DataTable();
            // F00 to F12: the subject name, three groups of maximum, mark and mark in words, then
            // the subject number for each group (see Fill_DGV08).
            for (int i = 0; i <= 12; i++) DT08.Columns.Add("F" + i.ToString("00"));
            DGV08.DataSource = DT08;
            DT_Moulhak04 = new DataTable();
            // F00 to F07: the order number, name, birth date, grade, the classified text, fee,
            // gender and student number, in the order butMoulhak04_Click adds them.
            for (int i = 0; i <= 7; i++) DT_Moulhak04.Columns.Add("F" + i.ToString("00"));
            DGV_Moulhak04.DataSource = DT_Moulhak04;

            SqlConnection sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            SqlCommand sqlCmd = sqlCon.CreateCommand();
            // Null settings are sent as empty strings; the parameters stay on the command for the
            // years query, which does not use them.
            sqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            sqlCmd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            // F00 is the display text, a rank from DENSE_RANK over AAPRIO then the grade name, as
            // in " 2 - name"; F01 is the grade number. DISTINCT merges repeated grade rows, and
            // AAPRIO stays in the select list because a DISTINCT query can only be ordered by
            // selected columns.
            string sSQL = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,AAPRIO "
                        + "FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE";
            // Unless sBBADMI is "Y", the list is held to the grades that CSBQPT lists for this
            // BBNUMB and class code.
            if (cls_Static.sBBADMI != "Y")
                sSQL += " AND ACAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE)";
            sqlCmd.CommandText = sSQL + " ORDER BY AAPRIO";
            SqlDataAdapter sqlDA = new SqlDataAdapter(sqlCmd);
            DT00_AANUMBs = new DataTable();
            sqlDA.Fill(DT00_AANUMBs);
            // A blank first grade lists the students of all grades.
            DataRow dr = DT00_AANUMBs.NewRow();
            // Both columns are blank, so sGet_ComboValue returns "" for this row and Fill_Data00
            // then skips the grade filter.
            dr[0] = dr[1] = "";
            DT00_AANUMBs.Rows.InsertAt(dr, 0);
            combAANUMBs00.DataSource = DT00_AANUMBs;
            combAANUMBs00.DisplayMember = "F00";
            combAANUMBs00.ValueMember = "F01";

            // School years for the army and gendarmerie certificates.
            sqlCmd.CommandText = "SELECT BAYEA1+'-'+BAYEA2 FROM CSBAPT ORDER BY BAYEA1 DESC";
            // Runs on the same open connection after the adapter's fill; the years arrive newest
            // first.
            SqlDataReader sqlRead = sqlCmd.ExecuteReader();
            while (sqlRead.Read())
            {
                // Each year goes into both lists, so the army and gendarmerie tabs offer the same
                // years.
                combSchoolYear10.Items.Add(sqlRead.GetValue(0).ToString().Trim());
                combSchoolYear11.Items.Add(sqlRead.GetValue(0).ToString().Trim());
            }
            sqlRead.Close();
            sqlDA.Dispose();
            sqlCmd.Dispose();
            sqlCon.Dispose();

            bNACT00 = false;
            // Called directly because the binding above raised no reload while bNACT00 was set;
            // this builds the section list and loads the students, and the next call leaves Print
            // disabled because no tab is filled yet.
            combAANUMBs00_SelectedValueChanged(null, null);
            tbc_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Does nothing when the certificate is allowed; otherwise it hides the button and, when
        /// given, the menu item, and removes the tab so it can be neither selected nor printed.
        /// </summary>
        private void Show_Ifadat(bool pbVisible, Button pBut, ToolStripMenuItem pMenu, TabPage pTab)
        {
            if (pbVisible) return;
            pBut.Visible = false;
            if (pMenu != null) pMenu.Visible = false;
            tbc.TabPages.Remove(pTab);
        }

        private void frmIfadat_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void pnl_Top00_Paint(object sender, PaintEventArgs e)
        {
            Rectangle LGB = pnl_Top00.ClientRectangle;
            // A gradient brush cannot be built on an empty rectangle, so painting is skipped at
            // zero width or height.
            if (LGB.Width == 0 || LGB.Height == 0) return;
            using (System.Drawing.Drawing2D.LinearGradientBrush lgb = new System.Drawing.Drawing2D.LinearGradientBrush(LGB,
                       Color.White, Color.LightSteelBlue, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(lgb, LGB);
            }
        }

        #region Grade, section and student

        /// <summary>
        /// Reads the value member of the selected row view; it returns "" when nothing is selected
        /// and for the blank first row. The list must be bound to a DataTable, or the cast fails.
        /// </summary>
        private string sGet_ComboValue(ComboBox pComb)
        {
            DataRowView oRwVw = (DataRowView)pComb.SelectedItem;
            if (oRwVw == null) return "";
            return oRwVw[pComb.ValueMember].ToString();
        }

        /// <summary>
        /// Rebuilds the section list for the chosen grade, then reloads the students; with a blank
        /// grade no query runs, and the section list holds only its blank row.
        /// </summary>
        private void combAANUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00 || bDropDown00) return;
            string sAANUMB = sGet_ComboValue(combAANUMBs00);
            // Set while rebinding, so the section list's own change event does not reload the grid
            // halfway; Fill_Data00 runs once at the end instead.
            bNACT00 = true;
            DT00_ABNUMBs = new DataTable();
            DT00_ABNUMBs.Columns.Add("F00");
            DT00_ABNUMBs.Columns.Add("F01");
            if (sAANUMB.Length > 0)
            {
                SqlConnection sqlCon = new SqlConnection(cls_Static.sConStr);
                sqlCon.Open();
                SqlCommand sqlCmd = sqlCon.CreateCommand();
                sqlCmd.CommandText = "SELECT ACABNB AS F00,RTRIM(ABNAME) AS F01 FROM CSACPT LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB "
                                   + "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE AND ACAANB=@AANUMB ORDER BY ACABNB";
                sqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                sqlCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                sqlCmd.Parameters.AddWithValue("@AANUMB", sAANUMB);
                SqlDataAdapter sqlDA = new SqlDataAdapter(sqlCmd);
                sqlDA.Fill(DT00_ABNUMBs);
                sqlDA.Dispose();
                sqlCmd.Dispose();
                sqlCon.Dispose();
            }
            // A blank first section lists all sections of the grade.
            DataRow dr = DT00_ABNUMBs.NewRow();
            dr[0] = dr[1] = "";
            DT00_ABNUMBs.Rows.InsertAt(dr, 0);
            combABNUMBs00.DataSource = DT00_ABNUMBs;
            combABNUMBs00.DisplayMember = "F01";
            combABNUMBs00.ValueMember = "F00";
            // Index 0 is the blank row, so every new grade starts with all of its sections.
            combABNUMBs00.SelectedIndex = 0;
            bNACT00 = false;
            Fill_Data00();
        }

        private void combABNUMBs00_SelectedValueChanged(object sender, EventArgs e)
        {
            if (bNACT00 || bDropDown00) return;
            Fill_Data00();
        }

        // While a list is open, moving through it does not reload; closing it does, once, if the choice changed.
        private void combClas00_DropDown(object sender, EventArgs e)
        {
            // Remembers the value at opening; the change events raised while browsing return early
            // on bDropDown00.
            bDropDown00 = true;
            oDropDownValue00 = ((ComboBox)sender).SelectedValue;
        }

        private void combClas00_DropDownClosed(object sender, EventArgs e)
        {
            bDropDown00 = false;
            // Equals copes with null on either side; an unchanged value means no reload.
            if (Equals(oDropDownValue00, ((ComboBox)sender).SelectedValue)) return;
            // The change event was skipped while the list was open, so the matching handler is
            // called here with bDropDown00 already cleared.
            if (sender == combAANUMBs00) combAANUMBs00_SelectedValueChanged(sender, e);
            else combABNUMBs00_SelectedValueChanged(sender, e);
        }

        private void SBoxExADNAME00_TextChanged(object sender, EventArgs e)
        {
            // Every change to the search text runs a new query; only bNACT00 holds it back.
            if (bNACT00) return;
            Fill_Data00();
        }

        /// <summary>The students of the chosen grade and section (all when blank), narrowed by the three search boxes.</summary>
        private void Fill_Data00()
        {
            SqlConnection sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            SqlCommand sqlCmd = sqlCon.CreateCommand();
            // The columns are aliased F00 to F08: first, father and last names, the grade and
            // section names, then the student, grade and section numbers and the quit flag.
            string sSQL = "SELECT RTRIM(ADNAME) AS F00,RTRIM(ADFATH) AS F01,RTRIM(ADLAST) AS F02,RTRIM(AANAMA) AS F03,RTRIM(ABNAME) AS F04,"
                        + "ADNUMB AS F05,ADAANB AS F06,ADABNB AS F07,ADQUIT AS F08 "
                        + "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                        + "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE ";
            sqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            string sAANUMB = sGet_ComboValue(combAANUMBs00), sABNUMB = sGet_ComboValue(combABNUMBs00);
            // A chosen grade narrows the list to it; with no grade, a non-admin user is still held
            // to the grades in CSBQPT, as in the grade list.
            if (sAANUMB.Length > 0)
            {
                sSQL += "AND ADAANB=@AANUMB ";
                sqlCmd.Parameters.AddWithValue("@AANUMB", sAANUMB);
            }
            else if (cls_Static.sBBADMI != "Y")
            {
                sSQL += "AND ADAANB IN (SELECT BQAANB FROM CSBQPT WHERE BQBBNB=@BBNUMB AND BQCACD=@CACODE) ";
                sqlCmd.Parameters.AddWithValue("@BBNUMB", cls_Static.sBBNUMB ?? "");
            }
            // A blank section adds no filter, so all sections of the grade are listed.
            if (sABNUMB.Length > 0)
            {
                sSQL += "AND ADABNB=@ABNUMB ";
                sqlCmd.Parameters.AddWithValue("@ABNUMB", sABNUMB);
            }
            // Each search box is a prefix match on its trimmed text, so "Ab" finds names starting
            // with "Ab"; the three boxes combine with AND.
            if (SBoxExADNAME00.Text.Trim().Length > 0)
            {
                sSQL += "AND ADNAME LIKE @ADNAME + '%' ";
                sqlCmd.Parameters.AddWithValue("@ADNAME", SBoxExADNAME00.Text.Trim());
            }
            if (SBoxExADFATH00.Text.Trim().Length > 0)
            {
                sSQL += "AND ADFATH LIKE @ADFATH + '%' ";
                sqlCmd.Parameters.AddWithValue("@ADFATH", SBoxExADFATH00.Text.Trim());
            }
            if (SBoxExADLAST00.Text.Trim().Length > 0)
            {
                sSQL += "AND ADLAST LIKE @ADLAST + '%' ";
                sqlCmd.Parameters.AddWithValue("@ADLAST", SBoxExADLAST00.Text.Trim());
            }
            // Sorted by grade priority, then section, then the trimmed names.
            sqlCmd.CommandText = sSQL + "ORDER BY AAPRIO,ADABNB,RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";
            SqlDataAdapter sqlDA = new SqlDataAdapter(sqlCmd);
            // The same DT00 is cleared and refilled, so the grid keeps its binding; the first fill
            // also creates the table's columns.
            DT00.Rows.Clear();
            sqlDA.Fill(DT00);
            DGV00.DataSource = DT00;
            sqlDA.Dispose();
            sqlCmd.Dispose();
            sqlCon.Dispose();
            // The count shows the rows the current filters return.
            lblStudCnt.Text = DT00.Rows.Count.ToString();
        }

        private void DGV00_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            // Clicks on the headers or the empty area give RowIndex -1 and open no menu.
            DataGridView.HitTestInfo hti = DGV00.HitTest(e.X, e.Y);
            if (hti.RowIndex < 0) return;
            // Moving the current cell first makes DGV00.CurrentRow the clicked row, so a
            // certificate chosen next reads that student.
            DGV00.CurrentCell = DGV00.Rows[hti.RowIndex].Cells[0];
            cMenu00.Show(DGV00, e.Location);
        }

        /// <summary>
        /// Reads the record of the student of the current row into drStud00; false when no row is
        /// chosen. With bVis_Ifa_Warning a student who has left is pointed out first.
        /// </summary>
        private bool bGet_Stud00(bool pbWarnQuit)
        {
            if (DGV00.CurrentRow == null)
            {
                MessageBox.Show("اختر التلميذ أولاً", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Only the number comes from the grid; the full record is read again so that gender,
            // birth, receipt and quit fields, which the grid does not carry, are at hand.
            string sADNUMB = DGV00.CurrentRow.Cells[sADNUMBs.Index].Value.ToString();
            SqlConnection sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            SqlCommand sqlCmd = sqlCon.CreateCommand();
            sqlCmd.CommandText = "SELECT ADNUMB,RTRIM(ADNAME) AS ADNAME,RTRIM(ADFATH) AS ADFATH,RTRIM(ADLAST) AS ADLAST,ADGEND,ADAANB,ADABNB,"
                               + "ADBNUM,ADBDAT,RTRIM(ADBPLA) AS ADBPLA,RTRIM(ADMONM) AS ADMONM,ADRECN,ADRECD,ADRECV,ADNPAS,ADCENU,ADCEDA,ADQUIT,ADQDAT,"
                               + "RTRIM(AANAMA) AS AANAMA,RTRIM(ABNAME) AS ABNAME "
                               + "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB "
                               + "WHERE ADBANB=@BANUMB AND ADNUMB=@ADNUMB";
            // Looked up by sBANUMB and student number only, without the class code filter of the
            // grid.
            sqlCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            sqlCmd.Parameters.AddWithValue("@ADNUMB", sADNUMB);
            SqlDataAdapter sqlDA = new SqlDataAdapter(sqlCmd);
            DataTable dt = new DataTable();
            sqlDA.Fill(dt);
            sqlDA.Dispose();
            sqlCmd.Dispose();
            sqlCon.Dispose();
            // With no row found, drStud00 keeps the student read before and false is returned with
            // no message.
            if (dt.Rows.Count == 0) return false;
            drStud00 = dt.Rows[0];
            // butStopEdu00_Click passes false, so this warning never appears for the stop
            // certificate; for the others it only informs and does not stop the certificate.
            if (pbWarnQuit && cls_Static.bVis_Ifa_Warning && sStud00("ADQUIT") == "Y")
                MessageBox.Show("تنبيه: " + sStudName00() + (sStud00("ADGEND") == "F" ? " قد غادرت المدرسة" : " قد غادر المدرسة"), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return true;
        }

        private string sStud00(string psField)
        {
            // A missing student or a DBNull field gives "", any other value comes back trimmed; a
            // field name the query did not select throws.
            if (drStud00 == null || drStud00[psField] == DBNull.Value) return "";
            return drStud00[psField].ToString().Trim();
        }

        private string sStudName00()
        {
            // First and father names are joined and trimmed, then the last name is added when
            // present: with names "X", "" and "Z" the result is "X Z", with no double space.
            return (sStud00("ADNAME") + " " + sStud00("ADFATH")).Trim() + (sStud00("ADLAST").Length > 0 ? " " + sStud00("ADLAST") : "");
        }

        #endregion

        #region Texts

        // A stored date (yyyyMMdd) as printed (dd/MM/yyyy); other texts stay as they are.
        private static string sDate00(string psDate)
        {
            DateTime dt;
            // "20100315" gives "15/03/2010"; empty or differently formed text comes back
            // unchanged. The slashes follow the current culture's date separator.
            if (!DateTime.TryParseExact(psDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt)) return psDate;
            return dt.ToString("dd/MM/yyyy");
        }

        // A stored date in words: day, month name, year ("خمسة عشر آذار ألفان وعشرة").
        private static string sDate00_Tifkit(string psDate)
        {
            DateTime dt;
            // Unlike sDate00, text that does not parse gives "". Day and year are put in words
            // through cls_Static.sGet_TifkitYearA, and the month name is asMonths00[Month - 1].
            if (!DateTime.TryParseExact(psDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt)) return "";
            return cls_Static.sGet_TifkitYearA(dt.Day.ToString()) + " " + asMonths00[dt.Month - 1] + " " + cls_Static.sGet_TifkitYearA(dt.Year.ToString());
        }

        private static string sYear00_Tifkit()
        {
            // Both halves of the current school year in words, joined by " - ".
            return cls_Static.sGet_TifkitYearA(cls_Static.sBAYEA1) + " - " + cls_Static.sGet_TifkitYearA(cls_Static.sBAYEA2);
        }

        // The student's yearly fee: the receipt amount, else the year's fee of the secondary (after 09) or elementary grades.
        private string sFee00()
        {
            string sFee = sStud00("ADRECV");
            // The grade comparison is on text, so it relies on two-digit grade numbers: "10" is
            // above "09" and takes sBAFEES, "05" takes sBAFEEE.
            if (sFee.Length == 0) sFee = sStud00("ADAANB").CompareTo("09") > 0 ? cls_Static.sBAFEES : cls_Static.sBAFEEE;
            // Covers a null fee setting.
            return sFee ?? "";
        }

        private static string sGend(string psText, bool pbF, string[,] pasPairs)
        {
            // Splits on single spaces only, so a word with punctuation attached is not matched.
            // Both forms of each pair are looked for, so the swap works in either direction:
            // "انهى" with pbF true becomes "انهت", and a later call with false turns it back,
            // which lets a label be re-gendered for each new student.
            string[] asW = psText.Split(' ');
            for (int i = 0; i < asW.Length; i++)
                for (int j = 0; j <= pasPairs.GetUpperBound(0); j++)
                    // A word after "المدرسة" tells of the school, not of the student.
                    if ((asW[i] == pasPairs[j, 0] || asW[i] == pasPairs[j, 1]) && (i == 0 || asW[i - 1] != "المدرسة"))
                    {
                        asW[i] = pasPairs[j, pbF ? 1 : 0];
                        // The first matching pair wins, so a word found in two pairs takes the
                        // earlier one.
                        break;
                    }
            return string.Join(" ", asW);
        }

        // Puts the named labels of a tab (lbl...) in the student's gender, or with pbDean the dean's labels in the dean's.
        private void Set_Gend(Control pCtl, bool pbF, bool pbDean)
        {
            // Recurses into panels, group boxes and tab controls; TabPage derives from Panel, so
            // the pages of a tab control are walked too.
            foreach (Control c in pCtl.Controls)
            {
                if (c is Label && c.Name.StartsWith("lbl"))
                {
                    // Dean labels are those named lblDean or lblAna; each call touches only one
                    // kind, so the student's gender never changes the dean's wording and the other
                    // way round.
                    bool bDean = c.Name.StartsWith("lblDean") || c.Name.StartsWith("lblAna");
                    // Labels containing "ادارة" keep their text as written.
                    if (bDean == pbDean && !c.Text.Contains("ادارة"))
                        c.Text = sGend(c.Text, pbF, pbDean ? asGendDean00 : asGend00);
                }
                else if (c is Panel || c is GroupBox || c is TabControl) Set_Gend(c, pbF, pbDean);
            }
        }

        // Sets the text box txt<name> (or txtEx<name>) of a tab when the tab has one.
        private static void Set_Txt(Control pCtl, string psName, string psValue)
        {
            // Searches nested controls and uses the first match. A field the tab lacks is silently
            // skipped, which lets Fill_Std set fields that only some tabs have; null becomes "".
            Control[] ac = pCtl.Controls.Find("txt" + psName, true);
            if (ac.Length == 0) ac = pCtl.Controls.Find("txtEx" + psName, true);
            if (ac.Length > 0) ac[0].Text = psValue ?? "";
        }

        private static void Set_Date(CheckBox pChk, DateTimePicker pDtp, string psDate)
        {
            DateTime dt;
            // The box is ticked only when the stored yyyyMMdd date parses; when it does not, the
            // picker keeps its old value but is hidden, so it prints as empty.
            pChk.Checked = DateTime.TryParseExact(psDate, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dt);
            if (pChk.Checked) pDtp.Value = dt;
            pDtp.Visible = pChk.Checked;
        }

        #endregion

        #region Certificates: filling the tabs

        /// <summary>The fields most certificates share: school, student, birth, grade, year, conduct, outgoing number.</summary>
        private void Fill_Std(TabPage pTab, string psNN)
        {
            // Only "F" counts as female; any other value, empty included, gives the male forms.
            bool bF = sStud00("ADGEND") == "F";
            Set_Txt(pTab, "SchoolName" + psNN, cls_Static.sSchool_Name);
            Set_Txt(pTab, "StudName" + psNN, sStudName00());
            Set_Txt(pTab, "ADBPLA" + psNN, sStud00("ADBPLA"));
            Set_Txt(pTab, "ADBDAT" + psNN, sDate00(sStud00("ADBDAT")));
            Set_Txt(pTab, "ADBDAT" + psNN + "_Tifkit", sDate00_Tifkit(sStud00("ADBDAT")));
            Set_Txt(pTab, "AANAMA" + psNN, sStud00("AANAMA"));
            Set_Txt(pTab, "ABNAME" + psNN, sStud00("ABNAME"));
            Set_Txt(pTab, "SchoolYear" + psNN, cls_Static.sSchool_Year);
            Set_Txt(pTab, "SchoolYear" + psNN + "_Tifkit", sYear00_Tifkit());
            // Tab 06 takes "حسناً", every other tab "حسنة".
            Set_Txt(pTab, "Maner" + psNN, psNN == "06" ? "حسناً" : "حسنة");
            Set_Txt(pTab, "ManerD" + psNN, bF ? "وقد أعطيت هذه الإفادة بناءً على طلبها" : "وقد أعطي هذه الإفادة بناءً على طلبه");
            // sAla and sAla_Year are joined with nothing between them.
            Set_Txt(pTab, "Ala" + psNN, (cls_Static.sAla ?? "") + (cls_Static.sAla_Year ?? ""));
            Set_Txt(pTab, "ADNPAS" + psNN, sStud00("ADNPAS"));
            // Runs last so that it covers the tab's labels whatever gender the previous student
            // gave them.
            Set_Gend(pTab, bF, false);
        }

        private void Show_Tab(TabPage pTab)
        {
            // A tab is added once, and stays printable until the form closes.
            if (!lstFilled00.Contains(pTab)) lstFilled00.Add(pTab);
            // Selecting the tab that is already selected raises no SelectedIndexChanged, so the
            // handler is called directly to refresh Print.
            if (tbc.SelectedTab == pTab) tbc_SelectedIndexChanged(null, null);
            else tbc.SelectedTab = pTab;
        }

        private void butYearEnd00_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            Fill_Std(tbc01, "01");
            // The general average of AGS12A for this student; when empty, the average line below
            // is left blank too.
            string sFAV = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, sStud00("ADNUMB"), "AGS12A");
            txtExS12Result01.text = cls_Static.sGet_S12Result(sStud00("ADAANB"), sStud00("ADNUMB"), sStud00("ADGEND"), sFAV);
            txtExS12ResultD01.text = sFAV.Length > 0 ? "بمعدل عام " + sFAV + " / 20" : "";
            // "وكان" is not among the gender pairs, so Set_Gend leaves this label alone and it is
            // set here.
            lblKan01.Text = sStud00("ADGEND") == "F" ? "وكانت" : "وكان";
            txtExADCENU01.text = sStud00("ADCENU");
            txtExADCEDA01.text = sStud00("ADCEDA");
            txtMarkazTarbawiNumb01.text = cls_Static.sSchool_MarkazTarbawiNumb ?? "";
            Show_Tab(tbc01);
        }

        private void butCertificate00_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            Fill_Std(tbc02, "02");
            Show_Tab(tbc02);
        }

        private void butContinueEdu00_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            Fill_Std(tbc03, "03");
            // This sentence is written whole for each gender rather than through sGend.
            txtContinue03.Text = sStud00("ADGEND") == "F" ? "وهي لا تزال تتابع دراستها في المدرسة حتى تاريخه" : "وهو لا يزال يتابع دراسته في المدرسة حتى تاريخه";
            txtADRECN03.Text = sStud00("ADRECN");
            // The receipt date fills the picker only when it parses, else the box is unticked and
            // the picker hidden.
            Set_Date(chkADRECD03, dtpADRECD03, sStud00("ADRECD"));
            txtMarkazTarbawiNumb03.text = cls_Static.sSchool_MarkazTarbawiNumb ?? "";
            Show_Tab(tbc03);
        }

        private void butStopEdu00_Click(object sender, EventArgs e)
        {
            // false: no warning about having left the school for this certificate.
            if (!bGet_Stud00(false)) return;
            Fill_Std(tbc04, "04");
            // The date until which studies went on comes from the quit date ADQDAT.
            Set_Date(chkDateUntil04, dtpDateUntil04, sStud00("ADQDAT"));
            Show_Tab(tbc04);
        }

        private void butRegister00_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            Fill_Std(tbc05, "05");
            txtADRECN05.Text = sStud00("ADRECN");
            Set_Date(chkADRECD05, dtpADRECD05, sStud00("ADRECD"));
            Show_Tab(tbc05);
        }

        private void butFailed00_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            Fill_Std(tbc06, "06");
            Show_Tab(tbc06);
        }

        private void butMarks00_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            Fill_Std(tbc07, "07");
            // The result text is taken without an average here, unlike the year-end certificate.
            txtS12Result07.Text = cls_Static.sGet_S12Result(sStud00("ADAANB"), sStud00("ADNUMB"), sStud00("ADGEND"));
            // Rows are added unbound, so the grid is cleared first to drop the previous student's
            // marks.
            DGV07.Rows.Clear();
            foreach (DataRow dr in dtGet_Marks(cls_Static.sBANUMB, sStud00("ADNUMB")).Rows)
                DGV07.Rows.Add(dr["AENAME"], dr["AFMXMA"], dr["AGS12A"], dr["AGS12A_Tifkit"]);
            Show_Tab(tbc07);
        }

        /// <summary>
        /// A student's final mark (AGS12A) per subject of the class in the given year, with its
        /// maximum and the mark in words, then a row of the general average out of 20.
        /// </summary>
        private DataTable dtGet_Marks(string psBANUMB, string psADNUMB)
        {
            DataTable dt = new DataTable();
            // AENUMB is kept so Fill_DGV08 can match the same subject across years.
            foreach (string s in new string[] { "AENUMB", "AENAME", "AFMXMA", "AGS12A", "AGS12A_Tifkit" }) dt.Columns.Add(s);
            SqlConnection sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            SqlCommand sqlCmd = sqlCon.CreateCommand();
            // Only subjects that have a maximum for the student's class code and grade in CSAFPT
            // are kept, in AFPRIO order.
            sqlCmd.CommandText = "SELECT AGAENB,RTRIM(AENAME) AS AENAME,AFMXMA,AGS12A FROM CSAGPT "
                               + "LEFT JOIN CSADPT ON AGBANB=ADBANB AND AGADNB=ADNUMB "
                               + "LEFT JOIN CSAFPT ON AFBANB=AGBANB AND AFCACD=ADCACD AND AFAANB=ADAANB AND AFAENB=AGAENB "
                               + "LEFT JOIN CSAEPT ON AEBANB=AGBANB AND AENUMB=AGAENB "
                               + "WHERE AGBANB=@BANUMB AND AGADNB=@ADNUMB AND AFMXMA IS NOT NULL ORDER BY AFPRIO";
            sqlCmd.Parameters.AddWithValue("@BANUMB", psBANUMB ?? "");
            sqlCmd.Parameters.AddWithValue("@ADNUMB", psADNUMB ?? "");
            SqlDataReader sqlRead = sqlCmd.ExecuteReader();
            while (sqlRead.Read())
            {
                // The raw mark and maximum go through sMarkDispValue, and the words are made from
                // the displayed mark.
                string sMark = cls_Static.sMarkDispValue(sqlRead.GetValue(3).ToString());
                dt.Rows.Add(sqlRead.GetValue(0).ToString().Trim(), sqlRead.GetValue(1).ToString(),
                    cls_Static.sMarkDispValue(sqlRead.GetValue(2).ToString()), sMark, cls_Static.sGet_TifkitMarkA(sMark, true));
            }
            sqlRead.Close();
            sqlCmd.Dispose();
            sqlCon.Dispose();
            string sFAV = cls_Static.sGet_AGXXXX_FAV(psBANUMB, psADNUMB, "AGS12A");
            // The average row has an empty AENUMB, which Fill_DGV08 keys as "FAV"; it is added
            // only when at least one subject was found.
            if (dt.Rows.Count > 0) dt.Rows.Add("", "المعدل العام", "20", sFAV, cls_Static.sGet_TifkitMarkA(sFAV, true));
            return dt;
        }

        private void butNamouzaj200_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            Fill_Std(tbc09, "09");
            txtBB09.Text = cls_Static.sSchool_MarsoumNumber ?? "";
            txtDate09.Text = cls_Static.sSchool_MarsoumDate ?? "";
            txtPlace09.Text = cls_Static.sSchool_BDPLAD ?? "";
            // The student's board number ADBNUM.
            txtBoardNumb09.Text = sStud00("ADBNUM");
            string sFee = sFee00();
            // The fee in words followed by the currency; with no fee the field stays empty.
            txtFakatt09.Text = sFee.Length > 0 ? cls_Static.sGet_TifkitYearA(sFee) + " ليرة لبنانية" : "";
            Show_Tab(tbc09);
        }

        private void butTasjil_Moutaba3a_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            // Uses the suffix "14" for this tab's field names.
            Fill_Std(tbc_Tasjil_Moutaba3a, "14");
            // Here the field beside "من المرحلة" holds the cycle of the grade.
            txtABNAME14.Text = cls_Static.sGet_sHalka(sStud00("ADAANB"));
            Show_Tab(tbc_Tasjil_Moutaba3a);
        }

        private void butTa3awouniya_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            // Kept apart from drStud00, so this tab prints the student it was filled for even
            // after another certificate reads someone else.
            drStud_Ta3 = drStud00;
            bool bF = sStud00("ADGEND") == "F";
            // The radio texts are re-gendered in place; since sGend swaps both ways, a next
            // student of the other gender turns them back.
            rbContinue.Text = sGend(rbContinue.Text, bF, asGend00);
            rdFinish.Text = sGend(rdFinish.Text, bF, asGend00);
            groupBoxEx6.GroupTitle = "إفادة موظفي التعاونية: " + sStudName00();
            Show_Tab(tbc_Ta3awouniya);
        }

        /// <summary>What the army (annex G, psNN "10") and gendarmerie (annex Z, "11") certificates share.</summary>
        private void Fill_Army_Police(TabPage pTab, string psNN, ComboBox pCombYear)
        {
            Set_Txt(pTab, "DeanName" + psNN, cls_Static.sSchool_Dean_Name);
            Set_Txt(pTab, "SchoolName" + psNN, cls_Static.sSchool_Name);
            Set_Txt(pTab, "SchoolAddr" + psNN, cls_Static.sSchool_BDPLAD);
            Set_Txt(pTab, "Prov" + psNN, cls_Static.sSchool_BDPROV);
            Set_Txt(pTab, "Area" + psNN, cls_Static.sSchool_BDCADA);
            Set_Txt(pTab, "StudName" + psNN, sStudName00());
            Set_Txt(pTab, "SonOf" + psNN, sStud00("ADFATH"));
            // Birth place and date in one field, as "place 15/03/2010"; Trim drops the space when
            // one part is empty.
            Set_Txt(pTab, "ADBDAT" + psNN, (sStud00("ADBPLA") + " " + sDate00(sStud00("ADBDAT"))).Trim());
            Set_Txt(pTab, "AANAMA" + psNN, sStud00("AANAMA"));
            Set_Txt(pTab, "Marhala" + psNN, cls_Static.sGet_sHalka(sStud00("ADAANB")));
            string sFee = sFee00();
            // The digits field formats the fee as a decimal, while the words field takes the raw
            // fee text.
            Set_Txt(pTab, "BilArkam" + psNN, sFee.Length > 0 ? cls_Static.sDecDispValue(cls_Static.decValue(sFee)) : "");
            Set_Txt(pTab, "BilArkam_Tiff" + psNN, cls_Static.sGet_TifkitYearA(sFee));
            // The year list is set by text to the current school year.
            pCombYear.Text = cls_Static.sSchool_Year ?? "";
            Set_Gend(pTab, sStud00("ADGEND") == "F", false);
        }

        private void butArmy_G_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            Fill_Army_Police(tbc_Army_G, "10", combSchoolYear10);
            txtMarkazTarbawiNumb10.Text = cls_Static.sSchool_MarkazTarbawiNumb ?? "";
            txtMarsoumNumber10.Text = cls_Static.sSchool_MarsoumNumber ?? "";
            txtMarsoumDate10.Text = cls_Static.sSchool_MarsoumDate ?? "";
            txtPhone10.Text = cls_Static.sSchool_BDTELB ?? "";
            txtADMONM10.Text = sStud00("ADMONM");
            // The registration date comes from the receipt date ADRECD.
            Set_Date(chkReg10, dtpReg10, sStud00("ADRECD"));
            // The two years before: the same student (same name) in the two latest earlier years.
            TextBox[,] atxt = { { txtSchoolYear10_02, txtAANAMA10_02, txtMarhala10_02, txtSpecialty10_02 },
                                { txtSchoolYear10_03, txtAANAMA10_03, txtMarhala10_03, txtSpecialty10_03 } };
            // Both earlier-year rows are cleared first, so a student with fewer earlier years
            // leaves the rest blank.
            foreach (TextBox t in atxt) t.Text = "";
            SqlConnection sqlCon = new SqlConnection(cls_Static.sConStr);
            sqlCon.Open();
            SqlCommand sqlCmd = sqlCon.CreateCommand();
            // Matches by trimmed first, father and last name in every year whose BAYEA1 is below
            // the current one, newest first; BAYEA1 is compared as stored.
            sqlCmd.CommandText = "SELECT BAYEA1+'-'+BAYEA2,RTRIM(AANAMA),ADAANB FROM CSADPT LEFT JOIN CSBAPT ON ADBANB=BANUMB "
                               + "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB "
                               + "WHERE RTRIM(ADNAME)=@ADNAME AND RTRIM(ADFATH)=@ADFATH AND RTRIM(ADLAST)=@ADLAST AND BAYEA1<@BAYEA1 ORDER BY BAYEA1 DESC";
            sqlCmd.Parameters.AddWithValue("@ADNAME", sStud00("ADNAME"));
            sqlCmd.Parameters.AddWithValue("@ADFATH", sStud00("ADFATH"));
            sqlCmd.Parameters.AddWithValue("@ADLAST", sStud00("ADLAST"));
            sqlCmd.Parameters.AddWithValue("@BAYEA1", cls_Static.sBAYEA1 ?? "");
            SqlDataReader sqlRead = sqlCmd.ExecuteReader();
            // i < 2 is checked before Read, so at most two rows are consumed.
            for (int i = 0; i < 2 && sqlRead.Read(); i++)
            {
                atxt[i, 0].Text = sqlRead.GetValue(0).ToString().Trim();
                atxt[i, 1].Text = sqlRead.GetValue(1).ToString().Trim();
                // The third column holds the cycle of that year's grade through sGet_sHalka.
                atxt[i, 2].Text = cls_Static.sGet_sHalka(sqlRead.GetValue(2).ToString().Trim());
            }
            sqlRead.Close();
            sqlCmd.Dispose();
            sqlCon.Dispose();
            Show_Tab(tbc_Army_G);
        }

        private void butPolice_Z_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            Fill_Army_Police(tbc_Police_Z, "11", combSchoolYear11);
            Show_Tab(tbc_Police_Z);
        }

        /// <summary>
        /// Each date picker shows only while its box is ticked; Add_Params then sends a hidden
        /// picker as empty text.
        /// </summary>
        private void chkReg10_CheckedChanged(object sender, EventArgs e)
        {
            dtpReg10.Visible = chkReg10.Checked;
        }

        private void chkADRECD03_CheckedChanged(object sender, EventArgs e)
        {
            dtpADRECD03.Visible = chkADRECD03.Checked;
        }

        private void chkADRECD05_CheckedChanged(object sender, EventArgs e)
        {
            dtpADRECD05.Visible = chkADRECD05.Checked;
        }

        private void chkDateUntil04_CheckedChanged(object sender, EventArgs e)
        {
            dtpDateUntil04.Visible = chkDateUntil04.Checked;
        }

        private void chkDate01_CheckedChanged(object sender, EventArgs e)
        {
            dtpDate01.Visible = chkDate01.Checked;
        }

        #endregion

        #region Annex 4: the list of a father's children

        private void butMoulhak04_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            // The father key is father plus last name, as "Y Z"; a student with a different key
            // clears the list before being added.
            string sFath = (sStud00("ADFATH") + " " + sStud00("ADLAST")).Trim();
            // The list holds the children of one father: another father starts a new list.
            if (txtADFATH_Moulhak04.Text != sFath) DT_Moulhak04.Rows.Clear();
            txtADFATH_Moulhak04.Text = sFath;
            txtDeanName_Moulhak04.Text = cls_Static.sSchool_Dean_Name ?? "";
            txtSchoolName_Moulhak04.Text = cls_Static.sSchool_Name ?? "";
            txtSchoolYear_Moulhak04.Text = cls_Static.sSchool_Year ?? "";
            // A student already in the list (same number in F07) is not added again, though the
            // header fields are still refreshed.
            bool bIn = false;
            foreach (DataRow dr in DT_Moulhak04.Rows)
                if (dr["F07"].ToString() == sStud00("ADNUMB")) bIn = true;
            if (!bIn)
            {
                string sFee = sFee00();
                // F00 is the next order number, so with two rows the new one is "3"; F04 copies
                // txtClassified10's current text.
                DT_Moulhak04.Rows.Add((DT_Moulhak04.Rows.Count + 1).ToString(), sStudName00(), sDate00(sStud00("ADBDAT")), sStud00("AANAMA"),
                    txtClassified10.Text, sFee.Length > 0 ? cls_Static.sDecDispValue(cls_Static.decValue(sFee)) : "", sStud00("ADGEND"), sStud00("ADNUMB"));
            }
            Show_Tab(tbc_Moulhak04);
        }

        private void DGV_Moulhak04_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            // The hit row is kept for the remove item; clicks outside the rows give -1 and open no
            // menu.
            iMRow_Moulhak04 = DGV_Moulhak04.HitTest(e.X, e.Y).RowIndex;
            if (iMRow_Moulhak04 < 0) return;
            DGV_Moulhak04.CurrentCell = DGV_Moulhak04.Rows[iMRow_Moulhak04].Cells[0];
            cMenu_Moulhak04.Show(DGV_Moulhak04, e.Location);
        }

        private void cMenu_Moulhak04_Remove_Click(object sender, EventArgs e)
        {
            // An index left over from a cleared or shorter list is ignored.
            if (iMRow_Moulhak04 < 0 || iMRow_Moulhak04 >= DT_Moulhak04.Rows.Count) return;
            DT_Moulhak04.Rows.RemoveAt(iMRow_Moulhak04);
            // Order numbers are renumbered 1 to n: removing row 2 of 3 turns "3" into "2".
            for (int i = 0; i < DT_Moulhak04.Rows.Count; i++) DT_Moulhak04.Rows[i]["F00"] = (i + 1).ToString();
            iMRow_Moulhak04 = -1;
            // An empty list is no longer printable, and the next call disables Print.
            if (DT_Moulhak04.Rows.Count == 0) lstFilled00.Remove(tbc_Moulhak04);
            tbc_SelectedIndexChanged(null, null);
        }

        #endregion

        #region 3 years of marks

        private void but3Years00_Click(object sender, EventArgs e)
        {
            if (!bGet_Stud00(true)) return;
            Fill_Std(tbc08, "08");
            Set_Txt(tbc08, "Maner08", "حسنة");
            // Set whole after Fill_Std's re-gendering, for both genders.
            lblManer08.Text = sStud00("ADGEND") == "F" ? "وكان سلوكها" : "وكان سلوكه";
            // The base group is the student of this year; the two others are found with the search.
            asADNUMB08[0] = sStud00("ADNUMB");
            asBANUMB08[0] = cls_Static.sBANUMB;
            // The year key is the two year parts joined with nothing between, the same form
            // Search08 gets by removing " - " from the search's year.
            asYear12_08[0] = cls_Static.sBAYEA1 + cls_Static.sBAYEA2;
            txtYear08.Text = cls_Static.sBAYEA1 + " - " + cls_Static.sBAYEA2;
            txtAANAMA08.Text = sStud00("AANAMA");
            txtADNAME08.Text = sStudName00();
            // The two other groups start empty for each new base student.
            Clear08(1);
            Clear08(2);
            Fill_DGV08();
            Show_Tab(tbc08);
        }

        private TextBox[] atxtGroup08(int piP)
        {
            // Index 1 and 2 give the other groups, any other value the base group; the order year,
            // grade, name is the one Search08 fills.
            if (piP == 1) return new TextBox[] { txtYear08_P1, txtAANAMA08_P1, txtADNAME08_P1 };
            if (piP == 2) return new TextBox[] { txtYear08_P2, txtAANAMA08_P2, txtADNAME08_P2 };
            return new TextBox[] { txtYear08, txtAANAMA08, txtADNAME08 };
        }

        private void Clear08(int piP)
        {
            // Emptying asADNUMB08 makes Fill_DGV08 skip the group.
            asADNUMB08[piP] = asBANUMB08[piP] = asYear12_08[piP] = "";
            foreach (TextBox t in atxtGroup08(piP)) t.Text = "";
        }

        // Picks the group's student in another year; the year of another chosen group is left out of the list.
        private void Search08(int piP)
        {
            // sNot carries the year of another chosen group whose year record is not the current
            // one; the loop runs from 2 down to 0, so the lowest such group wins.
            string sNot = "";
            for (int i = 2; i >= 0; i--)
                if (i != piP && !string.IsNullOrEmpty(asYear12_08[i]) && asBANUMB08[i] != cls_Static.sBANUMB) sNot = asYear12_08[i];
            frmStudSearch_P fSearch = new frmStudSearch_P(sNot);
            if (fSearch.ShowDialog() == DialogResult.OK)
            {
                asADNUMB08[piP] = fSearch.sADNUMB00;
                asBANUMB08[piP] = fSearch.sBANUMB00_P;
                // Stored without " - " to match the form of asYear12_08.
                asYear12_08[piP] = fSearch.sYear00.Replace(" - ", "");
                TextBox[] atxt = atxtGroup08(piP);
                atxt[0].Text = fSearch.sYear00;
                atxt[1].Text = fSearch.sAANAMA00;
                atxt[2].Text = fSearch.sStudName00;
                // Only an OK result changes the group; cancel leaves everything as it was.
                Fill_DGV08();
            }
            fSearch.Dispose();
        }

        private void butSearch08_Click(object sender, EventArgs e) { Search08(0); }
        private void butSearch08_P1_Click(object sender, EventArgs e) { Search08(1); }
        private void butSearch08_P2_Click(object sender, EventArgs e) { Search08(2); }
        /// <summary>
        /// Clearing a group blanks its fields and rebuilds the table without its columns.
        /// </summary>
        private void btnClear08_Click(object sender, EventArgs e) { Clear08(0); Fill_DGV08(); }
        private void btnClear08_P1_Click(object sender, EventArgs e) { Clear08(1); Fill_DGV08(); }
        private void btnClear08_P2_Click(object sender, EventArgs e) { Clear08(2); Fill_DGV08(); }

        /// <summary>
        /// One row per subject over the three groups (F00 name; F01-F03 base, F04-F06 P1, F07-F09 P2:
        /// maximum, final mark, mark in words; F10-F12 the subject's number in each group).
        /// </summary>
        private void Fill_DGV08()
        {
            // Rebuilt from scratch on every call from up to three dtGet_Marks queries.
            DT08.Rows.Clear();
            for (int iP = 0; iP < 3; iP++)
            {
                // Groups with no student are skipped and leave their three columns blank.
                if (string.IsNullOrEmpty(asADNUMB08[iP])) continue;
                foreach (DataRow drM in dtGet_Marks(asBANUMB08[iP], asADNUMB08[iP]).Rows)
                {
                    // The average row has no subject number, so it is keyed "FAV" and the averages
                    // of all groups share one row.
                    string sKey = drM["AENUMB"].ToString().Length > 0 ? drM["AENUMB"].ToString() : "FAV";
                    DataRow drR = null;
                    // A subject matches by its number in any group's key column, so the same
                    // subject from different years lands on one row; the last match is kept.
                    foreach (DataRow dr in DT08.Rows)
                        if (dr["F10"].ToString() == sKey || dr["F11"].ToString() == sKey || dr["F12"].ToString() == sKey) drR = dr;
                    if (drR == null)
                    {
                        // A new row takes the subject name of the first group that has it.
                        drR = DT08.NewRow();
                        drR["F00"] = drM["AENAME"];
                        DT08.Rows.Add(drR);
                    }
                    // Group iP writes F(1+3iP) to F(3+3iP): group 1 fills F04, F05 and F06, and
                    // its key goes to F(10+iP), that is F11.
                    drR["F" + (1 + 3 * iP).ToString("00")] = drM["AFMXMA"];
                    drR["F" + (2 + 3 * iP).ToString("00")] = drM["AGS12A"];
                    drR["F" + (3 + 3 * iP).ToString("00")] = drM["AGS12A_Tifkit"];
                    drR["F" + (10 + iP).ToString("00")] = sKey;
                }
            }
            // The general average stays the last row.
            foreach (DataRow dr in DT08.Select("F10='FAV' OR F11='FAV' OR F12='FAV'"))
            {
                // Select returns an array, so removing rows here is allowed; copying, removing and
                // re-adding moves the average to the end even when later groups added subjects
                // after it.
                DataRow drL = DT08.NewRow();
                drL.ItemArray = dr.ItemArray;
                DT08.Rows.Remove(dr);
                DT08.Rows.Add(drL);
            }
        }

        #endregion

        #region Printing

        private void tbc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Print is enabled only on a tab that a certificate handler filled.
            butPrint00.Enabled = lstFilled00.Contains(tbc.SelectedTab);
        }

        private void butPrint00_Click(object sender, EventArgs e)
        {
            TabPage tp = tbc.SelectedTab;
            // A tab not marked as filled prints nothing, even if Print was reached.
            if (tp == null || !lstFilled00.Contains(tp)) return;
            List<ReportParameter> lstP = new List<ReportParameter>();
            // Parameters every report gets; null settings go as empty strings.
            lstP.Add(new ReportParameter("psSchool_Name", cls_Static.sSchool_Name ?? ""));
            lstP.Add(new ReportParameter("psDean_Name", cls_Static.sSchool_Dean_Name ?? ""));
            lstP.Add(new ReportParameter("psDean_Gend", cls_Static.sSchool_Dean_Gender ?? ""));
            lstP.Add(new ReportParameter("psSchool_Year", cls_Static.sSchool_Year ?? ""));
            // The print date is the picked date when chkDate01 is ticked, else today.
            lstP.Add(new ReportParameter("psDate", (chkDate01.Checked ? dtpDate01.Value : DateTime.Today).ToString("dd/MM/yyyy")));
            lstP.Add(new ReportParameter("psMoudakek", combExMoudkk00.Text));
            if (tp == tbc_Ta3awouniya)
            {
                // drStud00 is swapped for the cooperative's student only while these parameters
                // are built, then restored, so the grid's student stays current for the other
                // tabs.
                DataRow drKeep = drStud00;
                drStud00 = drStud_Ta3;
                lstP.Add(new ReportParameter("psStudName", sStudName00()));
                lstP.Add(new ReportParameter("psADGEND", sStud00("ADGEND")));
                lstP.Add(new ReportParameter("psADBPLA", sStud00("ADBPLA")));
                lstP.Add(new ReportParameter("psADBDAT", sDate00(sStud00("ADBDAT"))));
                lstP.Add(new ReportParameter("psAANAMA", sStud00("AANAMA")));
                lstP.Add(new ReportParameter("psABNAME", sStud00("ABNAME")));
                drStud00 = drKeep;
            }
            // Then every field of the tab, under its control's name.
            Add_Params(tp, lstP);

            // Every tab uses "DataSet1" with no rows unless it is one of the two marks tabs or
            // annex 4.
            string sDataSet = "DataSet1";
            object oData = null;
            if (tp == tbc07)
            {
                cls_Ifadat07s lst07 = new cls_Ifadat07s();
                foreach (DataGridViewRow r in DGV07.Rows)
                {
                    // The grid's new-row placeholder is skipped.
                    if (r.IsNewRow) continue;
                    cls_Ifadat07 o = new cls_Ifadat07();
                    o.sAENAME = Convert.ToString(r.Cells[0].Value);
                    o.sAFMXMA = Convert.ToString(r.Cells[1].Value);
                    o.sAGS12A = Convert.ToString(r.Cells[2].Value);
                    o.sAGS12A_Tifkit = Convert.ToString(r.Cells[3].Value);
                    lst07.Add(o);
                }
                sDataSet = "IfaAllDegrees";
                oData = lst07;
            }
            else if (tp == tbc08)
            {
                cls_Ifadat08s lst08 = new cls_Ifadat08s();
                // DT08 is already in print order, with the average last.
                foreach (DataRow dr in DT08.Rows)
                {
                    cls_Ifadat08 o = new cls_Ifadat08();
                    o.sAENAME = dr["F00"].ToString();
                    o.sAFMXMA = dr["F01"].ToString(); o.sAGS12A = dr["F02"].ToString(); o.sAGS12A_Tifkit = dr["F03"].ToString();
                    o.sAFMXMA_P1 = dr["F04"].ToString(); o.sAGS12A_P1 = dr["F05"].ToString(); o.sAGS12A_Tifkit_P1 = dr["F06"].ToString();
                    o.sAFMXMA_P2 = dr["F07"].ToString(); o.sAGS12A_P2 = dr["F08"].ToString(); o.sAGS12A_Tifkit_P2 = dr["F09"].ToString();
                    lst08.Add(o);
                }
                sDataSet = "IfaAllDegrees";
                oData = lst08;
            }
            else if (tp == tbc_Moulhak04)
                oData = DT_Moulhak04.Copy();

            // "tbc_Moulhak04" loses "tbc" and the underscore, giving rptIfadat_Moulhak04.rdlc;
            // "tbc02" gives rptIfadat_02.rdlc.
            frmReport frmReport00 = new frmReport(sDataSet, "", "BelvaVia.rptIfadat_" + tp.Name.Replace("tbc", "").TrimStart('_') + ".rdlc",
                oData, null, lstP.ToArray(), false);
            // The report window is titled after the tab.
            frmReport00.Text = tp.Text;
            frmReport00.Show();
        }

        // Every field of the tab goes to the report under its control's name: text boxes, lists,
        // the named (gendered) labels, check and radio boxes (Y/N) and the dates shown (dd/MM/yyyy).
        private void Add_Params(Control pCtl, List<ReportParameter> plstP)
        {
            foreach (Control c in pCtl.Controls)
            {
                // Containers give no value themselves; only their children are sent.
                string sVal = null;
                // Labels not named lbl, and controls of any other kind, add no parameter.
                if (c is TextBox || c is ComboBox) sVal = c.Text;
                else if (c is Label && c.Name.StartsWith("lbl")) sVal = c.Text;
                else if (c is CheckBox) sVal = ((CheckBox)c).Checked ? "Y" : "N";
                else if (c is RadioButton) sVal = ((RadioButton)c).Checked ? "Y" : "N";
                else if (c is DateTimePicker) sVal = c.Visible ? ((DateTimePicker)c).Value.ToString("dd/MM/yyyy") : "";
                else if (c is Panel || c is GroupBox) Add_Params(c, plstP);
                // Each parameter is named after its control, so the report must use the same
                // names.
                if (sVal != null) plstP.Add(new ReportParameter(c.Name, sVal));
            }
        }

        #endregion
    }
}
