/*
 * Lists entries from CSACPT in a checklist and, on print, builds an Excel workbook with one
 * worksheet per checked entry, listing every CSADPT row that has enough 'P' rows in CSANPT
 * together with those rows. The Load handler fills the list with a display text F00 and a value
 * F01 that packs two keys as "ACAANB,ACABNB". Extract00 splits that value to filter CSADPT. Both
 * methods take the connection string and the BANUMB and CACODE keys from cls_Static. Within one
 * run, a single connection and command serve every query, so each reader is closed before the
 * command runs again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmTakarir : Form
    {
        public frmTakarir()
        {
            // InitializeComponent has to come first so that the controls exist before anything
            // else touches them.
            InitializeComponent();

            Initialize_User();
        }

        private void Initialize_User()
        {
        }

        private void frmTakarir_Load(object sender, EventArgs e)
        {
            // The group title shows sCANAME only when bCANUMBs is set; otherwise it is blanked,
            // replacing the title set in the designer.
            if (cls_Static.bCANUMBs)
                grpBoxMain.GroupTitle = cls_Static.sCANAME;
            else
                grpBoxMain.GroupTitle = "";

            SqlConnection con = new SqlConnection(cls_Static.sConStr);
            con.Open();
            SqlCommand cmd = con.CreateCommand();
            // F01 joins both key columns with a comma so that one ValueMember carries the pair,
            // and Extract00 reads them back as parts 0 and 1. The ORDER BY fixes the list order,
            // which is also the order the sheets are filled.
            string sCmdtxt = "SELECT RTRIM(AANAMA)+' '+RTRIM(ABNAME) AS F00,ACAANB+','+ACABNB AS F01 FROM CSACPT "
                + "LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB "
                + "LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB "
                + "WHERE ACBANB=@BANUMB AND ACCACD=@CACODE "
                + "ORDER BY AAPRIO,ACABNB";
            cmd.CommandText = sCmdtxt;
            // Null keys are sent as empty strings because a parameter whose value is null is
            // treated as not supplied and the command fails.
            cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
            cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
            SqlDataAdapter adp = new SqlDataAdapter(cmd);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            // Each list item becomes a DataRowView of dt, which is the type Extract00 expects when
            // it iterates CheckedItems.
            chklstACNUMBs00.DataSource = dt;
            chklstACNUMBs00.DisplayMember = "F00";
            chklstACNUMBs00.ValueMember = "F01";

            adp.Dispose();
            cmd.Dispose();
            con.Dispose();
        }

        private void butCancel00_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void butPrint_Click(object sender, EventArgs e)
        {
            // With nothing checked the method returns before Excel is started. The button's
            // DialogResult is OK, so the form still closes when it is shown with ShowDialog.
            if (chklstACNUMBs00.CheckedItems.Count == 0)
                return;

            Extract00();
        }

        private void Extract00()
        {
            // A value of zero or less falls back to requiring at least one 'P' row (see the HAVING
            // clause below).
            int iVal = cls_Static.iValue(txtCount00.Text);

            SqlConnection con = new SqlConnection(cls_Static.sConStr);
            con.Open();
            SqlCommand cmd = con.CreateCommand();
            SqlDataAdapter adp = null;
            SqlDataReader dr = null;
            DataTable dt = new DataTable();

            // Excel is shown before any writing starts. The workbook is neither saved nor closed
            // here, so it stays open for the user.
            Excel.Application excelApp = new Excel.Application();
            excelApp.Visible = true;
            Excel.Workbook workbook = excelApp.Workbooks.Add(Type.Missing);

            Excel.Worksheet workSheet;
            Excel.Range rng;
            string sCmdtxt;
            string sACAANB;
            string sACABNB;
            string[] sACNUMBsingle;
            string sADNUMB;
            string sACNUMBstr;
            string sName;
            string sTemp;
            int iStartRow;
            int iRecord;
            int iSheet = 0;

            foreach (DataRowView dvw in chklstACNUMBs00.CheckedItems)
            {
                // For example, a value of "12,3" gives sACAANB "12" and sACABNB "3".
                sACNUMBstr = dvw[chklstACNUMBs00.ValueMember].ToString().Trim();
                sName = dvw[chklstACNUMBs00.DisplayMember].ToString().Trim();

                sACNUMBsingle = sACNUMBstr.Split(',');
                sACAANB = sACNUMBsingle[0];
                sACABNB = sACNUMBsingle[1];

                // Sheets already in the new workbook are reused by index, and later ones are
                // appended after the last sheet, so sheet n holds the n-th checked item.
                iSheet++;
                if (iSheet <= workbook.Sheets.Count)
                    workSheet = (Excel.Worksheet)workbook.Sheets[iSheet];
                else
                    workSheet = (Excel.Worksheet)workbook.Sheets.Add(System.Reflection.Missing.Value
                        , workbook.Sheets[workbook.Sheets.Count], System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                
                workSheet.DisplayRightToLeft = true;
                workSheet.Name = sName;
                workSheet.Select(Type.Missing);

                // Rows 1 and 2 are merged across columns A to D as title lines. Row 3 holds the
                // item name, row 4 the column headers, and data starts at row 5.
                rng = workSheet.get_Range(workSheet.Cells[1, 1], workSheet.Cells[1, 4]);
                rng.MergeCells = true;
                rng.RowHeight = 25;
                rng.Font.Bold = true;
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                rng[1, 1] = cls_Static.sSchool_Name;

                rng = workSheet.get_Range(workSheet.Cells[2, 1], workSheet.Cells[2, 4]);
                rng.MergeCells = true;
                rng.Font.Bold = true;
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

                rng[1, 1] = "السنة الدراسية " + cls_Static.sSchool_Year;

                rng = (Excel.Range)workSheet.Cells[3, 1]; 
                rng[1, 1] = sName;

                iStartRow = 4;

                rng = (Excel.Range)workSheet.Cells[iStartRow, 1]; 
                rng.ColumnWidth = 25;
                rng[1, 1] = "اسم التلميذ";

                rng = (Excel.Range)workSheet.Cells[iStartRow, 2];
                rng.ColumnWidth = 5;

                rng = (Excel.Range)workSheet.Cells[iStartRow, 3]; 
                rng.ColumnWidth = 50;
                rng[1, 1] = "ملاحضة";

                rng = (Excel.Range)workSheet.Cells[iStartRow, 4];
                rng.ColumnWidth = 20;
                rng[1, 1] = "اسم الاستاذ";

                rng = workSheet.get_Range(workSheet.Cells[iStartRow, 1], workSheet.Cells[iStartRow, 4]);
                rng.Font.Bold = true;
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

                // Only people with 'P' rows in CSANPT are counted, grouped per person, so
                // COUNT(ANTYPE) is that person's number of 'P' rows.
                sCmdtxt = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADCNUM,COUNT(ANTYPE) FROM CSADPT "
                    + "LEFT JOIN CSANPT ON ADBANB=ANBANB AND ADNUMB=ANADNB "
                    + "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE "
                    + "AND ADAANB=@ACAANB AND ADABNB=@ACABNB AND ANTYPE='P' "
                    + "GROUP BY ADNUMB,ADNAME,ADFATH,ADLAST,ADCNUM ";

                if (iVal > 0)
                {
                    // iVal is an int, so only digits reach the SQL text. With iVal 3 the clause
                    // reads "HAVING COUNT(ANTYPE)>=3".
                    sCmdtxt = sCmdtxt + "HAVING COUNT(ANTYPE)>=" + iVal.ToString() + " ";
                }
                else
                {
                    sCmdtxt = sCmdtxt + "HAVING COUNT(ANTYPE)>0 ";
                }
                sCmdtxt = sCmdtxt + "ORDER BY ADCNUM";

                cmd.CommandText = sCmdtxt;
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                cmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
                cmd.Parameters.AddWithValue("@ACAANB", sACAANB);
                cmd.Parameters.AddWithValue("@ACABNB", sACABNB);

                // dt keeps its columns between fills and only its rows are cleared. The adapter is
                // built once and then pointed at the shared command.
                dt.Rows.Clear();
                if (adp == null)
                    adp = new SqlDataAdapter(cmd);
                else
                    adp.SelectCommand = cmd;
                // All rows for this item are loaded into dt before the loop, so the command can be
                // reused inside the loop for the detail query.
                adp.Fill(dt);

                for (int l1 = 0; l1 < dt.Rows.Count; l1++)
                {
                    sADNUMB = dt.Rows[l1]["ADNUMB"].ToString().Trim();

                    sName = dt.Rows[l1]["ADNAME"].ToString().Trim();
                    sTemp = dt.Rows[l1]["ADFATH"].ToString().Trim();
                    if (sTemp.Length > 0)
                        sName = sName + " " + sTemp;
                    sTemp = dt.Rows[l1]["ADLAST"].ToString().Trim();
                    if (sTemp.Length > 0)
                        sName = sName + " " + sTemp;

                    rng = (Excel.Range)workSheet.Cells[iStartRow + 1, 1]; 
                    rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                    rng.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                    rng[1, 1] = sName;

                    sCmdtxt = "SELECT ANDATE,ANREMK,ANTNAM "
                        + "FROM CSANPT WHERE ANBANB=@BANUMB AND ANADNB=@ADNUMB AND ANTYPE='P' "
                        + "ORDER BY ANDATE";

                    cmd.CommandText = sCmdtxt;
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
                    cmd.Parameters.AddWithValue("@ADNUMB", sADNUMB);
                    dr = cmd.ExecuteReader();

                    // iRecord marks the row that takes the person's name and the first note. Notes
                    // begin on that same row because iStartRow is advanced before each write.
                    iRecord = iStartRow + 1;

                    int iCnt = 0;
                    while (dr.Read())
                    {
                        iStartRow = iStartRow + 1;
                        iCnt = iCnt + 1;

                        rng = (Excel.Range)workSheet.Cells[iStartRow, 2];
                        rng.Select();
                        rng[1, 1] = iCnt;

                        rng = (Excel.Range)workSheet.Cells[iStartRow, 3];
                        sName = dr.GetValue(dr.GetOrdinal("ANREMK")).ToString().Trim();
                        // Carriage returns are removed so that multi-line remarks keep only line
                        // feeds inside the cell.
                        sName = sName.Replace("\r", "");
                        rng[1, 1] = sName;

                        rng = (Excel.Range)workSheet.Cells[iStartRow, 4];
                        sName = dr.GetValue(dr.GetOrdinal("ANTNAM")).ToString().Trim();
                        rng[1, 1] = sName;
                    }
                    // The reader must be closed before the command runs again on this connection.
                    // Only one reader can be open on it at a time.
                    dr.Close();

                    // Trace: with the header on row 4, three notes fill rows 5 to 7 and leave
                    // iStartRow at 7. iRecord is 5, which differs from 8, so A5:D7 gets a box.
                    // With no notes the two values match and no box is drawn.
                    if (iRecord != iStartRow + 1)
                    {
                        rng = workSheet.get_Range(workSheet.Cells[iRecord, 1], workSheet.Cells[iStartRow, 4]);
                        rng.WrapText = true;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                        rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlDot;
                        rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlDot;
                        rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;

                        rng = workSheet.get_Range(workSheet.Cells[iRecord, 3], workSheet.Cells[iStartRow, 3]);
                        rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        rng.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
                        rng = workSheet.get_Range(workSheet.Cells[iRecord, 6], workSheet.Cells[iStartRow, 8]);
                        rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                        rng.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;

                    }

                    // Two steps leave a gap row. After notes ending at row 7 iStartRow becomes 9,
                    // so the next name lands on row 10 and rows 8 and 9 stay empty.
                    iStartRow = iStartRow + 1;
                    iStartRow = iStartRow + 1;
                }

                // Selecting A1 leaves the finished sheet scrolled to its top.
                rng = (Excel.Range)workSheet.Cells[1, 1]; 
                rng.Select();

            }

            // dr stays null when no detail query ran, so each dispose is guarded.
            if (dr != null)
                dr.Dispose();
            if (adp != null)
                adp.Dispose();

            cmd.Dispose();
            con.Dispose();

            // The first sheet is selected last so the workbook opens on the first checked item.
            workSheet = (Excel.Worksheet)workbook.Sheets[1];
            workSheet.Select(Type.Missing);
        }

    }
}
