/*
 * Builds a ribbon-driven reports window that opens other screens as docked MDI children and
 * exports report sheets to Excel. On load it fills three ribbon combo boxes: one from two fixed
 * parallel arrays and two from SQL queries on CSACPT joined to CSAAPT, filtered by
 * cls_Static.sBANUMB. Click handlers either show a child form once or hand off to an extract
 * method. Extract_NewStud drives Excel through COM: it writes a merged title block and a bordered
 * header at row 8, then streams student rows from CSADPT starting at row 9. All database work
 * opens its own connection from cls_Static.sConStr and disposes it at the end of the method.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;


using CS_UserControls;



using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia {
    public partial class frmReports_Rib : Form {
        DataTable DT00_ACNUMBs;
        /// <summary>
        /// Lookup rows filled by the first load query (codes limited to the IN list); each row also
        /// becomes an item in comb_NamesResults_01_09_B.
        /// </summary>
        DataTable DT_AANUMBs_01_09_B;
        /// <summary>
        /// Lookup rows filled by the second, unfiltered load query; each row becomes an item in
        /// combADGEND01.
        /// </summary>
        DataTable DT_AANUMBs02;
        /// <summary>
        /// Lookup table built in memory from the fixed code/label arrays, with a blank first row,
        /// using columns F00 (label), F01 (code) and F02 (sort position).
        /// </summary>
        DataTable DT_AANUMBs_LawayehTarshih;

        frmWait fWait;
        /// <summary>
        /// Shared scratch row reused each time a row is added to DT_AANUMBs_LawayehTarshih.
        /// </summary>
        DataRow dr;

        Ribbon Ribbon_CS;
        RibbonTab ribTab00;
        RibbonPanel ribPnl00;
        RibbonPanel ribPnlRegistrations;
        RibbonButton butPhones;
        CustomTabControl tabForm;
        RibbonButton but_Registrations;
        RibbonPanel ribbonPanel3;
        RibbonButton butForeigners;
        RibbonPanel ribbonPanel4;
        RibbonButton butNewStud_CS;
        RibbonTab ribTab01;
        RibbonPanel ribpan;
        RibbonButton butNewStud01;
        RibbonPanel ribbonPanel5;
        RibbonButton butStatGend00;
        RibbonPanel ribbonPanel1;
        RibbonButton butNations00;
        RibbonPanel ribbonPanel6;
        /// <summary>
        /// Dropdown items are added at load time, one per entry of the fixed code array, with the
        /// label as Text and the code as Value.
        /// </summary>
        RibbonComboBox combAANUMBs_LawayehTarshih;
        RibbonButton ribbonButton1;
        RibbonButton ribbonButton8;
        RibbonPanel ribPnlNamesResults;
        RibbonButton btn_NamesResults_01_09_B;
        /// <summary>
        /// Dropdown items come from DT_AANUMBs_01_09_B at load: Text is the F02 name column and
        /// Value is the F01 code.
        /// </summary>
        RibbonComboBox comb_NamesResults_01_09_B;
        RibbonPanel ribPnlNamesResults_PH_PS;
        RibbonButton btn_NamesResults_PH_PS;
        RibbonButton btn_NamesResults_PS;
        RibbonButton btn_NamesResults_PH;
        RibbonPanel ribbonPanel9;
        RibbonTab ribTab02;
        RibbonPanel ribPnlPayments;
        RibbonButton butPayments;
        RibbonTab ribTab03;
        RibbonPanel ribbonPanel2;
        RibbonButton butFeesCollection;
        RibbonPanel ribbonPanel7;
        RibbonButton butADGEND;
        /// <summary>
        /// Dropdown items come from DT_AANUMBs02 at load, with the same Text/Value mapping as
        /// comb_NamesResults_01_09_B.
        /// </summary>
        RibbonComboBox combADGEND01;
        RibbonPanel ribPnlSMS;
        RibbonButton butSMS;
        RibbonPanel ribbonPanel8;
        RibbonButton butStudentList_Fail;
        RibbonPanel ribbonPanel10;
        RibbonButton butReportsIfadat;
        RibbonPanel ribbonPanel11;
        RibbonButton butWaredList02;
        IContainer components = null;

        #region Constructors ...
        public frmReports_Rib() {
            InitializeComponent();

            // Runs after InitializeComponent, so the ribbon fields are already created when it
            // runs.
            Initialise_MyControls();

            //Make the Tab control Invisible, at start ...
            tabForm.Visible = false;
        }
        #endregion

        #region Event_Loader ...
        private void frmReports_V2_Load(object sender, EventArgs e) {

            // Parallel arrays: index i pairs a code in sAANUMBs with its label in sLegThign. The
            // loop bound comes from sAANUMBs, so sLegThign must be at least as long.
            string[] sAANUMBs = new string[5] { "SV", "SG", "LH", "SE", "09" };
            string[] sLegThign = new string[5] { "حياة", "عامة", "انسانيات", "اقنصاد", "متوسطة" };
            
            DT00_ACNUMBs = new DataTable();
            
            #region DT_AANUMBs_LawayehTarshih ...
            DT_AANUMBs_LawayehTarshih = new DataTable();
            DT_AANUMBs_LawayehTarshih.Columns.Add("F00");   //Name
            DT_AANUMBs_LawayehTarshih.Columns.Add("F01");   //AANUMB
            DT_AANUMBs_LawayehTarshih.Columns.Add("F02");   //Sort
            
            //Empty Row ...
            dr = DT_AANUMBs_LawayehTarshih.NewRow();
            // Blank first row, so the table starts with an empty entry ahead of the five real
            // ones; its sort value is "" rather than a number.
            dr["F00"] = dr["F01"] = dr["F02"] = "";
            DT_AANUMBs_LawayehTarshih.Rows.Add(dr);
            
            for (int i = 0; i <= sAANUMBs.GetUpperBound(0); i++) {
                string sAANUMB = sAANUMBs[i];
                string sName = sLegThign[i];

                dr = DT_AANUMBs_LawayehTarshih.NewRow();
                dr["F00"]       = sLegThign[i];
                dr["F01"]       = sAANUMBs[i];              //= AANUMB
                // Sort values run "1" to "5" in array order; for example, index 2 ("LH") gets "3".
                dr["F02"]       = (i + 1).ToString();       //Sort
                DT_AANUMBs_LawayehTarshih.Rows.Add(dr);
                
                RibbonButton ribButton = new RibbonButton();
                ribButton.Text = sLegThign[i];
                ribButton.Value = sAANUMBs[i];
                combAANUMBs_LawayehTarshih.DropDownItems.Add(ribButton);
            }
            #endregion
            
            SqlConnection _SqlConnection = new SqlConnection(cls_Static.sConStr);
                _SqlConnection.Open();
            SqlCommand _SqlCommand = _SqlConnection.CreateCommand();
            // One parameter on one command object serves both queries below, because only
            // CommandText changes between them. A null sBANUMB is sent as an empty string, which
            // matches no branch unless such a value exists in the data.
            _SqlCommand.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            SqlDataAdapter _SqlDataAdapter = new SqlDataAdapter(_SqlCommand);
            String sSqlCmd;
            
            // DENSE_RANK over AAPRIO numbers the grades without gaps, e.g. priorities 10, 20, 20,
            // 30 give 1, 2, 2, 3. F00 becomes " 1 - name". AAPRIO has to be in the select list
            // because SQL Server requires ORDER BY columns to appear in a SELECT DISTINCT.
            // DISTINCT collapses repeated CSACPT rows for the same code. The LEFT JOIN keeps codes
            // with no CSAAPT row, whose name columns then come back NULL.
            sSqlCmd = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO,'' " +
                            "FROM CSACPT " +
                            "LEFT JOIN CSAAPT " +
                            "ON ACBANB=AABANB " +
                            "AND ACAANB=AANUMB " +
                            "WHERE ACBANB=@BANUMB " +
                            "AND ACAANB IN('01','02','03','04','05','06','07','08','09','SB') " +
                            "ORDER BY AAPRIO";

            _SqlCommand.CommandText = sSqlCmd;
            _SqlDataAdapter.SelectCommand = _SqlCommand;

            DT_AANUMBs_01_09_B = new DataTable();
            _SqlDataAdapter.Fill(DT_AANUMBs_01_09_B);

            // Only F02 and F01 feed the buttons; F00 and AAPRIO stay in the table unused here.
            for (int iCount = 0; iCount < DT_AANUMBs_01_09_B.Rows.Count; iCount++) {
                RibbonButton ribButton_01_09_B = new RibbonButton();
                ribButton_01_09_B.Text = DT_AANUMBs_01_09_B.Rows[iCount]["F02"].ToString();
                ribButton_01_09_B.Value = DT_AANUMBs_01_09_B.Rows[iCount]["F01"].ToString();

                comb_NamesResults_01_09_B.DropDownItems.Add(ribButton_01_09_B);
            }
            
            // Same projection as the first query but without the IN filter, so every code for the
            // branch is listed.
            sSqlCmd = "SELECT DISTINCT ' '+LTRIM(STR(DENSE_RANK() OVER (ORDER BY AAPRIO)))+' - '+RTRIM(AANAMA) AS F00,RTRIM(ACAANB) AS F01,RTRIM(AANAMA) AS F02,AAPRIO,'' " +
                            "FROM CSACPT " +
                            "LEFT JOIN CSAAPT " +
                            "ON ACBANB=AABANB " +
                            "AND ACAANB=AANUMB " +
                            "WHERE ACBANB=@BANUMB " +
                            "ORDER BY AAPRIO";

            _SqlCommand.CommandText = sSqlCmd;
            _SqlDataAdapter.SelectCommand = _SqlCommand;

            DT_AANUMBs02 = new DataTable();
            _SqlDataAdapter.Fill(DT_AANUMBs02);

            for (int iCount = 0; iCount < DT_AANUMBs02.Rows.Count; iCount++) {
                RibbonButton ribButton_AANUMB = new RibbonButton();
                ribButton_AANUMB.Text = DT_AANUMBs02.Rows[iCount]["F02"].ToString();
                ribButton_AANUMB.Value = DT_AANUMBs02.Rows[iCount]["F01"].ToString();
                combADGEND01.DropDownItems.Add(ribButton_AANUMB);
            }

            // Disposes in reverse order of creation; disposing the connection also closes it.
            _SqlDataAdapter.Dispose();
            _SqlCommand.Dispose();
            _SqlConnection.Dispose();
        }
        #endregion

        #region Event_Click ...
        /// <summary>
        /// Shows the phone-list form once. Application.OpenForms is searched by the form's Name, so
        /// if a form named frmStudentsTel is already open, the click does nothing, not even bring
        /// it to the front.
        /// </summary>
        private void butPhones_Click(object sender, EventArgs e) {
            Form fStudentsTel;

            fStudentsTel = Application.OpenForms["frmStudentsTel"];

            if (fStudentsTel == null) {
                //Personal Details
                fStudentsTel = new frmStudentsTel();
                // Setting MdiParent requires this form to be an MDI container, or WinForms throws.
                // Border removal plus DockStyle.Fill makes the child fill the parent's client
                // area.
                fStudentsTel.MdiParent = this;
                fStudentsTel.FormBorderStyle = FormBorderStyle.None;
                fStudentsTel.Dock = DockStyle.Fill;

                fStudentsTel.Show();
            }
        }

        /// <summary>
        /// Same show-once pattern as butPhones_Click, keyed on the form Name
        /// frmStudentsRegistrations.
        /// </summary>
        private void but_Registrations_Click(object sender, EventArgs e) {
            Form frmStudentsRegistrations;

            frmStudentsRegistrations = Application.OpenForms["frmStudentsRegistrations"];

            if (frmStudentsRegistrations == null) {
                //Personal Details
                frmStudentsRegistrations = new frmStudentsRegistrations();
                frmStudentsRegistrations.MdiParent = this;
                frmStudentsRegistrations.FormBorderStyle = FormBorderStyle.None;
                frmStudentsRegistrations.Dock = DockStyle.Fill;

                frmStudentsRegistrations.Show();
            }
        }
        #endregion

        #region Event_New_Student ...
        private void butNewStud_Click(object sender, EventArgs e) {
            Extract_NewStud();
        }
        /// <summary>
        /// Builds the new-student sheet in a visible Excel instance, so the user watches it fill.
        /// Rows 1-3 and 5 form a merged title block, row 7 a wrapped description, and row 8 the
        /// column headers. Data starts at row 9.
        /// </summary>
        private void Extract_NewStud() {
            //Excel Application  ...
            Excel.Application excel = new Excel.ApplicationClass();
            excel.Visible = true;

            // Type.Missing adds a workbook from the default template; Sheets is 1-based, so [1] is
            // its first sheet.
            Excel.Workbook excelWorkbook = excel.Workbooks.Add(Type.Missing);
            Excel.Worksheet excelSheet = (Excel.Worksheet)excelWorkbook.Sheets[1];
            // Right-to-left layout, so column 1 shows at the right edge to suit the Arabic text.
            excelSheet.DisplayRightToLeft = true;

            Excel.Range excelCell;
            
            excelCell = excelSheet.get_Range(excelSheet.Cells[1, 1], excelSheet.Cells[1, 5]);
                excelCell.MergeCells = true;
                excelCell.Font.Size = 16;
                excelCell.Font.Bold = true;
                excelCell.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                // On a merged range, set_Item(1, 1) writes into the top-left cell, which is the
                // one the merge displays.
                excelCell.set_Item(1, 1, "الجمهورية اللبنانية");
            excelCell = excelSheet.get_Range(excelSheet.Cells[2, 1], excelSheet.Cells[2, 5]);
                excelCell.MergeCells = true;
                excelCell.Font.Size = 16;
                excelCell.Font.Bold = true;
                excelCell.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                excelCell.set_Item(1, 1, "وزارة التربية والتعليم العالي");
            excelCell = excelSheet.get_Range(excelSheet.Cells[3, 1], excelSheet.Cells[3, 5]);
                excelCell.MergeCells = true;
                excelCell.Font.Size = 16;
                excelCell.Font.Bold = true;
                excelCell.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                excelCell.set_Item(1, 1, "المنطقة التربوية في " + cls_Static.sEducationalZone);
            excelCell = excelSheet.get_Range(excelSheet.Cells[5, 1], excelSheet.Cells[5, 5]);
                excelCell.MergeCells = true;
                string sSchoolName = "اسم المدرسة " + cls_Static.sSchool_Name;
            excelCell.set_Item(1, 1, sSchoolName);
            // Row 5 is split: columns 1-5 hold the school name and columns 6-7 the school year.
            excelCell = excelSheet.get_Range(excelSheet.Cells[5, 6], excelSheet.Cells[5, 7]);
                excelCell.MergeCells = true;
                sSchoolName = "العام الدراسي " + cls_Static.sSchool_Year;
            excelCell.set_Item(1, 1, sSchoolName);
            excelCell = excelSheet.get_Range(excelSheet.Cells[7, 1], excelSheet.Cells[7, 7]);
                excelCell.MergeCells = true;
                excelCell.WrapText = true;
                string sStudName = "بيان بالافادات المدرسية العائدة للتلاميذ الجدد الذين تسجلوا في المدرسة للعام الدراسي ";
                            sStudName += cls_Static.sSchool_Year + " والمحفوظوة لدينا لحين طلب ومراجعة المراجع المختصة";
            excelCell.set_Item(1, 1, sStudName);
            excelCell = (Excel.Range)excelSheet.Cells[8, 1];
                excelCell.ColumnWidth = 5;
                excelCell.set_Item(1, 1, "الرقم المتسلسل");
            excelCell = (Excel.Range)excelSheet.Cells[8, 2];
                excelCell.ColumnWidth = 25;
                excelCell.set_Item(1, 1, "اسم التلميذ");
            excelCell = (Excel.Range)excelSheet.Cells[8, 3];
                excelCell.set_Item(1, 1, "الصف");
            excelCell = (Excel.Range)excelSheet.Cells[8, 4];
                excelCell.set_Item(1, 1, "العام الدراسي");
            excelCell = (Excel.Range)excelSheet.Cells[8, 5];
                excelCell.ColumnWidth = 25;
                excelCell.set_Item(1, 1, "اسم المدرسة السابقة");
            excelCell = (Excel.Range)excelSheet.Cells[8, 6];
                excelCell.set_Item(1, 1, "النتيجة");
            excelCell = (Excel.Range)excelSheet.Cells[8, 7];
                excelCell.set_Item(1, 1, "ملاحظات");
            // Header row 8 gets outer edges and inner vertical lines only; horizontal inner lines
            // are added to the data block later.
            excelCell = excelSheet.get_Range(excelSheet.Cells[8, 1], excelSheet.Cells[8, 7]);
                excelCell.WrapText = true;
                excelCell.Font.Bold = true;
                excelCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                excelCell.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            excelCell.Borders[(Excel.XlBordersIndex.xlEdgeTop)].LineStyle = Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[(Excel.XlBordersIndex.xlEdgeRight)].LineStyle = Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[(Excel.XlBordersIndex.xlEdgeBottom)].LineStyle = Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[(Excel.XlBordersIndex.xlEdgeLeft)].LineStyle = Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[(Excel.XlBordersIndex.xlInsideVertical)].LineStyle = Excel.XlLineStyle.xlContinuous;

            SqlConnection _SqlConnection = new SqlConnection(cls_Static.sConStr);
            _SqlConnection.Open();
            SqlCommand _SqlCommand = _SqlConnection.CreateCommand();
                // Selects students of the current branch flagged as new (ADNEWB='Y') and not
                // flagged quit (ADQUIT<>'Y'). A NULL in either flag column fails that comparison
                // and drops the row. Rows are sorted by grade priority, then ADABNB, then the name
                // parts.
                String sSqlCmd = "SELECT ADNAME,ADFATH,ADLAST,ADBLNM,ADLRES,AANAMA,ADBLNM " +
                                "FROM CSADPT " +
                                "LEFT JOIN CSAAPT " +
                                "ON ADBANB=AABANB " +
                                "AND ADAANB=AANUMB " +
                                "WHERE ADBANB=@BANUMB " +
                                "AND ADNEWB='Y' " +
                                "AND ADQUIT<>'Y' " +
                                "ORDER BY AAPRIO,ADABNB,ADNAME,ADFATH,ADLAST";
            _SqlCommand.CommandText = sSqlCmd;
            _SqlCommand.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");

            String sStudFather, sStudLast, sStudFullName;
            SqlDataReader _SqlDataReader = _SqlCommand.ExecuteReader();
            // iExtractRow starts on the header row and is incremented before each write, so the
            // first student lands on row 9. iExtractRow1 stores that first data row for the final
            // formatting pass.
            int iExtractRow = 8;
            int iExtractRow1 = iExtractRow + 1;
            int iCount = 0;
            while (_SqlDataReader.Read()) {
                // The full name starts from ADNAME; father and last names are appended only when
                // non-empty after trimming.
                sStudFullName = _SqlDataReader.GetValue(_SqlDataReader.GetOrdinal("ADNAME")).ToString().Trim();
                sStudFather = _SqlDataReader.GetValue(_SqlDataReader.GetOrdinal("ADFATH")).ToString().Trim();
                if (sStudFather.Length > 0) sStudFullName += " " + sStudFather + " ";
                sStudLast = _SqlDataReader.GetValue(_SqlDataReader.GetOrdinal("ADLAST")).ToString().Trim();
                if (sStudLast.Length > 0) sStudFullName += " " + sStudLast + " ";

                iExtractRow++;
                iCount++;
                excelCell = (Excel.Range)excelSheet.Cells[iExtractRow, 1];
                excelCell.Select();
                excelCell.set_Item(1, 1, iCount.ToString());
                excelCell = (Excel.Range)excelSheet.Cells[iExtractRow, 2];
                excelCell.set_Item(1, 1, sStudFullName);
                // sStudLast is reused here as a scratch string for the grade name (AANAMA) and
                // later for the result (ADLRES).
                sStudLast = _SqlDataReader.GetValue(_SqlDataReader.GetOrdinal("AANAMA")).ToString().Trim();
                excelCell = (Excel.Range)excelSheet.Cells[iExtractRow, 3];
                excelCell.WrapText = true;
                excelCell.set_Item(1, 1, sStudLast);
                excelCell = (Excel.Range)excelSheet.Cells[iExtractRow, 4];
                // The year column always shows the current school year from cls_Static, not a
                // value from the row.
                excelCell.set_Item(1, 1, cls_Static.sSchool_Year);
                String sOldSchoolName = _SqlDataReader.GetValue(_SqlDataReader.GetOrdinal("ADBLNM")).ToString().Trim();
                excelCell = (Excel.Range)excelSheet.Cells[iExtractRow, 5];
                excelCell.set_Item(1, 1, sOldSchoolName);
                sStudLast = _SqlDataReader.GetValue(_SqlDataReader.GetOrdinal("ADLRES")).ToString().Trim();
                excelCell = (Excel.Range)excelSheet.Cells[iExtractRow, 6];
                excelCell.set_Item(1, 1, sStudLast);
            }
            // The reader must be closed before the connection goes away; all readers and
            // connections are released before the remaining Excel formatting.
            _SqlDataReader.Close();
            _SqlDataReader.Dispose();
            _SqlCommand.Dispose();
            _SqlConnection.Dispose();

            // Formats rows 9 through the last written row. With no students, iExtractRow stays 8,
            // so the corners are row 9 and row 8, and Excel treats that as the rectangle covering
            // rows 8-9.
            excelCell = excelSheet.get_Range(excelSheet.Cells[iExtractRow1, 1], excelSheet.Cells[iExtractRow, 7]);
            excelCell.Font.Bold = true;
            excelCell.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            excelCell.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            excelCell.Borders[(Excel.XlBordersIndex.xlEdgeTop)].LineStyle = Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[(Excel.XlBordersIndex.xlEdgeRight)].LineStyle = Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[(Excel.XlBordersIndex.xlEdgeBottom)].LineStyle = Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[(Excel.XlBordersIndex.xlEdgeLeft)].LineStyle = Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[(Excel.XlBordersIndex.xlInsideVertical)].LineStyle = Excel.XlLineStyle.xlContinuous;
            excelCell.Borders[(Excel.XlBordersIndex.xlInsideHorizontal)].LineStyle = Excel.XlLineStyle.xlContinuous;

            // Selecting A1 moves the visible selection back to the top of the sheet after the
            // per-row Select calls during the fill.
            excelCell = (Excel.Range)excelSheet.Cells[1, 1];
            excelCell.Select();
        }

        /// <summary>
        /// The click only forwards to Extract_Foreigns, which does the export.
        /// </summary>
        private void butForeigners_Click(object sender, EventArgs e) {
            Extract_Foreigns();
        }
        #endregion
    }
}
