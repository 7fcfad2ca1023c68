/*
 * Builds a right-to-left Excel worksheet that lists one class's students with their term averages
 * and final result, and closes each printed page with a signed attestation block.
 * ExtractNamesResults draws the school header and the two-row column headings, reads the class's
 * students from CSADPT sorted by name, and writes one row per student. After every 15 students it
 * calls ExtractNamesResults_Footer, which borders the rows just written and appends the
 * attestation, and then inserts a page break. Both methods share the current row through a ref
 * parameter, so the footer's row advances decide where the next page starts.
 */
using System.Windows.Forms;


using System.Data;
using System.Data.SqlClient;


using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
    public partial class frmReports_Rib : Form
    {
		#region Results

		/// <summary>
		/// psAANUMB selects the class whose students are listed, and psAANAMA is the class name
		/// printed in the header and in each footer. The workbook is left open in Excel rather than
		/// saved or closed.
		/// </summary>
		void ExtractNamesResults(string psAANUMB,string psAANAMA)
		{
			Excel.Range oRng;
			
			Excel.Application xlApp;
			Excel.Workbook xlWorkBook;
			Excel.Worksheet xlWorkSheet; // present sheet

			// Excel is made visible at once, so the sheet fills in on screen and stays with the
			// user afterwards.
			xlApp = new Excel.Application(); // Create Excel application
			xlApp.Visible = true;
			xlWorkBook = xlApp.Workbooks.Add(System.Type.Missing);
			xlWorkSheet = (Excel.Worksheet)xlWorkBook.Sheets[1];
			xlWorkSheet.DisplayRightToLeft = true;
			xlWorkSheet.PageSetup.LeftMargin = xlWorkBook.Application.CentimetersToPoints(.5);
			xlWorkSheet.PageSetup.RightMargin = xlWorkBook.Application.CentimetersToPoints(.5);
			// Rows 1 to 12 repeat at the top of every printed page, so each 15-student page
			// carries the full header block.
			xlWorkSheet.PageSetup.PrintTitleRows = "$1:$12";

			// Text written to a merged range goes into its top-left cell, which is why oRng[1, 1]
			// is used after each merge.
			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[3, 2]);
			oRng.MergeCells = true;
			oRng.Font.Size = 14;
			oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			oRng[1, 1] = "الجمهورية اللبنانية";
			// Columns 7 and 8 form a label/value table of school details from cls_Static, and rows
			// 2 to 7 are bordered as one grid further down.
			oRng = xlWorkSheet.Cells[2, 7];
			oRng[1, 1] = "المحافظة";
			oRng = xlWorkSheet.Cells[2, 8];
			oRng[1, 1] = cls_Static.sSchool_BDPROV;

			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[3, 3], xlWorkSheet.Cells[3, 6]);
			oRng.MergeCells = true;
			oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			oRng[1, 1] = "النتائج المدرسية في التعليم الرسمي";
			oRng = xlWorkSheet.Cells[3, 7];
			oRng[1, 1] = "القضاء";
			oRng = xlWorkSheet.Cells[3, 8];
			oRng[1, 1] = cls_Static.sSchool_BDCADA;
			oRng = xlWorkSheet.Cells[4, 7];
			oRng[1, 1] = "البلدة";
			oRng = xlWorkSheet.Cells[4, 8];
			oRng[1, 1] = cls_Static.sSchool_BDCITY;

			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[5, 1], xlWorkSheet.Cells[5, 6]);
			oRng.MergeCells = true;
			oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			oRng[1, 1] = "لائحة باسماء التلاميذ للسنة الدراسية " + cls_Static.sSchool_Year;
			oRng = xlWorkSheet.Cells[5, 7];
			oRng[1, 1] = "رقم المدرسة";
			oRng = xlWorkSheet.Cells[5, 8];
			oRng[1, 1] = cls_Static.sSchool_Number;
			oRng = xlWorkSheet.Cells[6, 7];
			oRng[1, 1] = "هاتف/فكس";
			oRng = xlWorkSheet.Cells[6, 8];
			oRng[1, 1] = cls_Static.sSchool_BDTELB;
			oRng = xlWorkSheet.Cells[7, 7];
			oRng[1, 1] = "البريد الالكتروني";
			oRng = xlWorkSheet.Cells[7, 8];
			oRng[1, 1] = "";

			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[8, 1], xlWorkSheet.Cells[8, 5]);
			oRng.MergeCells = true;
			oRng[1, 1] = "اسم المدرسة: " + cls_Static.sSchool_Name;
			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[8, 6], xlWorkSheet.Cells[8, 8]);
			oRng.MergeCells = true;
			oRng[1, 1] = "الصف : " + psAANAMA;

			oRng = xlWorkSheet.Cells[10, 5];
			oRng[1, 1] = "اللغة";
			oRng = xlWorkSheet.Cells[10, 6];
			oRng[1, 1] = "فرنسي";
			// The language box marks X in row 10 when sCASYMB is "FR" or in row 11 when it is
			// "EN". Any other value leaves both boxes empty.
			oRng = xlWorkSheet.Cells[10, 7];
			oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			if(cls_Static.sCASYMB == "FR") oRng[1, 1] = "X";
			oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;

			oRng = xlWorkSheet.Cells[11, 6];
			oRng[1, 1] = "انكليزي";
			oRng = xlWorkSheet.Cells[11, 7];
			oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			if(cls_Static.sCASYMB == "EN") oRng[1, 1] = "X";
			oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;

			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[2, 7], xlWorkSheet.Cells[7, 8]);
			oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[1, 1], xlWorkSheet.Cells[11, 8]);
			oRng.Font.Bold = true;

			// Row 12 is a 5-point spacer and the last of the repeated title rows.
			oRng = xlWorkSheet.Cells[12, 7];
			oRng.RowHeight = 5;

			// The column headings span rows 13 and 14. Most are merged vertically, while the
			// gender heading is split into two sub-cells in row 14 for columns 3 and 4.
			int liHR = 13;
			oRng = xlWorkSheet.Cells[liHR, 1];
			oRng.RowHeight = 60;
			oRng = xlWorkSheet.Cells[liHR + 1, 1];
			oRng.RowHeight = 15;
			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[liHR, 1], xlWorkSheet.Cells[liHR + 1, 1]);
			oRng.MergeCells = true;
			oRng.ColumnWidth = 4;
			// Rotating the serial-number heading lets column 1 stay only 4 characters wide.
			oRng.Orientation = -90;
			oRng[1, 1] = "الرقم المتسلسل";
			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[liHR, 2], xlWorkSheet.Cells[liHR + 1, 2]);
			oRng.MergeCells = true;
			oRng.ColumnWidth = 20;
			oRng[1, 1] = "الإسم,اسم الاب,الشهرة";
			oRng = xlWorkSheet.Cells[liHR, 3];
			oRng.ColumnWidth = 2;
			oRng = xlWorkSheet.Cells[liHR, 4];
			oRng.ColumnWidth = 2;
			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[liHR, 3], xlWorkSheet.Cells[liHR, 4]);
			oRng.MergeCells = true;
			oRng[1, 1] = "الجنس";
			oRng = xlWorkSheet.Cells[liHR+1, 3];
			oRng[1, 1] = "ذ";
			oRng = xlWorkSheet.Cells[liHR+1, 4];
			oRng[1, 1] = "أ";
			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[liHR, 5], xlWorkSheet.Cells[liHR + 1, 5]);
			oRng.MergeCells = true;
			oRng.ColumnWidth = 14;
			oRng[1, 1] = "معدل الفصل الأول";
			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[liHR, 6], xlWorkSheet.Cells[liHR + 1, 6]);
			oRng.MergeCells = true;
			oRng.ColumnWidth = 14;
			oRng[1, 1] = "معدل الفصل الثاني";
			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[liHR, 7], xlWorkSheet.Cells[liHR + 1, 7]);
			oRng.MergeCells = true;
			oRng.ColumnWidth = 14;
			oRng[1, 1] = "المعدل النهائي للتلميذ";
			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[liHR, 8], xlWorkSheet.Cells[liHR + 1, 8]);
			oRng.MergeCells = true;
			oRng.ColumnWidth = 19;
			oRng[1, 1] = "النتيجة النهائية";

			oRng = xlWorkSheet.get_Range(xlWorkSheet.Cells[liHR, 1], xlWorkSheet.Cells[liHR + 1, 8]);
			oRng.WrapText = true;
			oRng.Font.Bold = true;
			oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

			SqlConnection xConn = new SqlConnection(cls_Static.sConStr);
			xConn.Open();
			SqlCommand xComm = xConn.CreateCommand();
			// Only students whose ADQUIT is not 'Y' are read, for the current sBANUMB and the
			// given class. Ordering by the trimmed name parts keeps padding from affecting the
			// sort.
			xComm.CommandText = "SELECT ADNUMB,ADCNUM,ADBNUM,ADNAME,ADFATH,ADLAST,ADGEND,ADCENU,ADCEDA,ADCEYR " +
								"FROM CSADPT WHERE ADBANB=@ADBANB AND ADAANB=@ADAANB AND ADQUIT<>'Y' " +
								"ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";
			// A null value is replaced by an empty string before being bound.
			xComm.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
			xComm.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
		    SqlDataAdapter da = new SqlDataAdapter(xComm);
			DataTable dt = new DataTable();
			// All rows are loaded and the connection is disposed before any student is written, so
			// the connection is not held open during the per-cell Excel calls.
			da.Fill(dt);
			da.Dispose();
			xComm.Dispose();
			xConn.Dispose();

			// liHR becomes 14, the last heading row. Each student increments it before writing, so
			// the first student lands on row 15, which liTR records as the first data row of the
			// current page. liPC counts students on the current page, up to liPCount.
			liHR++;
			string lsADNUMB, lsADBNUM, lsADNAME, lsADGEND, lsADFATH, lsADLAST, lsVAL;
			int i, liPCount = 15, liTR = liHR + 1, liTotal = 0, liPC = 0;
			for(i = 0; i < dt.Rows.Count; i++)
			{
				// The page-full check runs before the next student is written, so a footer and
				// page break appear here only when another student follows. For example, students
				// 1 to 15 fill rows 15 to 29. When the 16th arrives, the footer leaves liHR at 35,
				// the break goes above row 36, and student 16 starts there.
				if(liPC == liPCount)
				{
					ExtractNamesResults_Footer(xlWorkSheet, psAANAMA, liPC, liTR, ref liHR);
					oRng = xlWorkSheet.Cells[liHR+1, 1];
					xlWorkSheet.HPageBreaks.Add(oRng);
					liTR = liHR + 1;
					liPC = 0;
				}
				liTotal++;
				liPC++;
				liHR++;
				lsADNUMB = dt.Rows[i]["ADNUMB"].ToString().Trim();
				lsADBNUM = dt.Rows[i]["ADBNUM"].ToString().Trim();

				oRng = xlWorkSheet.Cells[liHR, 1];
				// Selecting the cell moves the active cell along with the rows being written.
				oRng.Select();
				oRng[1, 1] = lsADBNUM;

				lsADNAME = dt.Rows[i]["ADNAME"].ToString().Trim();
				lsADFATH = dt.Rows[i]["ADFATH"].ToString().Trim();
				// Father and last names are appended with single spaces only when they are
				// non-empty, so missing parts leave no extra spaces.
				if(lsADFATH.Length > 0) lsADNAME += " " + lsADFATH;
				lsADLAST = dt.Rows[i]["ADLAST"].ToString().Trim();
				if (lsADLAST.Length > 0) lsADNAME += " " + lsADLAST;

				oRng = xlWorkSheet.Cells[liHR, 2];
				oRng[1, 1] = lsADNAME;

				lsADGEND = dt.Rows[i]["ADGEND"].ToString().Trim();
				// Only "F" goes to the female column 4. Any other value, including empty, is
				// marked in the male column 3.
				if(lsADGEND == "F")
				{
					oRng = xlWorkSheet.Cells[liHR, 4];
					oRng[1, 1] = "أ";
				}
				else
				{
					oRng = xlWorkSheet.Cells[liHR, 3];
					oRng[1, 1] = "ذ";
				}

				// Each average is looked up per student by field name. An empty result leaves the
				// cell blank, and a non-empty one is written into a cell set to General format.
				lsVAL = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, lsADNUMB, "AGS1AV");
				if(lsVAL.Length > 0)
				{
					oRng = xlWorkSheet.Cells[liHR, 5];
					oRng.NumberFormat = "General";
					oRng[1, 1] = lsVAL;
				}
				lsVAL = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, lsADNUMB, "AGS2AV");
				if(lsVAL.Length > 0)
				{
					oRng = xlWorkSheet.Cells[liHR, 6];
					oRng.NumberFormat = "General";
					oRng[1, 1] = lsVAL;
				}
				lsVAL = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, lsADNUMB, "AGS12A");
				if(lsVAL.Length > 0)
				{
					oRng = xlWorkSheet.Cells[liHR, 7];
					oRng.NumberFormat = "General";
					oRng[1, 1] = lsVAL;
				}
				// The final-result column is written for every student, even when the lookup
				// returns an empty string.
				lsVAL = cls_Static.sGet_S12Result(psAANUMB,lsADNUMB,lsADGEND);
				oRng = xlWorkSheet.Cells[liHR, 8];
				oRng[1, 1] = lsVAL;
			}

			// This call closes the last page, with liPC holding the number of students on that
			// page.
			ExtractNamesResults_Footer(xlWorkSheet, psAANAMA, liPC, liTR, ref liHR);
			// Selecting A1 returns the view to the top of the sheet.
			oRng = xlWorkSheet.Cells[1, 1];
			oRng.Select();
		}

        /// <summary>
        /// piTR is the first data row of the page and piR the last one on entry. On return piR is
        /// the last footer line, which the caller uses to place the page break.
        /// </summary>
        void ExtractNamesResults_Footer(Excel.Worksheet pwsh,string psAANAMA,int piPageCount, int piTR, ref int piR)
        {
			Excel.Range oRng;

			// Column 1 and columns 3 to 8 are centred, while the name column 2 keeps its default
			// alignment.
			oRng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
			oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			oRng = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 8]);
			oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			oRng = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 8]);
			oRng.RowHeight = 25;
			oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;

			// The two increments leave one blank row between the table and the attestation. Each
			// attestation line is merged across columns 1 to 13, wider than the 8-column table.
			piR++;
			piR++;
			oRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]);
			oRng.MergeCells = true;
			string lsTemp;
			// When the dean's gender is "F", the feminine wording is used; any other value gives
			// the masculine form.
			if(cls_Static.sSchool_Dean_Gender == "F") lsTemp = "انا الموقعة ادناه " + cls_Static.sSchool_Dean_Name + " مديرة " + cls_Static.sSchool_Name;
			else lsTemp = "انا الموقع ادناه  " + cls_Static.sSchool_Dean_Name + " مدير " + cls_Static.sSchool_Name;

			oRng[1, 1] = "   " + lsTemp;
			piR++;
			oRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]);
			oRng.MergeCells = true;
			// The count stated is piPageCount, the number of students on this page only and not
			// the class total. It appears here in digits and on the next line in words through
			// sGet_TifkitYearA.
			lsTemp = "افيد بان نتائج الصف " + psAANAMA + " في هذه الائحة و عددهم " + piPageCount.ToString();
			oRng[1, 1] = "   " + lsTemp;
			piR++;
			oRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]);
			oRng.MergeCells = true;
			// Only this line sets right-to-left reading order and right alignment explicitly.
			oRng.ReadingOrder = (int)Excel.Constants.xlRTL;
			oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
			lsTemp = " (بالحرف) " + cls_Static.sGet_TifkitYearA(piPageCount.ToString()) + " و على مسؤوليتي الشخصية بان هذه النتائج مطايقة";
			oRng[1, 1] = "   " + lsTemp;
			piR++;
			oRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]);
			oRng.MergeCells = true;
			lsTemp = "لسجلات العلامات في المدرسة ولا يوجد اي التباس او خطاء";
			oRng[1, 1] = "   " + lsTemp;
			piR++;
			oRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]);
			oRng.MergeCells = true;
			// The last line leaves blank space for the date and the signature.
			lsTemp = "في                      التوقيع";
			oRng[1, 1] = "          " + lsTemp;
		}
		#endregion Results
	}
}
