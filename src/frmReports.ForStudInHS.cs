/*
 * Builds a right-to-left, landscape Excel report in a new, visible workbook. Rows 1–3 hold a
 * school header block filled from cls_Static fields, row 5 holds the column headings, and each
 * student record is written from row 6 down. The records come from one SQL query filtered by
 * cls_Static.sBANUMB. That query is fully read into a DataTable and the connection disposed before
 * any data cell is written. The same partial class also holds a button handler that passes a
 * workbook path under the working directory's Data folder to another report method.
 */
using System;
using System.Data.SqlClient;
using Microsoft.Office.Interop.Excel;
namespace BelvaVia
{
    public partial class frmReports : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the connection string and school fields from cls_Static, and leaves the workbook
        /// open and unsaved for the user.
        /// </summary>
        private void Extract_ForStud_InHS()
        {
            // Excel is made visible before any cell is filled, so every later call runs against
            // this live instance that the user can see.
            Microsoft.Office.Interop.Excel.Application ExcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
            ExcelApp.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook ExcelWorkBook = ExcelApp.Workbooks.Add(Type.Missing);
            Microsoft.Office.Interop.Excel.Worksheet ExcelWorkSheet;
            // Excel interop sheet indexes start at 1, so this is the first sheet of the new
            // workbook.
            ExcelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)ExcelWorkBook.Sheets[1];
            ExcelWorkSheet.DisplayRightToLeft = true;
            ExcelWorkSheet.PageSetup.LeftMargin = ExcelWorkBook.Application.CentimetersToPoints(0.5);
            ExcelWorkSheet.PageSetup.RightMargin = ExcelWorkBook.Application.CentimetersToPoints(0.5);
            ExcelWorkSheet.PageSetup.TopMargin = ExcelWorkBook.Application.CentimetersToPoints(0.5);
            ExcelWorkSheet.PageSetup.BottomMargin = ExcelWorkBook.Application.CentimetersToPoints(0.5);
            // Rows 1 to 5, the school block plus the column headings, repeat at the top of each
            // printed page.
            ExcelWorkSheet.PageSetup.PrintTitleRows = "$1:$5";
            ExcelWorkSheet.PageSetup.Orientation = XlPageOrientation.xlLandscape;
            // تحديد عرض أعمدة الورقة الحسابية
            Range range = (Range)ExcelWorkSheet.Cells[1, 1];
            // ColumnWidth set through one cell sizes its whole column, and RowHeight sizes its
            // whole row; the cells of row 1 are used this way to size columns 1 to 12.
            range.ColumnWidth = 22.29;
            range.RowHeight = 19.25;
            range[1, 1] = "اسم الثانوية";
            range = (Range)ExcelWorkSheet.Cells[1, 2];
            range.ColumnWidth = 16.00;
            range = (Range)ExcelWorkSheet.Cells[1, 3];
            range.ColumnWidth = 6.71;
            range = (Range)ExcelWorkSheet.Cells[1, 4];
            range.ColumnWidth = 7.86;
            range = (Range)ExcelWorkSheet.Cells[1, 5];
            range.ColumnWidth = 11.29;
            range = (Range)ExcelWorkSheet.Cells[1, 6];
            range.ColumnWidth = 18.00;
            range[1, 1] = "اسم المـــــدير";
            range = (Range)ExcelWorkSheet.Cells[1, 7];
            range.ColumnWidth = 11.14;
            range = (Range)ExcelWorkSheet.Cells[1, 8];
            range.ColumnWidth = 5.00;
            range = (Range)ExcelWorkSheet.Cells[1, 9];
            range.ColumnWidth = 11.14;
            range = (Range)ExcelWorkSheet.Cells[1, 10];
            range.ColumnWidth = 11.29;
            range = (Range)ExcelWorkSheet.Cells[1, 11];
            range.ColumnWidth = 13.71;
            range = (Range)ExcelWorkSheet.Cells[1, 12];
            // Column 12 is a narrow spacer past the 11 data columns, and nothing is written to it.
            range.ColumnWidth = 1.50;
            // ادخال رؤوس المستندات
            range = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[1, 2], ExcelWorkSheet.Cells[1, 5]);
            // Columns 2–5 of row 1 become one merged cell, so writing range[1,1] fills all of it,
            // and the dashed bottom edge draws a fill-in line under the value.
            range.MergeCells = true;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDash;
            range[1, 1] = cls_Static.sSchool_Name;
            range = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[1, 7], ExcelWorkSheet.Cells[1, 10]);
            range.MergeCells = true;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDash;
            range[1, 1] = cls_Static.sSchool_Dean_Name;
            range = (Range)ExcelWorkSheet.Cells[2, 1];
            range.RowHeight = 19.25;
            range[1, 1] = "المحافظـــــة";
            range = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[2, 2], ExcelWorkSheet.Cells[2, 5]);
            range.MergeCells = true;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDash;
            range[1, 1] = cls_Static.sSchool_BDPROV;
            range = (Range)ExcelWorkSheet.Cells[2, 6];
            range[1, 1] = "هاتف الثانوية";
            range = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[2, 7], ExcelWorkSheet.Cells[2, 10]);
            range.MergeCells = true;
            range.Font.Bold = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDash;
            range[1, 1] = cls_Static.sSchool_BDTELB;
            range = (Range)ExcelWorkSheet.Cells[3, 1];
            range.RowHeight = 19.25;
            range[1, 1] = "القضــــــــاء";
            range = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[3, 2], ExcelWorkSheet.Cells[3, 5]);
            range.MergeCells = true;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDash;
            range[1, 1] = cls_Static.sSchool_BDCADA;
            range = (Range)ExcelWorkSheet.Cells[3, 6];
            range[1, 1] = "هاتف المديـــر";
            range = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[3, 7], ExcelWorkSheet.Cells[3, 10]);
            range.MergeCells = true;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDash;
            // The field beside this label gets only its merged cell and dashed line, with no value
            // written.
            range[1, 1] = "";
            range = (Range)ExcelWorkSheet.Cells[4, 1];
            range.RowHeight = 15;
            // The header labels sit in column 1 and column 6 of rows 1–3; this block and the next
            // make both label columns bold and right-aligned.
            range= ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[1,1], ExcelWorkSheet.Cells[3, 1]);
            range.Font.Bold = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignRight;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[1, 6], ExcelWorkSheet.Cells[3, 6]);
            range.Font.Bold = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignRight;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            // ادخال رؤوس الجدول للمعطيات
            range = (Range)ExcelWorkSheet.Cells[5, 1];
            range.RowHeight = 15;
            range[1, 1] = "اسم التلميذ الثلاثي";
            range = (Range)ExcelWorkSheet.Cells[5, 2];
            range[1, 1] = "اسم الام وشهرتها";
            range = (Range)ExcelWorkSheet.Cells[5, 3];
            range[1, 1] = "الجنس";
            range = (Range)ExcelWorkSheet.Cells[5, 4];
            range[1, 1] = "مكان الولادة";
            range = (Range)ExcelWorkSheet.Cells[5, 5];
            range[1, 1] = "تاريخ الولادة";
            range = (Range)ExcelWorkSheet.Cells[5, 6];
            range[1, 1] = "الجنسية";
            range = (Range)ExcelWorkSheet.Cells[5, 7];
            range[1, 1] = "الصف";
            range = (Range)ExcelWorkSheet.Cells[5, 8];
            range[1, 1] = "اللغة";
            range = (Range)ExcelWorkSheet.Cells[5, 9];
            range[1, 1] = "الهاتف";
            range = (Range)ExcelWorkSheet.Cells[5, 10];
            range[1, 1] = "رقم الايصال";
            range = (Range)ExcelWorkSheet.Cells[5, 11];
            range[1, 1] = "تاريخ الايصال";
            // Styles and boxes only the heading row across the 11 data columns; the data rows get
            // their own grid after the loop.
            range = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[5, 1], ExcelWorkSheet.Cells[5, 11]);
            range.Font.Bold = true;
            range.HorizontalAlignment = XlHAlign.xlHAlignRight;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            // قراءة المعطيات من قاعدة البيانات
            SqlConnection SQLcon = new SqlConnection(cls_Static.sConStr);
            SQLcon.Open();
            SqlCommand SQLcmd = SQLcon.CreateCommand();
            // AANUMB comes from the left-joined CSAAPT, so a record with no match there has NULL
            // and fails the IN test. ADQUIT<>'Y' also drops rows where ADQUIT is NULL, because a
            // comparison with NULL is never true. The ORDER BY fixes the row order of the sheet.
            string SQLexc = "SELECT" +
                " CAAANM AS F00" +
                ",ADNAME" +
                ",ADFATH" +
                ",ADLAST" +
                ",ADMONM" +
                ",ADGEND" +
                ",ADBPLA" +
                ",ADBDAT" +
                ",ADNLEB" +
                ",ADNATI" +
                ",AANMAS" +
                ",ADCELU" +
                ",ADDEAD" +
                ",ADRECN" +
                ",ADRECD" +
                " FROM CSADPT " +
                    "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB" +
                    " LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
                    "LEFT JOIN CSCAPT ON ADBANB=CABANB AND ADCACD=CACODE " +
                " WHERE ADBANB=@BANUMB" +
                    " AND AANUMB IN ('SB','PH','PS','SV','SG','SE','LH') " +
                    "AND ADQUIT<>'Y' " +
                    "AND ADNLEB='Y'" +
                " ORDER BY AAPRIO,ABNUMB,ADBNUM";
            SQLcmd.CommandText = SQLexc;
            // A null sBANUMB is sent as DBNull, and ADBANB=NULL never matches, so the sheet then
            // gets headers only.
            SQLcmd.Parameters.AddWithValue("@BANUMB", (object)cls_Static.sBANUMB ?? DBNull.Value);
            SqlDataAdapter da = new SqlDataAdapter(SQLcmd);
            System.Data.DataTable stb = new System.Data.DataTable();
            // All rows are in memory once Fill returns, so the writing loop below needs no
            // database access after the connection is disposed.
            da.Fill(stb); da.Dispose(); SQLcmd.Dispose(); SQLcon.Dispose();
            string STR1;
            string STR2;
            string STR3;
            // i is the sheet row. It starts on the heading row and is incremented before each
            // write, so record ii lands on row ii+6.
            int i = 5;
            for (int ii = 0; ii < stb.Rows.Count; ii++)
            {
                i++;
                STR1 = stb.Rows[ii]["ADNAME"].ToString().Trim();
                STR3 = stb.Rows[ii]["ADFATH"].ToString().Trim();
                // Empty name parts are skipped, so there are no double spaces. For example, ADNAME
                // "A", ADFATH "" and ADLAST "C" give "A C".
                if (STR3.Length > 0) STR1 = STR1 + " " + STR3;
                STR3 = stb.Rows[ii]["ADLAST"].ToString().Trim();
                if (STR3.Length > 0) STR1 = STR1 + " " + STR3;
                range = (Range)ExcelWorkSheet.Cells[i, 1];
                range[1, 1] = STR1 ;
                range = (Range)ExcelWorkSheet.Cells[i, 2];
                STR1 = stb.Rows[ii]["ADMONM"].ToString().Trim();
                range[1, 1] = STR1;
                range = (Range)ExcelWorkSheet.Cells[i, 3];
                STR2 = stb.Rows[ii]["ADGEND"].ToString().Trim();
                // Only the exact code "F" gives the first label, and any other value, including
                // empty or lowercase, gives the second.
                if(STR2=="F")STR1="أنثى"; else STR1="ذكر";
                range[1, 1] = STR1;
                range = (Range)ExcelWorkSheet.Cells[i, 4];
                STR1 = stb.Rows[ii]["ADBPLA"].ToString().Trim();
                range[1, 1] = STR1;
                range = (Range)ExcelWorkSheet.Cells[i, 5];
                STR1 = stb.Rows[ii]["ADBDAT"].ToString().Trim();
				// The birth date is written only when the stored text has exactly 8 characters and
				// is a valid yyyyMMdd date. Other values leave the cell empty.
				System.DateTime dtBDAT;
				if(STR1.Length==8 && System.DateTime.TryParseExact(STR1,"yyyyMMdd",null,System.Globalization.DateTimeStyles.None,out dtBDAT))
				{
                	range.NumberFormat = "yyyy-MM-dd";
	                // The date is stored as a real Excel date, not text. For example, "20050314"
	                // shows as 2005-03-14.
	                range[1,1]= dtBDAT;					
				}
                STR1 = stb.Rows[ii]["ADNATI"].ToString().Trim();
                range = (Range)ExcelWorkSheet.Cells[i, 6];
                range[1, 1] = STR1;
                STR1 = stb.Rows[ii]["AANMAS"].ToString().Trim();
                range = (Range)ExcelWorkSheet.Cells[i, 7];
                range[1, 1] = STR1;
                // F00 is the alias for CAAANM from the left-joined CSCAPT. When that join finds no
                // row, the DBNull turns into an empty string, so the cell is blank.
                STR1 = stb.Rows[ii]["F00"].ToString().Trim();
                range = (Range)ExcelWorkSheet.Cells[i, 8];
                range[1, 1] = STR1;
                STR1 = stb.Rows[ii]["ADDEAD"].ToString().Trim();
                range = (Range)ExcelWorkSheet.Cells[i, 9];
                range[1, 1] = STR1;
                STR1 = stb.Rows[ii]["ADRECN"].ToString().Trim();
                range = (Range)ExcelWorkSheet.Cells[i, 10];
                range[1, 1] = STR1;
                STR1 = stb.Rows[ii]["ADRECD"].ToString().Trim();
				// The receipt date, unlike the birth date, is only sliced and is written as text,
				// with no check that it is a real date. For example, "12345678" becomes
				// "1234/56/78", and any other length leaves the cell empty.
				if(STR1.Length==8)
				    STR1=STR1.Substring(0,4)+"/"+STR1.Substring(4,2)+"/"+STR1.Substring(6,2);
				else
				    STR1="";
                range = (Range)ExcelWorkSheet.Cells[i, 11];
                range[1, 1] = STR1;
            }
            // Formats the whole data block in one pass. With zero rows i is still 5, so the
            // corners are rows 6 and 5, and Excel spans rows 5–6, giving the heading row this
            // height, wrap and alignment too.
            range = ExcelWorkSheet.get_Range(ExcelWorkSheet.Cells[6, 1], ExcelWorkSheet.Cells[i, 11]);
            range.WrapText = true;
            range.RowHeight = 21;
            range.HorizontalAlignment = XlHAlign.xlHAlignRight;
            range.VerticalAlignment = XlVAlign.xlVAlignCenter;
            range.Borders[XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range.Borders[XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            range = (Range)ExcelWorkSheet.Cells[1, 1];
            // Selecting A1 leaves the visible sheet showing its top.
            range.Select();
        }
        private void butCntStud_ABNUMB_Click(object sender, EventArgs e)
        {
            string NameFILE;
            // CurrentDirectory is the process working directory, which can differ from the
            // executable's folder, so the file is found relative to where the application was
            // started.
            NameFILE = System.Environment.CurrentDirectory + "\\Data\\" + "استمارة عدد الطلاب والشعب 2016-2017 (1).xlsx";
    		// The path is passed on without checking that the file exists.
    		Extract_CntStud_ABNUMB(NameFILE);
        }
    }
}
