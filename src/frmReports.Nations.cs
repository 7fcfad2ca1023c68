/*
 * Builds an Excel report listing, for each class, the active pupils counted by nationality.
 * Extract_Nations02 opens a visible workbook and writes a right-to-left header block. It then
 * loads the class list into the form's DT00_ACNUMBs table and, for each class, writes one row for
 * local pupils and one row per other nationality. Finally it draws borders around the data block.
 * The connection string, school name, school year and the two filter codes are read from
 * cls_Static, and the workbook is left open for the user with no save or close.
 */
using System;
using System.Data.SqlClient;




using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
	public partial class frmReports : System.Windows.Forms.Form
	{
        /// <summary>
        /// Header cells are written first. The per-class rows are then filled from SQL, and only
        /// after the loop is the final row known, so the data-block borders come last.
        /// </summary>
        private void Extract_Nations02()
        {
            Microsoft.Office.Interop.Excel.Application XLSApp = new Microsoft.Office.Interop.Excel.Application();

            // The application is shown at once so the user watches the sheet fill in. Nothing here
            // quits Excel, so the instance stays with the user.
            XLSApp.Visible = true;

            Microsoft.Office.Interop.Excel.Workbook XLSwBook = XLSApp.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet XLSwSheet = (Microsoft.Office.Interop.Excel.Worksheet)XLSwBook.Sheets[1];

            // Right-to-left display fits the Arabic text and puts column 1 on the right-hand side
            // of the sheet.
            XLSwSheet.DisplayRightToLeft = true;

            XLSwSheet.PageSetup.LeftMargin = XLSwBook.Application.CentimetersToPoints((double)0.5);
            XLSwSheet.PageSetup.RightMargin = XLSwBook.Application.CentimetersToPoints((double)0.5);
            XLSwSheet.PageSetup.TopMargin = XLSwBook.Application.CentimetersToPoints((double)0.5);
            XLSwSheet.PageSetup.BottomMargin = XLSwBook.Application.CentimetersToPoints((double)0.5);

            // Rows 1 to 7 repeat at the top of every printed page.
            XLSwSheet.PageSetup.PrintTitleRows = "$1:$7";

            XLSwSheet.PageSetup.PaperSize = XlPaperSize.xlPaperA4;

            Range oRg; 

            // ColumnWidth set through a single cell applies to the whole column. Column 6 is kept
            // at 0.5 as a narrow margin past the five data columns.
            oRg = XLSwSheet.Cells[1, 1]; oRg.ColumnWidth = (double)26;
            oRg = XLSwSheet.Cells[1, 2]; oRg.ColumnWidth = (double)20;
            oRg = XLSwSheet.Cells[1, 3]; oRg.ColumnWidth = (double)37;
            oRg = XLSwSheet.Cells[1, 4]; oRg.ColumnWidth = (double)25.83;
            oRg = XLSwSheet.Cells[1, 5]; oRg.ColumnWidth = (double)21.17;
            oRg = XLSwSheet.Cells[1, 6]; oRg.ColumnWidth = (double)0.5;

            // Setting RowHeight on a merged range sets the height of the whole row, so row 1
            // becomes 24.75 points across every column.
            oRg = XLSwSheet.get_Range(XLSwSheet.Cells[1, 1], XLSwSheet.Cells[1, 2]);
            oRg.MergeCells = true;
            oRg.Font.Size = (double)18;
            oRg.RowHeight = (double)24.75;
            oRg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            // Writing to [1, 1] of a merged range puts the value in its top-left cell, which is
            // the cell Excel shows for the merged area.
            oRg[1, 1] = "الجمهورية اللبنانية";

            oRg = XLSwSheet.get_Range(XLSwSheet.Cells[2, 1], XLSwSheet.Cells[2, 2]);
            oRg.MergeCells = true;
            oRg.Font.Size = (double)12;
            oRg.RowHeight = (double)18;
            oRg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRg[1, 1] = cls_Static.sSchool_Name;

            oRg = XLSwSheet.get_Range(XLSwSheet.Cells[2, 3], XLSwSheet.Cells[2, 5]);
            oRg.MergeCells = true;
            oRg.Font.Size = (double)12;
            oRg.RowHeight = (double)18;
            oRg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRg[1, 1] = "العام الدراسي: " + cls_Static.sSchool_Year;

            // Row 3 is a thin 7.5-point spacer between the title rows and the column headings.
            oRg = XLSwSheet.get_Range(XLSwSheet.Cells[3, 1], XLSwSheet.Cells[3, 5]);
            oRg.MergeCells = true;
            oRg.RowHeight = (double)7.5;

            oRg = XLSwSheet.Cells[4, 1]; oRg[1, 1] = "المرحلة";
            oRg = XLSwSheet.Cells[4, 2]; oRg[1, 1] = "الحلقة /الشهادة";
            oRg = XLSwSheet.Cells[4, 3]; oRg[1, 1] = "إسم الصف";
            oRg = XLSwSheet.Cells[4, 4]; oRg[1, 1] = "الجنسية";
            oRg = XLSwSheet.Cells[4, 5]; oRg[1, 1] = "عدد التلاميذ";

            // The headings are bold, wrapped and centred, with every outer and inner border
            // continuous.
            oRg = XLSwSheet.get_Range(XLSwSheet.Cells[4, 1], XLSwSheet.Cells[4, 5]);
            oRg.WrapText = true;
            oRg.Font.Size = (double)12;
            oRg.Font.Bold = true;
            oRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            // ExecuteSQLCmd

            SqlConnection sqlConnection1 = new SqlConnection(cls_Static.sConStr);
            sqlConnection1.Open();

            SqlCommand myCommand1 = sqlConnection1.CreateCommand();
            // The ?? operator keeps both parameter values non-null, so the query always receives a
            // value to compare against.
            myCommand1.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? string.Empty);
            myCommand1.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? string.Empty);
            // Returns one row per class: the grade code ACAANB, the section code ACABNB and their
            // trimmed names. The LEFT JOINs keep a class even when a name is missing, and F01 or
            // F02 then reads as an empty string.
            string sSQL = "SELECT ACAANB,ACABNB,RTRIM(AANAMA) AS F01,RTRIM(ABNAME) AS F02 FROM CSACPT LEFT JOIN CSAAPT ON ACBANB=AABANB AND ACAANB=AANUMB LEFT JOIN CSABPT ON ACBANB=ABBANB AND ACABNB=ABNUMB WHERE ACBANB=@BANUMB AND ACCACD=@CACODE ORDER BY AAPRIO,ACABNB";
            myCommand1.CommandText = sSQL;

            SqlDataAdapter SQLDataAdap;
            SQLDataAdap = new SqlDataAdapter(myCommand1);
            // Rows from an earlier run are cleared so Fill does not add to them.
            DT00_ACNUMBs.Rows.Clear();
            SQLDataAdap.Fill(DT00_ACNUMBs);
            SQLDataAdap.Dispose();

            // Both per-class parameters are added once here with placeholder values. The loop then
            // only reassigns their values, reusing this one command for both per-class queries.
            myCommand1.Parameters.AddWithValue("@AANB", string.Empty);
            myCommand1.Parameters.AddWithValue("@ABNB", string.Empty);

            SqlDataReader myReader1 = null;

            string AAANUMB, ABBNUMB, ABBNAME, sCaptions;
            int iCount, iRow, iNext;

            // Data starts at row 5, under the heading row. iNext keeps that first data row so the
            // border range can start there later.
            iRow = 5;
            iNext = iRow;

            // A class with no foreign-flagged pupils yields one row. A class with two other
            // nationalities yields three rows: the local row, then one row per nationality.
            for (int iRec = 0; iRec < DT00_ACNUMBs.Rows.Count; iRec++)
            {
                AAANUMB = DT00_ACNUMBs.Rows[iRec]["ACAANB"].ToString();
                ABBNUMB = DT00_ACNUMBs.Rows[iRec]["ACABNB"].ToString();
                // The class code picks the stage. NUR and KG1 to KG3 are pre-school, 01–05 primary
                // and 06–09 intermediate. Every other code, including any unlisted one, falls to
                // secondary.
                switch (AAANUMB)
                {
                    case "NUR":
                    case "KG1":
                    case "KG2":
                    case "KG3":
                        sCaptions = "Pre-School";
                        ABBNAME = "المرحلة Pre-School فرنسي";
                        break;
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                        sCaptions = "الابتدائية";
                        ABBNAME = "المرحلة الابتدائية فرنسي";
                        break;
                    case "06":
                    case "07":
                    case "08":
                    case "09":
                        sCaptions = "التكميلية";
                        ABBNAME = "المرحلة التكميلية فرنسي";
                        break;
                    default:
                        sCaptions = "الثانوية";
                        ABBNAME = "المرحلة الثانوية فرنسي";
                        break;
                }

                // Only the local row fills the stage columns 1 and 2. The nationality rows written
                // below leave those columns blank.
                oRg = XLSwSheet.Cells[iRow, 1]; oRg[1, 1] = ABBNAME;
                oRg = XLSwSheet.Cells[iRow, 2]; oRg[1, 1] = sCaptions;
                oRg = XLSwSheet.Cells[iRow, 3];
                // The class label joins the grade name and the section name around the word شعبة.
                sCaptions = DT00_ACNUMBs.Rows[iRec]["F01"].ToString() + " شعبة " + DT00_ACNUMBs.Rows[iRec]["F02"].ToString();
                oRg[1, 1] = sCaptions;

                myCommand1.Parameters["@AANB"].Value = AAANUMB;
                myCommand1.Parameters["@ABNB"].Value = ABBNUMB;

                // Pupils not flagged 'Y' in ADNLEB and not quit are counted as local.
                sSQL = "SELECT COUNT(ADNUMB) FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANB AND ADABNB=@ABNB AND ADNLEB<>'Y' AND ADQUIT<>'Y'";
                myCommand1.CommandText = sSQL;
                // The reader must be closed before the command runs again on the same connection,
                // which is why each query's reader is closed straight after use.
                myReader1 = myCommand1.ExecuteReader();
                if (myReader1.Read())
                    sCaptions = myReader1.GetValue(0).ToString();
                else
                    sCaptions = "";
                myReader1.Close();
                // The count text passes through cls_Static.iValue, and the result is written back
                // as text.
                iCount = cls_Static.iValue(sCaptions);
                // The local row is written even when its count is zero.
                oRg = XLSwSheet.Cells[iRow, 4]; sCaptions = "لبناني"; oRg[1, 1] = sCaptions;
                oRg = XLSwSheet.Cells[iRow, 5]; sCaptions = iCount.ToString(); oRg[1, 1] = sCaptions;
                iRow = iRow + 1;

                // Active pupils flagged 'Y' in ADNLEB are grouped by their trimmed nationality
                // text. Each group becomes one row holding the nationality and its count.
                sSQL = "SELECT RTRIM(ADNATI) AS F00,COUNT(RTRIM(ADNATI)) AS F01 FROM CSADPT WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADAANB=@AANB AND ADABNB=@ABNB AND ADNLEB='Y' AND ADQUIT<>'Y' GROUP BY RTRIM(ADNATI)";
                myCommand1.CommandText = sSQL;
                myReader1 = myCommand1.ExecuteReader();
                while (myReader1.Read())
                {
                    // The class label is repeated on every nationality row so each row names its
                    // class.
                    oRg = XLSwSheet.Cells[iRow, 3];
                    sCaptions = DT00_ACNUMBs.Rows[iRec]["F01"].ToString() + " شعبة " + DT00_ACNUMBs.Rows[iRec]["F02"].ToString();
                    oRg[1, 1] = sCaptions;
                    oRg = XLSwSheet.Cells[iRow, 4];
                    sCaptions = myReader1.GetValue(myReader1.GetOrdinal("F00")).ToString(); oRg[1, 1] = sCaptions;
                    oRg = XLSwSheet.Cells[iRow, 5];
                    sCaptions = myReader1.GetValue(myReader1.GetOrdinal("F01")).ToString();
                    iCount = cls_Static.iValue(sCaptions);
                    sCaptions = iCount.ToString(); oRg[1, 1] = sCaptions;
                    iRow = iRow + 1;
                }
                myReader1.Close();
            }

            // After the loop, iRow points one past the last written row, so it is stepped back to
            // the last data row. With no classes it returns to 4, and the range below then runs
            // from row 5 back to heading row 4.
            iRow = iRow - 1;

            // myReader1 is still null only when the loop never ran. Otherwise its last reader is
            // already closed and is now disposed.
            if (myReader1 != null) myReader1.Dispose();
            myCommand1.Dispose();
            sqlConnection1.Dispose();

            // Border Darwings

            oRg = XLSwSheet.get_Range(XLSwSheet.Cells[iNext, 1], XLSwSheet.Cells[iRow, 5]);
            oRg.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            oRg.VerticalAlignment = XlVAlign.xlVAlignCenter;
            oRg.RowHeight = (double)20;
            oRg.Font.Size = (double)12;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            oRg.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            // Selecting A1 leaves the window scrolled to the top of the report.
            oRg = XLSwSheet.Cells[1, 1]; oRg.Select();
        }

        /// <summary>
        /// The click only delegates to Extract_NamesDet.
        /// </summary>
        private void butNamesDet_Click(object sender, EventArgs e)
        {
            this.Extract_NamesDet();
        }
    }
}
