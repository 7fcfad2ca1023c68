/*
 * Builds an Excel sheet listing the students of one class, with their term averages and final
 * result, for printing. Extract_01_09 writes a fixed right-to-left header, loads the class's
 * students from CSADPT, and writes one row per student. After every 25 students it calls
 * Extract_01_09_Footer and inserts a page break. The footer takes the current row by ref and
 * advances it past the signature block, so rows written after it start below the footer. The
 * workbook is left open in the visible Excel window and is not saved here.
 */
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
	public partial class frmReports_Rib_V2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// psAANUMB selects the class in the query and in the subject lookup, psAANAMA is only
		/// shown as text, and pbADBNUM puts the stored ADBNUM in column 1 instead of a serial
		/// number.
		/// </summary>
		private void Extract_01_09(string psAANUMB, string psAANAMA, bool pbADBNUM)
		{
			// Excel is made visible before anything is written, so the user watches the sheet fill
			// and gets the finished workbook on screen.
			Microsoft.Office.Interop.Excel.Application oExcelApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
			oExcelApp.Visible = true;

			Microsoft.Office.Interop.Excel.Workbook oBook = oExcelApp.Workbooks.Add(System.Type.Missing);
			Microsoft.Office.Interop.Excel.Worksheet oSheet = (Microsoft.Office.Interop.Excel.Worksheet)oBook.Sheets[1];

			oSheet.DisplayRightToLeft = true;
			oSheet.PageSetup.LeftMargin = oBook.Application.CentimetersToPoints(0.5);
			oSheet.PageSetup.RightMargin = oBook.Application.CentimetersToPoints(0.5);
			// Rows 1 to 14, the header and the two-row column titles, are repeated at the top of
			// each printed page, which is what the page breaks added in the loop rely on.
			oSheet.PageSetup.PrintTitleRows = "$1:$14";

			Microsoft.Office.Interop.Excel.Range oRange;

			oRange = oSheet.Range[oSheet.Cells[1, 1], oSheet.Cells[1, 2]];
			oRange.MergeCells = true;
			oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			oRange[1,1] = "الجمهورية اللبنانية";

			oRange = oSheet.Range[oSheet.Cells[2, 1], oSheet.Cells[2, 2]];
			oRange.MergeCells = true;
			oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			oRange[1,1] = "وزارة التربية والتعليم العالي";

			oRange = oSheet.Cells[2, 7];
			oRange[1,1] = "المحافظة";

			oRange = oSheet.Cells[2, 8];
			oRange[1,1] = cls_Static.sSchool_BDPROV;

			oRange = oSheet.Range[oSheet.Cells[3, 1], oSheet.Cells[3, 2]];
			oRange.MergeCells = true;
			oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			oRange[1,1] = "المديرية العامة للتربية " + cls_Static.sSchool_BDMANE;

			oRange = oSheet.Range[oSheet.Cells[3, 4], oSheet.Cells[3, 6]];
			oRange.MergeCells = true;
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange[1,1] = "النتائج المدرسية في التعليم الرسمي ";

			oRange = oSheet.Cells[3, 7];
			oRange[1,1] = "القضاء";

			oRange = oSheet.Cells[3, 8];
			oRange[1,1] = cls_Static.sSchool_BDCADA;

			oRange = oSheet.Cells[4, 7];
			oRange[1,1] = "البلدة";

			oRange = oSheet.Cells[4, 8];
			oRange[1,1] = cls_Static.sSchool_BDCITY;

			oRange = oSheet.Range[oSheet.Cells[5, 1], oSheet.Cells[5, 6]];
			oRange.MergeCells = true;
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			string sAYNAME = "لائحة باسماء التلاميذ للسنة الدراسية " + cls_Static.sSchool_Year;
			oRange[1,1] = sAYNAME;

			oRange = oSheet.Cells[5, 7];
			oRange[1,1] = "رقم المدرسة";

			oRange = oSheet.Cells[5, 8];
			oRange[1,1] = cls_Static.sSchool_Number;

			oRange = oSheet.Cells[6, 7];
			oRange[1,1] = "هاتف/فكس";

			oRange = oSheet.Cells[6, 8];
			// Text format keeps the phone value as written, so Excel does not turn it into a
			// number and drop leading zeros.
			oRange.Cells.NumberFormat = "@"; 
			oRange[1,1] = cls_Static.sSchool_BDTELB;

			oRange = oSheet.Cells[7, 7];
			oRange[1,1] = "البريد الالكتروني";

			oRange = oSheet.Cells[7, 8];
			oRange[1,1] = "";

			oRange = oSheet.Range[oSheet.Cells[2, 7], oSheet.Cells[7, 8]];
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 

			oRange = oSheet.Range[oSheet.Cells[8, 1], oSheet.Cells[8, 4]];
			oRange.MergeCells = true;
			oRange[1,1] = cls_Static.sSchool_Name;

			oRange = oSheet.Range[oSheet.Cells[8, 5], oSheet.Cells[8, 8]];
			oRange.MergeCells = true;
			oRange[1,1] = "الصف  " + psAANAMA;

			oRange = oSheet.Range[oSheet.Cells[10, 1], oSheet.Cells[10, 3]];
			oRange.MergeCells = true;
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange[1,1] = "معدل النجاح المعتمد في المدرسة 9.5";

			oRange = oSheet.Cells[10 , 5];
			oRange[1,1] = "اللغة";

			oRange = oSheet.Cells[10 , 6];
			oRange[1,1] = "فرنسي";
			oRange = oSheet.Cells[10 , 7];
			// Only one of the two language boxes gets an X; when sCASYMB is neither FR nor EN,
			// both stay empty.
			if (cls_Static.sCASYMB == "FR") oRange[1,1] = "X";

			oRange = oSheet.Cells[11 , 6];
			oRange[1,1] = "انكليزي";

			oRange = oSheet.Cells[11 , 7];
			if (cls_Static.sCASYMB == "EN") oRange[1,1] = "X";

			oRange = oSheet.Range[oSheet.Cells[10 , 5], oSheet.Cells[11 , 7]];
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

			oRange = oSheet.Range[oSheet.Cells[10 , 7], oSheet.Cells[11 , 7]];
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 

			oRange = oSheet.Range[oSheet.Cells[1, 1], oSheet.Cells[11, 8]];
			oRange.Font.Bold = true;

			// Row 12 is a thin spacer between the header block and the column titles.
			oRange = oSheet.Cells[12, 7];
			oRange.RowHeight = 8;

			// The column titles take two rows (13 and 14) so the gender title can sit over two
			// sub-columns, 3 and 4.
			int	intRow = 13;
			oRange = oSheet.Cells[intRow, 1];
			oRange.RowHeight = 20;
			oRange = oSheet.Cells[intRow + 1, 1];
			oRange.RowHeight = 15;

			oRange = oSheet.Range[oSheet.Cells[intRow, 1], oSheet.Cells[intRow + 1, 1]];
			oRange.MergeCells = true;
			oRange.ColumnWidth = 7;
			oRange[1,1] = "الرقم المتسلسل";

			oRange = oSheet.Range[oSheet.Cells[intRow, 2], oSheet.Cells[intRow + 1, 2]];
			oRange.MergeCells = true;
			oRange.ColumnWidth = 26.29;
			oRange[1,1] = "الاسم,اسم الاب,الشهرة";

			oRange = oSheet.Cells[intRow , 3];
			oRange.ColumnWidth = 5;
			oRange = oSheet.Cells[intRow , 4];
			oRange.ColumnWidth = 5;
			oRange = oSheet.Range[oSheet.Cells[intRow , 3], oSheet.Cells[intRow , 4]];
			oRange.MergeCells = true;
			oRange[1,1] = "الجنس";

			oRange = oSheet.Cells[intRow + 1 , 3];
			oRange[1,1] = "ذ";
			oRange = oSheet.Cells[intRow + 1 , 4];
			oRange[1,1] = "أ";

			oRange = oSheet.Range[oSheet.Cells[intRow , 5], oSheet.Cells[intRow + 1, 5]];
			oRange.MergeCells = true;
			oRange.ColumnWidth = 12;
			oRange[1,1] = "معدل الفصل الأول";

			oRange = oSheet.Range[oSheet.Cells[intRow , 6], oSheet.Cells[intRow + 1, 6]];
			oRange.MergeCells = true;
			oRange.ColumnWidth = 12;
			oRange[1,1] = "معدل الفصل الثاني";

			oRange = oSheet.Range[oSheet.Cells[intRow , 7], oSheet.Cells[intRow + 1, 7]];
			oRange.MergeCells = true;
			oRange.ColumnWidth = 12;
			oRange[1,1] = "المعدل النهائي للتلميذ";

			oRange = oSheet.Range[oSheet.Cells[intRow , 8], oSheet.Cells[intRow + 1, 8]];
			oRange.MergeCells = true;
			oRange.ColumnWidth = 12;
			oRange[1,1] = "النتيجة النهائية";

			// Column 9 is a narrow empty strip to the left of the table.
			oRange = oSheet.Cells[intRow , 9];
			oRange.ColumnWidth = 0.5;

			oRange = oSheet.Range[oSheet.Cells[intRow, 1], oSheet.Cells[intRow + 1, 8]];
			oRange.WrapText = true;
			oRange.Font.Bold = true;
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 
			oRange.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous; 

			string sADCNUM, sADBNUM;
			string sNOMD, sSUBJECTS;
			int i;
			string sADFAV1 = "", sADFAV2 = "", sADNUMB = "", sADDECI = "", sADGEND = "";

			// The class's subject value is read once here and passed to sGet_Result for each
			// student.
			sSUBJECTS = cls_Static.sGet_AAFPMB(cls_Static.sBANUMB,psAANUMB);

			SqlConnection SqlCon = new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
			SqlCon.Open();
			SqlCommand SqlCom = SqlCon.CreateCommand();
			string sSQL;
			// Students who quit (ADQUIT = 'Y') are left out, and ordering by the trimmed name
			// parts gives an alphabetical list.
			sSQL = "SELECT ADNUMB,ADCNUM,ADBNUM,ADNAME,ADFATH,ADLAST,ADGEND FROM CSADPT "
				+ "WHERE ADBANB=@ADBANB AND ADAANB=@ADAANB AND ADQUIT<>'Y' "
				+ "ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";
			SqlCom.CommandText = sSQL;
			// A null class or branch key is sent as an empty string rather than as DBNull.
			SqlCom.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
			SqlCom.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
			SqlDataAdapter daAGXXXX = new SqlDataAdapter(SqlCom);
			System.Data.DataTable dtAGXXXX = new System.Data.DataTable();
			daAGXXXX.Fill(dtAGXXXX);
			daAGXXXX.Dispose();
			SqlCom.Dispose();
			SqlCon.Dispose();
			// intRow moves to 14, the last title row; each student increments it first, so the
			// first student lands on row 15, which is also intStart.
			intRow++;
			// intPage counts the students on the current page and goes back to 0 after each
			// footer; intPageRecords caps a page at 25.
			int intPageRecords = 25;
			int intStart = intRow + 1;
			int intCount = 0;
			int intPage = 0;
			for (i = 0; i < dtAGXXXX.Rows.Count; i++) 
			{
				// The footer for a full page is written only when the 26th student is reached, so
				// a list of exactly 25 gets one footer, from the call after the loop. Example:
				// students on rows 15 to 39, footer ends with intRow at 50, break before row 51,
				// and the next student goes on row 51.
				if (intPage == intPageRecords) 
				{
					Extract_01_09_Footer (oSheet, psAANAMA, intPage, intStart, ref intRow);
					oRange = oSheet.Cells[intRow + 1, 1];
					oSheet.HPageBreaks.Add(oRange);
					intStart = intRow + 1;
					intPage = 0;
				}
				intCount++;
				intPage++;
				intRow++;
				sADNUMB = dtAGXXXX.Rows[i]["ADNUMB"].ToString().Trim();
				sADBNUM = dtAGXXXX.Rows[i]["ADBNUM"].ToString().Trim();
				sADCNUM = dtAGXXXX.Rows[i]["ADCNUM"].ToString().Trim();
				oRange = oSheet.Cells[intRow, 1];
				oRange.Select();
				// Without pbADBNUM the serial is intPage, so numbering restarts at 1 on each page.
				if (pbADBNUM)
				{
					oRange[1,1] = sADBNUM;
				}
				else
				{
					oRange[1,1] = intPage;
				}
				// sADCNUM is reused as a scratch variable here; each non-empty father and last
				// name is appended with one space, so missing parts leave no double spaces.
				sNOMD = dtAGXXXX.Rows[i]["ADNAME"].ToString().Trim();
				sADCNUM  = dtAGXXXX.Rows[i]["ADFATH"].ToString().Trim();
				if(sADCNUM.Length > 0) sNOMD += " " + sADCNUM;
				sADCNUM  = dtAGXXXX.Rows[i]["ADLAST"].ToString().Trim();
				if(sADCNUM.Length > 0) sNOMD += " " + sADCNUM;
				oRange = oSheet.Cells[intRow, 2];
				oRange[1,1] = sNOMD;

				sADGEND = dtAGXXXX.Rows[i]["ADGEND"].ToString().Trim();
				// Only "F" marks column 4; any other value, including an empty one, marks column
				// 3.
				if(sADGEND == "F") 
				{
					oRange = oSheet.Cells[intRow, 4];
					oRange[1,1] = "أ";
				}
				else 
				{
					oRange = oSheet.Cells[intRow, 3];
					oRange[1,1] = "ذ";
				}

				// Each grade cell is written only when the lookup returns text, leaving the cell
				// blank otherwise; "General" format is set first so Excel reads the value as it
				// sees fit.
				sADFAV1 = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB,sADNUMB,"AGS1AV");
				if(sADFAV1.Length > 0) 
				{
					oRange  = oSheet.Cells[intRow, 5];
					oRange.NumberFormat = "General";
					oRange[1,1] = sADFAV1;
				}
				sADFAV2 = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB,sADNUMB,"AGS2AV");
				if(sADFAV2.Length > 0) 
				{
					oRange  = oSheet.Cells[intRow, 6];
					oRange.NumberFormat = "General";
					oRange[1,1] = sADFAV2;
				}
				sADDECI = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB,sADNUMB,"AGS12A");
				if(sADDECI.Length > 0) 
				{
					oRange  = oSheet.Cells[intRow, 7];
					oRange.NumberFormat = "General";
					oRange[1,1] = sADDECI;
				}

				// The result is computed from the AGS12A value just read, the gender and the class
				// subjects, and is written even when the AGS12A value was empty.
				sADDECI = cls_Static.sGet_Result(sADDECI,sADGEND,sSUBJECTS);
				oRange = oSheet.Cells[intRow, 8];
				oRange[1,1] = sADDECI;
			}
			// The last page gets its footer with the number of students on it; with no students
			// this count is 0 and intStart is one row past intRow.
			Extract_01_09_Footer (oSheet, psAANAMA, intPage, intStart, ref intRow);

			// Moves the selection back to A1, since the loop left it on the last student row.
			oRange = oSheet.Cells[1,1];
			oRange.Select();
			return;
		}

		/// <summary>
		/// Formats the student rows piTR to piR of one page, then writes the count and signature
		/// block below them. piPageCount is the number of students on that page, and piR is
		/// advanced in place so the caller knows where the footer ends.
		/// </summary>
		private void Extract_01_09_Footer(Excel.Worksheet pwsh, string psAANAMA, int piPageCount, int piTR, ref int piR)
		{
			Excel.Range range;
			// Name column 2 is skipped, so names keep Excel's default horizontal alignment while
			// serials, gender marks and grades are centred.
			range = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]); range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			range = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 8]); range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			range = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 8]); range.RowHeight = 17.5; range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			foreach (Excel.XlBordersIndex b in new[] { Excel.XlBordersIndex.xlEdgeLeft, Excel.XlBordersIndex.xlEdgeTop, Excel.XlBordersIndex.xlInsideVertical, Excel.XlBordersIndex.xlInsideHorizontal, Excel.XlBordersIndex.xlEdgeRight, Excel.XlBordersIndex.xlEdgeBottom })
				range.Borders[b].LineStyle = Excel.XlLineStyle.xlContinuous;
			// Skips one blank row; the count line goes two rows below the last student.
			piR = piR + 2;
			range = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 7]); range.MergeCells = true; range.Font.Size = 12; range.Font.Bold = true;
			// The page count is shown both through sGet_TifkitYearA here and as plain digits in a
			// later line.
			range.set_Item(1, 1, "   فقط  " + cls_Static.sGet_TifkitYearA(piPageCount.ToString()) + " تلميذاً ");
			piR = piR + 2;
			range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]); range.MergeCells = true;
			// The wording of the declaration line depends only on whether sSchool_Dean_Gender is
			// "F".
			if (cls_Static.sSchool_Dean_Gender == "F")
				range.set_Item(1, 1, "   انا الموقعة ادناه " + cls_Static.sSchool_Dean_Name + " مديرة " + cls_Static.sSchool_Name);
			else
				range.set_Item(1, 1, "   انا الموقع ادناه  " + cls_Static.sSchool_Dean_Name + " مدير " + cls_Static.sSchool_Name);
			piR = piR + 1;
			range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]); range.MergeCells = true;
			// Column 8 of this row holds the label for the school stamp box, which is drawn below
			// it.
			range.set_Item(1, 1, "   " + "افيد ان التلاميذ المدونة اسماؤهم في هذه اللائحة و عددهم  " + piPageCount.ToString());
			range = (Excel.Range)pwsh.Cells[piR, 8]; range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			range.set_Item(1, 1, "ختم المدرسة");
			piR = piR + 1;
			range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]); range.MergeCells = true;
			// This line alone gets right-to-left reading order and right alignment, since it mixes
			// the count text and the class name.
			range.ReadingOrder = (int)Excel.XlReadingOrder.xlRTL; range.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
			range.set_Item(1, 1, "   " + " (بالحرف) " + cls_Static.sGet_TifkitYearA(piPageCount.ToString()) + " تلميذاً  قد انهوا في مدرستي دراسة الصف " + psAANAMA);
			piR = piR + 1;
			range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]); range.MergeCells = true;
			range.set_Item(1, 1, "   " + "واصرح على مسؤوليتي ان جميع المعلومات الواردة في هذه الائحة مطابقة للواقع");
			piR = piR + 1;
			range = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 7]); range.MergeCells = true;
			range.set_Item(1, 1, "          " + "                          في                      التوقيع");
			// The three rows below the stamp label are merged in column 8 and outlined to form the
			// stamp box. Example: declaration on row 43, label on row 44, box on rows 45 to 47.
			range = pwsh.get_Range(pwsh.Cells[piR - 2, 8], pwsh.Cells[piR, 8]); range.MergeCells = true;
			foreach (Excel.XlBordersIndex b in new[] { Excel.XlBordersIndex.xlEdgeLeft, Excel.XlBordersIndex.xlEdgeTop, Excel.XlBordersIndex.xlEdgeBottom, Excel.XlBordersIndex.xlEdgeRight })
				range.Borders[b].LineStyle = Excel.XlLineStyle.xlContinuous;
			// Gives the declaration and signature rows (piR-4 to piR) a taller height than the
			// 17.5 used for student rows.
			range = pwsh.get_Range(pwsh.Cells[piR - 4, 1], pwsh.Cells[piR, 8]); range.RowHeight = 20; range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			// Leaves piR two blank rows below the signature line; the caller places the page break
			// on the row after piR.
			piR = piR + 3;
		}
	}
}
