/*
 * Loads the classes and sections for the current cls_Static selection into a checked list, then
 * writes pupil rows from the database into a new, visible Excel workbook. The string given to the
 * constructor sets the mode: "SMS" exports names and cleaned mobile numbers, and "Guardian"
 * exports guardian and contact columns. After the form loads, the user ticks entries and clicks
 * the button wired to butOK00_Click, which calls one extract method. Each extract method opens its
 * own connection and its own Excel instance, reads the ticked entries, and writes a header row at
 * row 1 with data from row 2. sMobile_Filter cleans each mobile number, and cells it cannot verify
 * get a khaki fill.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmSMS : Form
    {
        /// <summary>
        /// Mode chosen by the caller; butOK00_Click compares it with "SMS" and "Guardian", and any
        /// other value makes that button do nothing.
        /// </summary>
        string sType;

        /// <summary>
        /// InitializeComponent must run first because it creates chkALL00, which the next lines
        /// hide when the mode is empty.
        /// </summary>
        public frmSMS(string psType)
        {
            InitializeComponent();

            sType = psType;
            if (sType == "") chkALL00.Visible = false;
        }
        /// <summary>
        /// Fills chklstAANUMBs from the database, with the query filtered by the branch and code
        /// held in cls_Static.
        /// </summary>
        private void frmSMS_Load(object sender, EventArgs e)
        {
            picLogo.BackgroundImage = global::BelvaVia.Properties.Resources.LORRATEC_One_48x48_WBack;

            SqlConnection saConCS = new SqlConnection(cls_Static.sConStr);
            saConCS.Open();

            SqlCommand saCmdCS = saConCS.CreateCommand();
            // F01 joins AANUMB and ABNUMB into one string, and the extract methods later split it
            // back into two 2-character halves. The LEFT JOINs keep CSACPT rows that have no
            // match, and those rows then have a NULL F01.
            string saCmdTxt = "SELECT RTRIM(AANMAS)+'  شعبة '+ABNAME AS F00,AANUMB+ABNUMB AS F01,AAPRIO,ABNUMB FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND CSACPT.ACAANB=CSAAPT.AANUMB LEFT JOIN CSABPT ON ACBANB=ABBANB AND CSACPT.ACABNB=CSABPT.ABNUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE ORDER BY AAPRIO+ABNUMB";
            saCmdCS.CommandText = saCmdTxt;
            // A null static value is sent as an empty string instead of NULL, so the query simply
            // matches no rows.
            saCmdCS.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            saCmdCS.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataAdapter saAdpCS = new SqlDataAdapter(saCmdCS);
            DataTable saTblCS = new DataTable();
            saAdpCS.Fill(saTblCS);
            // Binding the DataTable makes each item a DataRowView, which is what the extract loops
            // cast CheckedItems to. DisplayMember and ValueMember are also read back there as
            // column names.
            chklstAANUMBs.DataSource = saTblCS;
            chklstAANUMBs.DisplayMember = "F00";
            chklstAANUMBs.ValueMember = "F01";

            // These objects are released explicitly because no using blocks are used; the
            // DataTable stays alive as the list's data source.
            saAdpCS.Dispose();
            saCmdCS.Dispose();
            saConCS.Dispose();
        }
        /// <summary>
        /// Ticks or unticks every list entry to match chkALL00. Only entries whose state differs
        /// are changed, so an entry already in the right state is not set again.
        /// </summary>
        private void chkALL00_CheckedChanged(object sender, EventArgs e)
        {
            int i;

            if (chkALL00.Checked)
            {
                for (i = 0; i < chklstAANUMBs.Items.Count; i++)
                    if (!chklstAANUMBs.GetItemChecked(i))
                        chklstAANUMBs.SetItemChecked(i, true);
            }
            else
            {
                for (i = 0; i < chklstAANUMBs.Items.Count; i++)
                    if (chklstAANUMBs.GetItemChecked(i))
                        chklstAANUMBs.SetItemChecked(i, false);
            }
        }
        /// <summary>
        /// Cancel only closes the form; no Excel work is started from here.
        /// </summary>
        private void butCancel00_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Cleans a raw phone field into digits and sets pbVerify only when the number matches a
        /// recognised mobile pattern. The result is always the digit string, possibly changed, and
        /// never null on these paths. It is empty when the input had no digits, and a number that
        /// fits no pattern is returned unchanged with pbVerify still false. Both callers pass a
        /// trimmed ToString(), so psCAMOBI is never null there.
        /// </summary>
        public string sMobile_Filter(string psCAMOBI, ref bool pbVerify)
        {
            //this filter returns mobile number or null if the value couldn't be a mobile number

            pbVerify = false;

            // Keeps only digit characters, so spaces, dashes, brackets and a leading plus all
            // disappear. For example "+961 3-123 456" becomes "9613123456".
            string saMobi = new string(psCAMOBI.Where(x => char.IsDigit(x)).ToArray());
            // The empty string is returned with pbVerify false; the callers then write an empty
            // cell with a khaki fill.
            if (saMobi.Length == 0) return saMobi; //empty

            // A number of up to 8 digits is treated as local and gets "961" in front. For example
            // "03123456" becomes "96103123456" (11 digits), and "3123456" becomes "9613123456" (10
            // digits).
            if (saMobi.Length <= 8) saMobi = "961" + saMobi;

            // An 11-digit value has a two-digit prefix at index 3. For example "96170123456" gives
            // "70".
            if (saMobi.Length == 11)
            {
                // The prefix is searched for in a comma-separated list. Because each pair in the
                // list is separated by commas, only an exact two-digit entry can match.
                if ("03,70,71,76,78,79,81,86".IndexOf(saMobi.Substring(3, 2)) >= 0)
                    pbVerify = true; //the prefix is reliable for verification
                // Removes the zero at index 3 after a "96103" start. For example "96103123456"
                // becomes "9613123456", which also fits the 10-digit pattern below.
                if (saMobi.StartsWith("96103"))
                    saMobi = saMobi.Substring(0, 3) + saMobi.Substring(4);
            }
            else if (saMobi.Length == 10)
            {
                // A 10-digit value counts as verified only when it starts "9613". Any other
                // 10-digit number, and every length other than 10 or 11, keeps pbVerify false.
                if (saMobi.StartsWith("9613"))
                    pbVerify = true;
            }
            return saMobi;
        }
        /// <summary>
        /// Sends the click to one extract method based on sType. Only SMS mode looks at
        /// chkSchoolALL00.
        /// </summary>
        private void butOK00_Click(object sender, EventArgs e)
        {
            if (sType == "SMS")
            {
                if (chkSchoolALL00.Checked)
                    Extract_SMS_PrintAll();
                else
                {
                    // With nothing ticked and the all-classes box clear, nothing happens and Excel
                    // is never started.
                    if (chklstAANUMBs.CheckedItems.Count == 0) return;
                    Extract_SMS(); 
                }
            }
            else if (sType == "Guardian")
            {
                // Guardian mode does not check for ticked entries, so with none ticked Excel still
                // opens with a fresh workbook that gets no data.
                Extract_Guardians();
            }
        }
        /// <summary>
        /// Builds one worksheet per ticked class, listing each pupil's full name and cleaned mobile
        /// number with the pupil count in the header area. Rows come from CSADPT filtered by
        /// branch, code, class and section, exclude ADQUIT 'Y', and are ordered by ADCNUM.
        /// </summary>
        private void Extract_SMS()
        {
            SqlConnection saCon = new SqlConnection(cls_Static.sConStr);
            saCon.Open();

            SqlCommand saCmdCmp = saCon.CreateCommand();
            SqlDataReader saDR = null;

            Excel.Application saApp = new Excel.Application();
            saApp.Visible = true;
            Excel.Workbook saWrkBook = saApp.Workbooks.Add(Type.Missing);

            string saAANUMB, saABNUMB, saSQL;
            string saData, saAANMAS, saMobile;
            bool bVerify;

            Excel.Worksheet saWrkSheet = null;
            Excel.Range saRng;

            // iSto counts the sheets used so far. iWS is the last row written on the current
            // sheet, and J holds first the value length and then the first data row.
            int iSto = 0, iWS = 0;
            int J;

            foreach (DataRowView dr in chklstAANUMBs.CheckedItems)
            {
                // A value whose trimmed length is not exactly 4 is skipped with no sheet. This
                // includes NULL F01 values, which turn into "" through DBNull.ToString().
                J = dr[chklstAANUMBs.ValueMember].ToString().Trim().Length;
                if (J == 4)
                {
                    // A value of "0102" splits into class "01" and section "02".
                    saAANUMB = dr[chklstAANUMBs.ValueMember].ToString().Trim().Substring(0, 2);
                    saABNUMB = dr[chklstAANUMBs.ValueMember].ToString().Trim().Substring(2, 2);
                    iSto++;
                    // The new workbook's existing sheets are reused first, and new ones are added
                    // after the last sheet only once those run out.
                    if (iSto <= saWrkBook.Sheets.Count)
                        saWrkSheet = (Excel.Worksheet)saWrkBook.Sheets[iSto];
                    else
                        saWrkSheet = (Excel.Worksheet)saWrkBook.Sheets.Add(Type.Missing, saWrkBook.Sheets[saWrkBook.Sheets.Count], Type.Missing, Type.Missing);
                    saAANMAS = dr[chklstAANUMBs.DisplayMember].ToString().Trim();
                    // Excel rejects a sheet name that is already used in the workbook or is longer
                    // than 31 characters, so such a label raises a COM error here.
                    saWrkSheet.Name = saAANMAS;
                    saWrkSheet.Select(Type.Missing);
                    saWrkSheet.DisplayRightToLeft = true;

                    // Row 1 holds the headers in columns 1–3. Column 4 is set to width 0.5 and
                    // left empty.
                    iWS = 1;
                    saRng = (Excel.Range)saWrkSheet.Cells[iWS, 1];
                    saRng.ColumnWidth = 30; saRng.Value2 = "الاسم";
                    saRng = (Excel.Range)saWrkSheet.Cells[iWS, 2];
                    saRng.ColumnWidth = 25; saRng.Value2 = "رقم الخليوي";
                    saRng = (Excel.Range)saWrkSheet.Cells[iWS, 3];
                    saRng.ColumnWidth = 25; saRng.Value2 = "عدد التلاميذ";
                    saRng = (Excel.Range)saWrkSheet.Cells[iWS, 4];
                    saRng.ColumnWidth = 0.5;

                    // Bold, centred headers with outer and inner vertical borders across columns 1
                    // to 3.
                    saRng = saWrkSheet.get_Range(saWrkSheet.Cells[iWS, 1], saWrkSheet.Cells[iWS, 3]);
                    saRng.Font.Size = 14;
                    saRng.Font.Bold = true;
                    saRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

                    saSQL = "SELECT ADNAME,ADFATH,ADLAST,ADDEAD FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADCNUM";
                    saCmdCmp.CommandText = saSQL;
                    // The same command object is reused for every class, so the previous
                    // parameters must be cleared before adding new ones or the names would clash.
                    saCmdCmp.Parameters.Clear();
                    saCmdCmp.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                    saCmdCmp.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                    saCmdCmp.Parameters.AddWithValue("@AANUMB", saAANUMB);
                    saCmdCmp.Parameters.AddWithValue("@ABNUMB", saABNUMB);
                    // Only one reader can be open on this connection at a time, which is why saDR
                    // is closed before the next class runs its query.
                    saDR = saCmdCmp.ExecuteReader();
                    // J marks row 2 as the first data row; iWS then grows by one for each pupil
                    // read.
                    J = iWS + 1;
                    while (saDR.Read())
                    {
                        iWS++;
                        saRng = (Excel.Range)saWrkSheet.Cells[iWS, 1];
                        saRng.Select();
                        saData = saDR.GetValue(saDR.GetOrdinal("ADNAME")).ToString().Trim();
                        saAANMAS = saDR.GetValue(saDR.GetOrdinal("ADFATH")).ToString().Trim();
                        if (saAANMAS.Length > 0) saData = saData + " " + saAANMAS;
                        saAANMAS = saDR.GetValue(saDR.GetOrdinal("ADLAST")).ToString().Trim();
                        if (saAANMAS.Length > 0) saData = saData + " " + saAANMAS;
                        saRng.Value2 = saData;

                        saAANMAS = saDR.GetValue(saDR.GetOrdinal("ADDEAD")).ToString().Trim();
                        bVerify = false;
                        // bVerify is reset before each call because sMobile_Filter sets it through
                        // ref.
                        saMobile = sMobile_Filter(saAANMAS, ref bVerify);
                        saRng = (Excel.Range)saWrkSheet.Cells[iWS, 2];
                        // An unverified number keeps its cleaned digits but is shaded khaki so it
                        // stands out.
                        if (!bVerify) saRng.Interior.Color = Color.Khaki;
                        saRng.Value2 = saMobile;
                    }
                    saDR.Close();
                    // Borders and font cover rows J to iWS in columns 1 and 2. With no pupils, iWS
                    // stays 1, so Excel's range from row 2 to row 1 covers rows 1–2 instead.
                    saRng = saWrkSheet.get_Range(saWrkSheet.Cells[J, 1], saWrkSheet.Cells[iWS, 2]);
                    saRng.Font.Size = 14;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng = saWrkSheet.get_Range(saWrkSheet.Cells[J, 2], saWrkSheet.Cells[iWS, 2]);
                    saRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                    saRng.IndentLevel = 2;
                    // The pupil count goes in column 3 of row 2 and is iWS - 1. For example, 25
                    // pupils leave iWS at 26 and write 25; with no pupils it writes 0.
                    saRng = (Excel.Range)saWrkSheet.Cells[2, 3];
                    saRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    saRng.Font.Size = 14;
                    saRng.Value2 = iWS - 1;
                    saRng = (Excel.Range)saWrkSheet.Cells[2, 1];
                    saRng.Select();
                }
            }
            // saDR is null only when no entry passed the length check, since it is set solely by
            // ExecuteReader.
            if (saDR != null) saDR.Dispose();
            saCmdCmp.Dispose();
            saCon.Dispose();
            // Finishes with the first sheet active and row 2 selected; the workbook stays open in
            // the visible Excel window.
            saWrkSheet = (Excel.Worksheet)saWrkBook.Sheets[1];
            saWrkSheet.Select(Type.Missing);
            saRng = (Excel.Range)saWrkSheet.Cells[2, 1];
            saRng.Select();
        }
        private void Extract_SMS_PrintAll()
        {
            SqlConnection saCon = new SqlConnection(cls_Static.sConStr);
            saCon.Open();

            SqlCommand saCmdCmp = saCon.CreateCommand();
            SqlDataReader saDR = null;

            Excel.Application saApp = new Excel.Application();
            saApp.Visible = true;
            Excel.Workbook saWrkBook = saApp.Workbooks.Add(Type.Missing);

            Excel.Worksheet saWrkSheet = null;
            // With every argument missing, Sheets.Add inserts the new sheet before the active one,
            // so it becomes sheet 1 and is the sheet re-selected at the end.
            saWrkSheet = (Excel.Worksheet)saWrkBook.Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            saWrkSheet.Name = "جميع الصفوف";
            saWrkSheet.Select(Type.Missing);
            saWrkSheet.DisplayRightToLeft = true;
            saWrkSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            saWrkSheet.PageSetup.TopMargin = saApp.InchesToPoints(0.15);
            saWrkSheet.PageSetup.BottomMargin = saApp.InchesToPoints(0.15);
            saWrkSheet.PageSetup.LeftMargin = saApp.InchesToPoints(0.11);
            saWrkSheet.PageSetup.RightMargin = saApp.InchesToPoints(0.11);
            saWrkSheet.PageSetup.HeaderMargin = saApp.InchesToPoints(0.11);

            string saAANMAS, saSQL;
            string saData, saMobile;
            bool bVerify;

            Excel.Range saRng;

            int iWS = 0;
            int J;

            // There are four header columns here, with the class label in column 3 and the count
            // in column 4; column 5 is set to width 0.5.
            iWS = 1;
            saRng = (Excel.Range)saWrkSheet.Cells[iWS, 1];
            saRng.ColumnWidth = 30; saRng.Value2 = "الاسم";
            saRng = (Excel.Range)saWrkSheet.Cells[iWS, 2];
            saRng.ColumnWidth = 25; saRng.Value2 = "رقم الخليوي";
            saRng = (Excel.Range)saWrkSheet.Cells[iWS, 3];
            saRng.ColumnWidth = 40.67; saRng.Value2 = "الصف والشعبة";
            saRng = (Excel.Range)saWrkSheet.Cells[iWS, 4];
            saRng.ColumnWidth = 25; saRng.Value2 = "عدد التلاميذ";
            saRng = (Excel.Range)saWrkSheet.Cells[iWS, 5];
            saRng.ColumnWidth = 0.5;

            saRng = saWrkSheet.get_Range(saWrkSheet.Cells[iWS, 1], saWrkSheet.Cells[iWS, 4]);
            saRng.Font.Size = 14;
            saRng.Font.Bold = true;
            saRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            saRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            saRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            saRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            saRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            saRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

            string saSQLc;
            // The French programme (CASYMB 'FR') gets a label without the CAAANM part. Every other code inserts CAAANM
            // between the class name and the section.
            saSQLc = "CASE WHEN CASYMB='FR' THEN RTRIM(AANMAS)+'  شعبة '+ABNAME ELSE RTRIM(AANMAS)+' - '+CAAANM+'  شعبة '+ABNAME END";
            // ADQUIT<>'Y' also leaves out rows whose ADQUIT is NULL, since that comparison is
            // never true in SQL. Under SQL Server's default concatenation, a NULL part makes the
            // whole F00 label NULL, and the cell then comes out empty.
            saSQL = "SELECT ADNAME,ADFATH,ADLAST,ADDEAD,AANAMA,ABNAME,CAAANM,"+saSQLc+" AS F00 FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB LEFT JOIN CSCAPT ON ADBANB=CABANB AND ADCACD=CACODE WHERE ADBANB=@BANUMB AND ADQUIT<>'Y' ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            saCmdCmp.CommandText = saSQL;
            saCmdCmp.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            // Only one parameter is added here, because this command is created fresh and run only
            // once.
            saDR = saCmdCmp.ExecuteReader();
            J = iWS + 1;
            while (saDR.Read())
            {
                iWS++;
                saRng = (Excel.Range)saWrkSheet.Cells[iWS, 1];
                saRng.Select();
                saData = saDR.GetValue(saDR.GetOrdinal("ADNAME")).ToString().Trim();
                saAANMAS = saDR.GetValue(saDR.GetOrdinal("ADFATH")).ToString().Trim();
                if (saAANMAS.Length > 0) saData = saData + " " + saAANMAS;
                saAANMAS = saDR.GetValue(saDR.GetOrdinal("ADLAST")).ToString().Trim();
                if (saAANMAS.Length > 0) saData = saData + " " + saAANMAS;
                saRng.Value2 = saData;

                saAANMAS = saDR.GetValue(saDR.GetOrdinal("ADDEAD")).ToString().Trim();
                bVerify = false;
                saMobile = sMobile_Filter(saAANMAS, ref bVerify);
                saRng = (Excel.Range)saWrkSheet.Cells[iWS, 2];
                if (!bVerify) saRng.Interior.Color = Color.Khaki;
                saRng.Value2 = saMobile;

                saRng = (Excel.Range)saWrkSheet.Cells[iWS, 3];
                // F00 is the CASE-built label from the query, written as plain text into column 3.
                saAANMAS = saDR.GetValue(saDR.GetOrdinal("F00")).ToString().Trim();
                saRng.Value2 = saAANMAS;
            }
            saDR.Close();
            // Data formatting stops at column 3, so the count column below the header gets no
            // borders.
            saRng = saWrkSheet.get_Range(saWrkSheet.Cells[J, 1], saWrkSheet.Cells[iWS, 3]);
            saRng.Font.Size = 14;
            saRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            saRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            saRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            saRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            saRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            saRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            saRng = saWrkSheet.get_Range(saWrkSheet.Cells[J, 2], saWrkSheet.Cells[iWS, 2]);
            saRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            saRng.IndentLevel = 2;
            // The count goes in row 2, column 4, as iWS - 1, the number of pupil rows written.
            saRng = (Excel.Range)saWrkSheet.Cells[2, 4];
            saRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            saRng.Font.Size = 14;
            saRng.Value2 = iWS - 1;
            saRng = (Excel.Range)saWrkSheet.Cells[2, 1];
            saRng.Select();

            if (saDR != null) saDR.Dispose();
            saCmdCmp.Dispose();
            saCon.Dispose();
            // Sheet 1 is the sheet added above, so this re-selects it at cell A2.
            saWrkSheet = (Excel.Worksheet)saWrkBook.Sheets[1];
            saWrkSheet.Select(Type.Missing);
            saRng = (Excel.Range)saWrkSheet.Cells[2, 1];
            saRng.Select();
        }
        /// <summary>
        /// Builds one A4 worksheet per ticked class listing the name, ADDENM, ADDEAD, ADTELE and an
        /// address, sorted by name. Slicing, sheet reuse and reader handling follow Extract_SMS,
        /// but there is no count cell and no number cleaning.
        /// </summary>
        private void Extract_Guardians()
        {
            SqlConnection saCon = new SqlConnection(cls_Static.sConStr);
            saCon.Open();

            SqlCommand saCmdCmp = saCon.CreateCommand();
            SqlDataReader saDR = null;

            Excel.Application saApp = new Excel.Application();
            saApp.Visible = true;
            Excel.Workbook saWrkBook = saApp.Workbooks.Add(Type.Missing);
            string saAANUMB, saABNUMB, saSQL;
            string saData, saAANMAS;
            Excel.Worksheet saWrkSheet = null;
            Excel.Range saRng;
            int iSto = 0, iWS = 0;

            int J;

            foreach (DataRowView dr in chklstAANUMBs.CheckedItems)
            {
                // Uses the same 4-character rule as Extract_SMS: any other length gives no sheet.
                J = dr[chklstAANUMBs.ValueMember].ToString().Trim().Length;
                if (J == 4)
                {
                    saAANUMB = dr[chklstAANUMBs.ValueMember].ToString().Trim().Substring(0, 2);
                    saABNUMB = dr[chklstAANUMBs.ValueMember].ToString().Trim().Substring(2, 2);
                    iSto++;
                    if (iSto <= saWrkBook.Sheets.Count)
                        saWrkSheet = (Excel.Worksheet)saWrkBook.Sheets[iSto];
                    else
                        saWrkSheet = (Excel.Worksheet)saWrkBook.Sheets.Add(Type.Missing, saWrkBook.Sheets[saWrkBook.Sheets.Count], Type.Missing, Type.Missing);
                    saAANMAS = dr[chklstAANUMBs.DisplayMember].ToString().Trim();
                    saWrkSheet.Name = saAANMAS;
                    saWrkSheet.Select(Type.Missing);
                    saWrkSheet.DisplayRightToLeft = true;
                    saWrkSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
                    saWrkSheet.PageSetup.LeftMargin = saApp.CentimetersToPoints(0.50);
                    saWrkSheet.PageSetup.RightMargin = saApp.CentimetersToPoints(0.50);
                    saWrkSheet.PageSetup.TopMargin = saApp.CentimetersToPoints(0.50);
                    saWrkSheet.PageSetup.BottomMargin = saApp.CentimetersToPoints(0.50);
                    // Repeats row 1 at the top of each printed page, so the headers show on every
                    // page of a long class.
                    saWrkSheet.PageSetup.PrintTitleRows = "$1:$1";

                    iWS = 1;
                    saRng = (Excel.Range)saWrkSheet.Cells[iWS, 1];
                    saRng.ColumnWidth = 25; saRng.Value2 = "الاسم الثلاثي";
                    saRng = (Excel.Range)saWrkSheet.Cells[iWS, 2];
                    saRng.ColumnWidth = 25; saRng.Value2 = "ولي الامر";
                    saRng = (Excel.Range)saWrkSheet.Cells[iWS, 3];
                    saRng.ColumnWidth = 15; saRng.Value2 = "هاتف ولي الامر";
                    saRng = (Excel.Range)saWrkSheet.Cells[iWS, 4];
                    saRng.ColumnWidth = 15; saRng.Value2 = "هاتف البيت";
                    saRng = (Excel.Range)saWrkSheet.Cells[iWS, 5];
                    saRng.ColumnWidth = 51; saRng.Value2 = "العنوان";
                    saRng = (Excel.Range)saWrkSheet.Cells[iWS, 6];
                    saRng.ColumnWidth = 0.5;

                    // The header row spans five columns at 12 points with a height of 20; column 6
                    // is set to width 0.5.
                    saRng = saWrkSheet.get_Range(saWrkSheet.Cells[iWS, 1], saWrkSheet.Cells[iWS, 5]);
                    saRng.Font.Size = 12; saRng.RowHeight = 20;
                    saRng.Font.Bold = true;
                    saRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

                    // FAdress joins ADADPR and ADADDR with a space. If either part is NULL, the
                    // join is NULL under the default setting, and the cell is left empty.
                    saSQL = "SELECT ADNAME,ADFATH,ADLAST,ADDENM,ADDEAD,ADTELE,ADADPR+' '+ADADDR AS FAdress FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANUMB AND ADABNB=@ABNUMB AND ADQUIT<>'Y' ORDER BY ADNAME+' '+ADFATH+' '+ADLAST";
                    saCmdCmp.CommandText = saSQL;
                    saCmdCmp.Parameters.Clear();
                    saCmdCmp.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                    saCmdCmp.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                    saCmdCmp.Parameters.AddWithValue("@AANUMB", saAANUMB);
                    saCmdCmp.Parameters.AddWithValue("@ABNUMB", saABNUMB);
                    saDR = saCmdCmp.ExecuteReader();
                    // The data rows start at row 2, since the header fills row 1.
                    J = iWS + 1;
                    while (saDR.Read())
                    {
                        iWS++;
                        saRng = (Excel.Range)saWrkSheet.Cells[iWS, 1];
                        saRng.Select();
                        saData = saDR.GetValue(saDR.GetOrdinal("ADNAME")).ToString().Trim();
                        saAANMAS = saDR.GetValue(saDR.GetOrdinal("ADFATH")).ToString().Trim();
                        if (saAANMAS.Length > 0) saData = saData + " " + saAANMAS;
                        saAANMAS = saDR.GetValue(saDR.GetOrdinal("ADLAST")).ToString().Trim();
                        if (saAANMAS.Length > 0) saData = saData + " " + saAANMAS;
                        saRng.Value2 = saData;

                        saAANMAS = saDR.GetValue(saDR.GetOrdinal("ADDENM")).ToString().Trim();
                        saRng = (Excel.Range)saWrkSheet.Cells[iWS, 2];
                        saRng.Value2 = saAANMAS;

                        // ADDEAD is written as read here, without the cleaning that the SMS export
                        // applies.
                        saAANMAS = saDR.GetValue(saDR.GetOrdinal("ADDEAD")).ToString().Trim();
                        saRng = (Excel.Range)saWrkSheet.Cells[iWS, 3];
                        saRng.Value2 = saAANMAS;

                        saAANMAS = saDR.GetValue(saDR.GetOrdinal("ADTELE")).ToString().Trim();
                        saRng = (Excel.Range)saWrkSheet.Cells[iWS, 4];
                        saRng.Value2 = saAANMAS;

                        saAANMAS = saDR.GetValue(saDR.GetOrdinal("FAdress")).ToString().Trim();
                        saRng = (Excel.Range)saWrkSheet.Cells[iWS, 5];
                        saRng.Value2 = saAANMAS;
                    }
                    saDR.Close();
                    saRng = saWrkSheet.get_Range(saWrkSheet.Cells[J, 3], saWrkSheet.Cells[iWS, 4]);
                    // The phone number pattern applies only to cells Excel holds as numbers;
                    // values kept as text show unchanged.
                    saRng.NumberFormat = "(0#) ###-###";
                    saRng = saWrkSheet.get_Range(saWrkSheet.Cells[J, 1], saWrkSheet.Cells[iWS, 5]);
                    saRng.Font.Size = 12; saRng.RowHeight = 20;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                    saRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

                    // The two name columns are right-aligned with one indent to suit the
                    // right-to-left sheet; the phone columns are centred.
                    saRng = saWrkSheet.get_Range(saWrkSheet.Cells[J, 1], saWrkSheet.Cells[iWS, 1]);
                    saRng.IndentLevel = 1;
                    saRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    saRng = saWrkSheet.get_Range(saWrkSheet.Cells[J, 2], saWrkSheet.Cells[iWS, 2]);
                    saRng.IndentLevel = 1;
                    saRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    saRng = saWrkSheet.get_Range(saWrkSheet.Cells[J, 3], saWrkSheet.Cells[iWS, 4]);
                    saRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    saRng = (Excel.Range)saWrkSheet.Cells[2, 1];
                    saRng.Select();
                }
            }
            // Disposal runs only after the loop, so an exception part-way through leaves these
            // objects to be collected later.
            if (saDR != null) saDR.Dispose();
            saCmdCmp.Dispose();
            saCon.Dispose();
            // Finishes on the first sheet with A1 selected, unlike the SMS exports, which select
            // A2.
            saWrkSheet = (Excel.Worksheet)saWrkBook.Sheets[1];
            saWrkSheet.Select(Type.Missing);
            saRng = (Excel.Range)saWrkSheet.Cells[1, 1];
            saRng.Select();
        }

        /// <summary>
        /// Disables the class list while the all-classes box is ticked, since Extract_SMS_PrintAll
        /// ignores it. Existing ticks are kept and take effect again once the box is cleared.
        /// </summary>
        private void chkSchoolALL00_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSchoolALL00.Checked)
                chklstAANUMBs.Enabled = false;
            else
                chklstAANUMBs.Enabled = true;
        }

    }
}
