/*
 * Builds the Excel layout of a new-students report through Office interop, writing every piece
 * relative to a caller-supplied row. Extract_NewStud_CS_HH writes the top header block across rows
 * piR to piR+6 and sets the sheet's column widths. Extract_NewStud_CS_H writes a two-row bordered
 * column header over columns 1 to 19. Extract_NewStud_CS_F pads the table to a multiple of 25
 * numbered rows, borders the whole table, and can add a two-line certification text below it. All
 * three read school data from static fields of cls_Static, and the footer hands its final row back
 * to the caller through its ref parameter.
 */
using Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
	public partial class frmReports : System.Windows.Forms.Form
	{
		/// <summary>
		/// Writes the header block in seven rows starting at piR: titles, the school number boxes,
		/// the school name, the foreign-language check boxes, and the stage line carrying psAANAMA.
		/// Each label is written with set_Item(1, 1) after its range is merged, so the text lands
		/// in the top-left cell of the merged area.
		/// </summary>
		private void Extract_NewStud_CS_HH(Microsoft.Office.Interop.Excel.Worksheet pwsh, string psAANAMA, int piR)
		{
			Microsoft.Office.Interop.Excel.Range oRange;
			oRange = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 9]);
			oRange.MergeCells = true;
			oRange.Font.Bold = true;
			oRange.set_Item(1, 1, "المركز التربوي للبحوث والانماء");
			oRange = pwsh.get_Range(pwsh.Cells[piR, 17], pwsh.Cells[piR, 19]);
			oRange.MergeCells = true;
			oRange.Font.Bold = true;
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange.set_Item(1, 1, "المديرية العامة للتربية");
			oRange = pwsh.get_Range(pwsh.Cells[piR + 1, 1], pwsh.Cells[piR + 1, 19]);
			oRange.MergeCells = true;
			oRange.Font.Bold = true;
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			// The title line ends with the school year taken from cls_Static.sSchool_Year.
			oRange.set_Item(1, 1, "بيان بالتلاميذ الجدد في المدرسة للعام الدراسي " + cls_Static.sSchool_Year);
			oRange = pwsh.get_Range(pwsh.Cells[piR + 2, 1], pwsh.Cells[piR + 2, 2]);
			oRange.MergeCells = true;
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange.set_Item(1, 1, "رقم المدرسة");

			// The school number is written one character per cell, right-aligned into columns 7
			// down to 3, so its last character always lands in column 3. For example, "1234" has
			// length 4: column 7 stays empty, and columns 6, 5, 4 and 3 get '1', '2', '3' and '4'.
			// With five or more characters only the first five are written. With length 0 or 1 no
			// branch runs, so no digit is written and columns 3 to 7 keep their widths.
			string sSchoolNumber = cls_Static.sSchool_Number;
			if (sSchoolNumber.Length > 4)
			{
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 7]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(0, 1));
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 6]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(1, 1));
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 5]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(2, 1));
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 4]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(3, 1));
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 3]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(4, 1));
			}
			else if (sSchoolNumber.Length > 3)
			{
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 7]; oRange.ColumnWidth = 3;
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 6]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(0, 1));
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 5]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(1, 1));
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 4]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(2, 1));
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 3]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(3, 1));
			}
			else if (sSchoolNumber.Length > 2)
			{
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 7]; oRange.ColumnWidth = 3;
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 6]; oRange.ColumnWidth = 3;
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 5]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(0, 1));
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 4]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(1, 1));
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 3]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(2, 1));
			}
			else if (sSchoolNumber.Length > 1)
			{
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 7]; oRange.ColumnWidth = 3;
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 6]; oRange.ColumnWidth = 3;
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 5]; oRange.ColumnWidth = 3;
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 4]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(0, 1));
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 3]; oRange.ColumnWidth = 3; oRange.set_Item(1, 1, sSchoolNumber.Substring(1, 1));
			}
			// Column 8 is narrowed as well, next to the digit boxes.
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 2, 8]; oRange.ColumnWidth = 3;

			// Borders, including inside verticals, outline columns 3 to 7 as five separate boxes
			// whatever the length of the number.
			oRange = pwsh.get_Range(pwsh.Cells[piR + 2, 3], pwsh.Cells[piR + 2, 7]);
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

			oRange = pwsh.get_Range(pwsh.Cells[piR + 3, 9], pwsh.Cells[piR + 3, 10]);
			oRange.MergeCells = true;
			// The RowHeight set on this range applies to the whole row piR+3.
			oRange.RowHeight = 20;
			oRange.Font.Bold = true;
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			oRange.set_Item(1, 1, "اسم المدرسة ");

			oRange = pwsh.get_Range(pwsh.Cells[piR + 3, 11], pwsh.Cells[piR + 3, 16]);
			oRange.MergeCells = true;
			oRange.Font.Bold = true;
			oRange.Font.Underline = true;
			oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			oRange.set_Item(1, 1, cls_Static.sSchool_Name);

			// Columns 9 and 11 are bordered boxes; an "X" is placed in column 9 only when sCASYMB
			// equals "FR", and in column 11 only when it equals "EN". Any other value leaves both
			// boxes empty, and the labels in columns 10 and 12 are written either way.
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 4, 9]; oRange.ColumnWidth = 5.86; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
			if (cls_Static.sCASYMB == "FR")
				oRange.set_Item(1, 1, "X");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 4, 10]; oRange.ColumnWidth = 5.86; oRange.set_Item(1, 1, "فرنسي");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 4, 11]; oRange.ColumnWidth = 5.86; oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
			if (cls_Static.sCASYMB == "EN")
				oRange.set_Item(1, 1, "X");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 4, 12]; oRange.ColumnWidth = 5.86; oRange.set_Item(1, 1, "انكليزي");

			oRange = pwsh.get_Range(pwsh.Cells[piR + 5, 2], pwsh.Cells[piR + 5, 5]);
			oRange.MergeCells = true;
			oRange.set_Item(1, 1, "اللغة الاجنبية الاولى");

			oRange = pwsh.get_Range(pwsh.Cells[piR + 6, 2], pwsh.Cells[piR + 6, 4]);
			oRange.MergeCells = true;
			oRange.RowHeight = 20;
			oRange.Font.Bold = true;
			oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			oRange.set_Item(1, 1, "المرحلة / الصف");

			oRange = pwsh.get_Range(pwsh.Cells[piR + 6, 5], pwsh.Cells[piR + 6, 10]);
			oRange.MergeCells = true;
			oRange.Font.Underline = true;
			oRange.Font.Bold = true;
			oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			// The psAANAMA argument is written as given into the merged, underlined cells of
			// columns 5 to 10 on row piR+6.
			oRange.set_Item(1, 1, psAANAMA);

			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 6, 12];
			oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			oRange.set_Item(1, 1, "الفرع");

			// ColumnWidth on a single cell resizes the entire column, so these lines set the
			// sheet's column widths for every row. Column 20 is set to 0.5, a near-invisible
			// spacer after the 19 used columns.
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1]; oRange.ColumnWidth = 5;
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 13]; oRange.ColumnWidth = 13;
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 14]; oRange.ColumnWidth = 13;
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 15]; oRange.ColumnWidth = 8;
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 16]; oRange.ColumnWidth = 9;
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 17]; oRange.ColumnWidth = 10;
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 18]; oRange.ColumnWidth = 10;
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 19]; oRange.ColumnWidth = 10;
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 20]; oRange.ColumnWidth = 0.5;
		}
		/// <summary>
		/// Writes the two-row column header at rows piR and piR+1. Columns 1, 17, 18 and 19 are
		/// merged vertically across both rows. The other groups get a caption merged across the top
		/// row with sub-captions beneath it, and columns 3 to 5 and 6 to 8 are merged on the lower
		/// row.
		/// </summary>
		private void Extract_NewStud_CS_H(Microsoft.Office.Interop.Excel.Worksheet pwsh, int piR)
		{
			Microsoft.Office.Interop.Excel.Range oRange;
			oRange = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 1, 1]);
			oRange.MergeCells = true;
			oRange.set_Item(1, 1, "الرقم");

			oRange = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 8]);
			oRange.MergeCells = true;
			oRange.set_Item(1, 1, "الاسم والشهرة");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 2];
			oRange.set_Item(1, 1, "الاسم");
			oRange = pwsh.get_Range(pwsh.Cells[piR + 1, 3], pwsh.Cells[piR + 1, 5]);
			oRange.MergeCells = true;
			oRange.set_Item(1, 1, "اسم الاب");
			oRange = pwsh.get_Range(pwsh.Cells[piR + 1, 6], pwsh.Cells[piR + 1, 8]);
			oRange.MergeCells = true;
			oRange.set_Item(1, 1, "الشهرة");

			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 9];
			oRange.set_Item(1, 1, "الجنس");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 9];
			// The embedded "\n" gives a line break inside the cell; it is shown because WrapText
			// is turned on for the whole header block below.
			oRange.set_Item(1, 1, "1-ذكر\n2-انثى");

			oRange = pwsh.get_Range(pwsh.Cells[piR, 10], pwsh.Cells[piR, 12]);
			oRange.MergeCells = true;
			oRange.set_Item(1, 1, "تاريخ الولادة");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 10];
			oRange.set_Item(1, 1, "اليوم");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 11];
			oRange.set_Item(1, 1, "الشهر");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 12];
			oRange.set_Item(1, 1, "السنة");

			oRange = pwsh.get_Range(pwsh.Cells[piR, 13], pwsh.Cells[piR, 14]);
			oRange.MergeCells = true;
			oRange.set_Item(1, 1, "مكان سكن الاسرة الحالي");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 13];
			oRange.set_Item(1, 1, "القضاء");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 14];
			oRange.set_Item(1, 1, "المحلة او القرية");

			oRange = pwsh.get_Range(pwsh.Cells[piR, 15], pwsh.Cells[piR, 16]);
			oRange.MergeCells = true;
			oRange.set_Item(1, 1, "القيد");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 15];
			oRange.set_Item(1, 1, "رقم السجل");
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR + 1, 16];
			oRange.set_Item(1, 1, "مكان السجل");

			oRange = pwsh.get_Range(pwsh.Cells[piR, 17], pwsh.Cells[piR + 1, 17]);
			oRange.MergeCells = true;
			oRange.set_Item(1, 1, "الجنسية");

			oRange = pwsh.get_Range(pwsh.Cells[piR, 18], pwsh.Cells[piR + 1, 18]);
			oRange.MergeCells = true;
			oRange.set_Item(1, 1, "نتيجة التلميذ عند تسجيله");

			oRange = pwsh.get_Range(pwsh.Cells[piR, 19], pwsh.Cells[piR + 1, 19]);
			oRange.MergeCells = true;
			oRange.set_Item(1, 1, "نوع المدرسة السابقة\n1-رسمي\n2-مجاني\n3-غير مجاني");

			// This range covers both header rows and all 19 columns, so wrapping, bold, centering
			// and the grid borders apply to every header cell at once. Inside horizontal borders
			// separate the two rows where cells are not merged vertically.
			oRange = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR + 1, 19]);
			oRange.WrapText = true;
			oRange.Font.Bold = true;
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

			oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
		}
		/// <summary>
		/// piTR is the first table row to border, piCounter the number of numbered rows already
		/// written, and piR the last row written. On return piR is the last row the method used. TC
		/// keeps the original piCounter, because the loop advances piCounter and the certification
		/// must report the real count.
		/// </summary>
		private void Extract_NewStud_CS_F(Microsoft.Office.Interop.Excel.Worksheet pwsh, int piTR, int piCounter, ref int piR, string psAANAME)
		{
			Microsoft.Office.Interop.Excel.Range oRange;
			int TC = piCounter;
			// The loop adds empty numbered rows until the count is a multiple of 25. For example,
			// with piCounter = 37 it writes numbers 38 to 50 on the next 13 rows and advances piR
			// by 13. With piCounter = 0 or 25 nothing is added.
			while (piCounter % 25 != 0)
			{
				piCounter++;
				piR++;
				oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
				oRange.Select();
				oRange.set_Item(1, 1, piCounter.ToString());
				// The blank rows repeat the merges of columns 3 to 5 and 6 to 8 from the header's
				// lower row, so the padded rows match the column layout of the data rows.
				oRange = pwsh.get_Range(pwsh.Cells[piR, 3], pwsh.Cells[piR, 5]);
				oRange.MergeCells = true;
				oRange = pwsh.get_Range(pwsh.Cells[piR, 6], pwsh.Cells[piR, 8]);
				oRange.MergeCells = true;
			}
			// The range runs from piTR down to the last padded row over columns 1 to 19, so the
			// padding rows are centered and gridded like the rest of the table.
			oRange = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 19]);
			oRange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			oRange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

			oRange.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
			oRange.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;

			// With an empty psAANAME the method stops after the borders, leaving piR on the last
			// table row and writing no certification text.
			if (psAANAME.Length == 0)
				return;
			// Two increments leave one empty row between the table and the first text line, and
			// again between the two text lines below.
			piR++;
			piR++;
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
			string sText;
			// Only the exact value "F" selects the feminine wording; any other value, including an
			// empty one, selects the masculine wording. Both versions insert the dean name, the
			// school name, TC in digits, and the result of cls_Static.sGet_TifkitMarkA for TC.
			if (cls_Static.sSchool_Dean_Gender == "F")
				sText = "انا الموقعة ادناه " + cls_Static.sSchool_Dean_Name + " مديرة " + cls_Static.sSchool_Name + " اشهد ان التلاميذ المدونة اسماؤهم في هذه الائحة و عددهم " + TC.ToString() + " (بالاحرف) " + cls_Static.sGet_TifkitMarkA(TC.ToString(), true);
			else
				sText = "انا الموقع ادناه " + cls_Static.sSchool_Dean_Name + " مدير " + cls_Static.sSchool_Name + " اشهد ان التلاميذ المدونة اسماؤهم في هذه الائحة و عددهم " + TC.ToString() + " (بالاحرف) " + cls_Static.sGet_TifkitMarkA(TC.ToString(), true);
			oRange.set_Item(1, 1, sText);

			piR++;
			piR++;
			// The second line names the class psAANAME. Since piR is passed by reference, the
			// caller sees this row as the final row used.
			oRange = (Microsoft.Office.Interop.Excel.Range)pwsh.Cells[piR, 1];
			sText = "يتابعون في مدرستي دراسة الصف " + psAANAME + " و اصرح على مسؤوليتي ان جميع المعلومات الواردة في هذه الائحة مطابقة للواقع";
			oRange.set_Item(1, 1, sText);
		}
	}
}
