/*
 * Exports student lists from the SQL tables into new, visible Excel workbooks through Office
 * interop, in right-to-left sheets. Extract_NewStud_CS streams the new, non-quitting students of
 * the current cls_Static.sBANUMB and sCACODE. It puts each ADAANB group on its own worksheet,
 * starts a new page block every 25 students, and closes each block through the header and footer
 * helpers. Extract_Foreigns loads every student with ADNLEB 'Y' into a DataTable and writes one
 * bordered four-column list. ExtractNamesResults_PH_PS_Footer borders a finished block of rows and
 * writes a five-line signed declaration under it. Nothing is saved: each workbook stays open in
 * Excel for the user.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;

namespace BelvaVia
{
    public partial class frmReports : System.Windows.Forms.Form
    {
		/// <summary>
		/// Click handler for the new-students export; all the work runs synchronously on the form's
		/// thread.
		/// </summary>
		private void butNewStud_CS_Click(object sender, System.EventArgs e)
		{
			Extract_NewStud_CS();
		}

		/// <summary>
		/// Builds one worksheet per ADAANB value, reading rows in query order and writing each as
		/// one student line. The header helpers and the footer helper share the running row counter
		/// piRow, and each footer needs piTR (the first data row of its block) and piPT (the
		/// student count).
		/// </summary>
		private void Extract_NewStud_CS()
		{
			// Excel is shown before filling, so the user sees the sheets being built.
			Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
			app.Visible = true;

			Microsoft.Office.Interop.Excel.Workbook wb = app.Workbooks.Add(Type.Missing);
			Microsoft.Office.Interop.Excel.Worksheet ws;

			// Page setup for the first sheet only; sheets reached later get the same settings when
			// their group starts.
			ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];
			ws.DisplayRightToLeft = true;

			ws.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
			ws.PageSetup.TopMargin = app.InchesToPoints(.15);
			ws.PageSetup.BottomMargin = app.InchesToPoints(.15);
			ws.PageSetup.LeftMargin = app.InchesToPoints(.11);
			ws.PageSetup.RightMargin = app.InchesToPoints(.11);
			ws.PageSetup.HeaderMargin = app.InchesToPoints(.11);;
			ws.PageSetup.HeaderMargin = app.InchesToPoints(.11);;
			ws.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;

			SqlConnection scbin = new SqlConnection(cls_Static.sConStr);
			scbin.Open();
			SqlCommand cmbin = scbin.CreateCommand();
			string sQ = "";
			// Sorting by AAPRIO before ADAANB still keeps each ADAANB group contiguous, because
			// all rows of a group join to the same CSAAPT row. The grouping loop below depends on
			// that, since it only notices a change between neighbouring rows.
			sQ = "SELECT ADNAME,ADFATH,ADLAST,ADGEND,ADBDAT,ADADDR,ADCADR,ADIDNB,ADNLEB,ADNATI,ADAANB,ADLRES,ADBINM,AANAMA,ADBHNM,ADSCHT";
			sQ+= " FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB";
			sQ += " WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADNEWB='Y' AND ADQUIT<>'Y'";
			sQ+= " ORDER BY AAPRIO,ADAANB,ADABNB,ADNAME,ADFATH,ADLAST";

			cmbin.CommandText = sQ;
			cmbin.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
			cmbin.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
			SqlDataReader dinn = cmbin.ExecuteReader();

			Microsoft.Office.Interop.Excel.Range erange;

			string sAP, sAPL, sAANAMA;
			sAP = sAPL = sAANAMA = "";
			string sValue, sGEND;

			// 1-based index of the worksheet currently being written.
			int piPN = 0;

			// piRow is the last written row. piTR is the first data row of the current page block.
			// piPT numbers the students within the current ADAANB group.
			int piRow = 1;
			int piTR = 0;
			int piPT = 0;
			while (dinn.Read())
			{
				// A group is detected by comparing this value with the previous row's value kept
				// in sAPL.
				sAP = dinn.GetValue(dinn.GetOrdinal("ADAANB")).ToString().Trim();

				// Only true on the first row, since sAPL is empty until the first assignment at
				// the end of the loop body.
				if (sAPL.Length == 0)
				{
					piPN++;
					sAANAMA = dinn.GetValue(dinn.GetOrdinal("AANAMA")).ToString().Trim();
					ws.Name =  sAANAMA;

					Extract_NewStud_CS_HH(ws, sAANAMA, piRow);

					// The title block written by Extract_NewStud_CS_HH takes seven rows; the
					// column header follows at the eighth.
					piRow += 7;
					Extract_NewStud_CS_H(ws, piRow);

					piRow++;
					// Student rows pre-increment piRow, so the first student lands at piRow + 1.
					// For example, starting at row 1 the header is at row 8 and the first student
					// at row 9.
					piTR = piRow + 1;
					piPT = 0;
				}
				else if (sAP != sAPL)
				{
					// Closes the previous group with its name and total count before moving on to
					// another sheet.
					Extract_NewStud_CS_F(ws, piTR, piPT, ref piRow, sAANAMA);

					erange = ws.Cells[1,1] as Microsoft.Office.Interop.Excel.Range;
					erange.Select();

					piPN++;
					// A new workbook may already hold several sheets, so existing ones are reused
					// before new sheets are added after the last.
					if (piPN <= wb.Sheets.Count)
						ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[piPN];
					else
						ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets.Add(Type.Missing,wb.Sheets[wb.Sheets.Count],Type.Missing,Type.Missing);

					sAANAMA = dinn.GetValue(dinn.GetOrdinal("AANAMA")).ToString().Trim();
					ws.DisplayRightToLeft = true;
					ws.PageSetup.Orientation = Microsoft.Office.Interop.Excel.XlPageOrientation.xlLandscape;
					ws.PageSetup.TopMargin = app.InchesToPoints(.15);
					ws.PageSetup.BottomMargin = app.InchesToPoints(.15);
					ws.PageSetup.LeftMargin = app.InchesToPoints(.11);
					ws.PageSetup.RightMargin = app.InchesToPoints(.11);
					ws.PageSetup.HeaderMargin = app.InchesToPoints(.11);
					ws.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
					ws.Name =  sAANAMA;
					ws.Select(System.Reflection.Missing.Value);

					// Each group starts at the top of its own sheet.
					piRow = 1;

					Extract_NewStud_CS_HH(ws, sAANAMA, piRow);

					piRow += 7;
					Extract_NewStud_CS_H(ws, piRow);

					piRow++;
					piTR = piRow + 1;
					piPT = 0;
				}
				else if (piPT % 25==0)
				{
					// Reached when 25, 50, … students already sit on this sheet. The footer passes
					// an empty name, and piPT is not reset, so numbering continues (26, 27, …)
					// after the break.
					Extract_NewStud_CS_F(ws, piTR, piPT, ref piRow, "");

					piRow++;

					piRow++;
					erange = ws.Cells[piRow,1] as Microsoft.Office.Interop.Excel.Range;
					// The break goes above the row after a blank spacer row, so the repeated
					// header starts the next printed page.
					ws.HPageBreaks.Add(erange);

					Extract_NewStud_CS_H(ws, piRow);

					piRow++;
					// piTR moves to the new block, so the next footer only borders the students
					// below this header.
					piTR = piRow + 1;
				}

				sAPL = sAP;
				// Incremented before writing, so the first student of a group gets number 1.
				piPT++;

				///////////////// Student

				piRow++;
				erange = ws.Cells[piRow,1] as Microsoft.Office.Interop.Excel.Range;
				erange.Select();
				erange.set_Value(Missing.Value, piPT.ToString());

				sValue = dinn.GetValue(dinn.GetOrdinal("ADNAME")).ToString().Trim();
				erange = ws.Cells[piRow,2] as Microsoft.Office.Interop.Excel.Range;
				erange.set_Value(Missing.Value, sValue);

				sValue = dinn.GetValue(dinn.GetOrdinal("ADFATH")).ToString().Trim();
				// Father and last names each span three merged columns to line up with the header
				// layout.
				erange = ws.get_Range(ws.Cells[piRow,3],ws.Cells[piRow,5]);
				erange.MergeCells = true;
				erange.set_Value(Missing.Value, sValue);

				sValue = dinn.GetValue(dinn.GetOrdinal("ADLAST")).ToString().Trim();
				erange = ws.get_Range(ws.Cells[piRow,6],ws.Cells[piRow,8]);
				erange.MergeCells = true;
				erange.set_Value(Missing.Value, sValue);

				sGEND = dinn.GetValue(dinn.GetOrdinal("ADGEND")).ToString().Trim();
				erange = ws.Cells[piRow,9] as Microsoft.Office.Interop.Excel.Range;
				// Gender is written as a code: "2" for F, and "1" for every other value, including
				// empty.
				if (sGEND == "F")
					erange.set_Value(Missing.Value, "2");
				else
					erange.set_Value(Missing.Value, "1");

				sValue = dinn.GetValue(dinn.GetOrdinal("ADBDAT")).ToString().Trim();
				// Only an eight-character value is split. For "20050317", column 10 gets "17",
				// column 11 gets "03" and column 12 gets "2005". Any other length leaves the three
				// cells empty.
				if (sValue.Length == 8)
				{
					erange = ws.Cells[piRow,10] as Microsoft.Office.Interop.Excel.Range;
					erange.set_Value(Missing.Value, sValue.Substring(6,2));

					erange = ws.Cells[piRow,11] as Microsoft.Office.Interop.Excel.Range;
					erange.set_Value(Missing.Value, sValue.Substring(4,2));

					erange = ws.Cells[piRow,12] as Microsoft.Office.Interop.Excel.Range;
					erange.set_Value(Missing.Value, sValue.Substring(0,4));
				}

				// Column 13 takes ADBINM instead of ADADDR only when cls_Static.iSN equals 2210.
				if (cls_Static.iSN == 2210)
					sValue = dinn.GetValue(dinn.GetOrdinal("ADBINM")).ToString().Trim();
				else
					sValue = dinn.GetValue(dinn.GetOrdinal("ADADDR")).ToString().Trim();
				erange = ws.Cells[piRow,13] as Microsoft.Office.Interop.Excel.Range;
				erange.set_Value(Missing.Value, sValue);

				sValue = dinn.GetValue(dinn.GetOrdinal("ADCADR")).ToString().Trim();
				erange = ws.Cells[piRow,14] as Microsoft.Office.Interop.Excel.Range;
				erange.set_Value(Missing.Value, sValue);

				sValue = dinn.GetValue(dinn.GetOrdinal("ADIDNB")).ToString().Trim();
				erange = ws.Cells[piRow,15] as Microsoft.Office.Interop.Excel.Range;
				erange.set_Value(Missing.Value, sValue);

				sValue = dinn.GetValue(dinn.GetOrdinal("ADBHNM")).ToString().Trim();
				erange = ws.Cells[piRow,16] as Microsoft.Office.Interop.Excel.Range;
				erange.set_Value(Missing.Value, sValue);

				sValue = dinn.GetValue(dinn.GetOrdinal("ADNLEB")).ToString().Trim();
				// With ADNLEB 'Y' the stored ADNATI nationality is written; otherwise a fixed
				// Lebanese label is used, feminine for F and masculine for all other values.
				if (sValue == "Y")
				{
					sValue = dinn.GetValue(dinn.GetOrdinal("ADNATI")).ToString().Trim();
					erange = ws.Cells[piRow,17] as Microsoft.Office.Interop.Excel.Range;
					erange.set_Value(Missing.Value, sValue);
				}
				else
				{
					erange = ws.Cells[piRow,17] as Microsoft.Office.Interop.Excel.Range;
					if (sGEND == "F")
						erange.set_Value(Missing.Value, "لبنانية");
					else
						erange.set_Value(Missing.Value, "لبناني");
				}

				sValue = dinn.GetValue(dinn.GetOrdinal("ADLRES")).ToString().Trim();
				erange = ws.Cells[piRow,18] as Microsoft.Office.Interop.Excel.Range;
				erange.set_Value(Missing.Value, sValue);

				sValue = dinn.GetValue(dinn.GetOrdinal("ADSCHT")).ToString().Trim();
				// An empty ADSCHT value is written as "1".
				if (sValue.Length == 0)
					sValue = "1";

				erange = ws.Cells[piRow,19] as Microsoft.Office.Interop.Excel.Range;
				erange.set_Value(Missing.Value, sValue);
			}
			// The reader and connection are released before the final footer, which only touches
			// the sheet.
			dinn.Close();
			dinn.Dispose();	
			cmbin.Dispose();
			scbin.Dispose();					


			// piTR stays 0 only when the query returned no rows. In that case sheet 1 still gets
			// headers, one numbered empty row and a footer with an empty class name.
			if (piTR == 0) 
			{
				Extract_NewStud_CS_HH(ws, sAANAMA, piRow);

				piRow += 7;
				Extract_NewStud_CS_H(ws, piRow);

				piRow++;
				piTR = piRow + 1;
				piPT = 1;
				piRow++;
				erange = ws.Cells[piRow,1] as Microsoft.Office.Interop.Excel.Range;
				erange.Select();
				erange.set_Value(Missing.Value, piPT.ToString());

				erange = ws.get_Range(ws.Cells[piRow,3],ws.Cells[piRow,5]);
				erange.MergeCells = true;
				erange = ws.get_Range(ws.Cells[piRow,6],ws.Cells[piRow,8]);
				erange.MergeCells = true;

				Extract_NewStud_CS_F(ws, piTR, piPT, ref piRow, sAANAMA);
			}
			else
				Extract_NewStud_CS_F(ws, piTR, piPT, ref piRow, sAANAMA);

			erange = ws.Cells[1,1] as Microsoft.Office.Interop.Excel.Range;
			erange.Select();

			// Leaves the workbook showing sheet 1 with A1 selected, whichever sheet was written
			// last.
			ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];
			ws.Select(System.Reflection.Missing.Value);
			erange = ws.Cells[1,1] as Microsoft.Office.Interop.Excel.Range;
			erange.Select();		

		}

		/// <summary>
		/// Formats the rows piTR through piR as a bordered table in columns 1 to 13 and then
		/// appends five merged declaration rows. piR is passed by ref and ends on the last
		/// declaration row, so the caller can keep writing below it.
		/// </summary>
		private void ExtractNamesResults_PH_PS_Footer(Microsoft.Office.Interop.Excel.Worksheet pwsh, string psAANAMA, int piPageCount, int piTR, ref int piR)
		{
			Microsoft.Office.Interop.Excel.Range erange;
			// Columns 1 and 3–13 are centred and column 2 keeps its alignment. The borders below
			// draw a full grid over all thirteen columns.
			erange = pwsh.get_Range(pwsh.Cells[piTR,1],pwsh.Cells[piR,1]);
			erange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			erange = pwsh.get_Range(pwsh.Cells[piTR,3],pwsh.Cells[piR,13]);
			erange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			erange = pwsh.get_Range(pwsh.Cells[piTR,1],pwsh.Cells[piR,13]);
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.RowHeight = 16;

			piR++;
			// Each declaration line is merged across A:M. The space padding indents the text
			// inside the merged cell.
			erange = pwsh.get_Range(pwsh.Cells[piR,1],pwsh.Cells[piR,13]);
			erange.MergeCells = true;
			string f3;
			// The opening sentence changes the Arabic wording for a female or male dean according
			// to sSchool_Dean_Gender.
			if (cls_Static.sSchool_Dean_Gender == "F")
				f3 = "انا الموقعة ادناه " + cls_Static.sSchool_Dean_Name + " مديرة " + cls_Static.sSchool_Name;
			else
				f3 = "انا الموقع ادناه  " + cls_Static.sSchool_Dean_Name + " مدير " + cls_Static.sSchool_Name;
			erange.set_Value(Missing.Value, "   " + f3);

			piR++;
			erange = pwsh.get_Range(pwsh.Cells[piR,1],pwsh.Cells[piR,13]);
			erange.MergeCells = true;
			// States the class name psAANAMA and the count piPageCount in digits.
			f3 = "افيد بان نتائج الصف " + psAANAMA + " في هذه الائحة و عددهم " + piPageCount.ToString();
			erange.set_Value(Missing.Value, "   " + f3);

			piR++;
			erange = pwsh.get_Range(pwsh.Cells[piR,1],pwsh.Cells[piR,13]);
			erange.MergeCells = true;
			// Only this line sets right-to-left reading order and right alignment explicitly.
			erange.ReadingOrder = (int)Microsoft.Office.Interop.Excel.XlReadingOrder.xlRTL;
			erange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
			// Repeats the count through sGet_TifkitYearA on its string form, labelled as being in
			// words.
			f3 = " (بالحرف) " + cls_Static.sGet_TifkitYearA(piPageCount.ToString()) + " و على مسؤوليتي الشخصية بان هذه النتائج مطايقة";
			erange.set_Value(Missing.Value, "   " + f3);

			piR++;
			erange = pwsh.get_Range(pwsh.Cells[piR,1],pwsh.Cells[piR,13]);
			erange.MergeCells = true;
			f3 = "لسجلات العلامات في المدرسة ولا يوجد اي التباس او خطاء";
			erange.set_Value(Missing.Value, "   " + f3);

			piR++;
			erange = pwsh.get_Range(pwsh.Cells[piR,1],pwsh.Cells[piR,13]);
			erange.MergeCells = true;
			// The inner spaces leave room to handwrite beside the place and signature labels.
			f3 = "في                      التوقيع";
			erange.set_Value(Missing.Value, "          " + f3);

		}

		/// <summary>
		/// Click handler for the foreign-students list.
		/// </summary>
		private void butForeigns_Click(object sender, System.EventArgs e)
		{
			Extract_Foreigns();	
		}
		/// <summary>
		/// Writes a one-sheet list with fixed headers in rows 1–4 and one row per student from row
		/// 5 on. Unlike the new-students export, this method loads all rows first and uses neither
		/// the page break nor the footer helpers.
		/// </summary>
		private void Extract_Foreigns()
		{
			Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
			app.Visible = true;

			Microsoft.Office.Interop.Excel.Workbook wb = app.Workbooks.Add(Type.Missing);
			Microsoft.Office.Interop.Excel.Worksheet ws;

			ws = (Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];
			ws.DisplayRightToLeft = true;

			ws.PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
			Microsoft.Office.Interop.Excel.Range erange;
			// A1:B2 holds the title; C2:D2 and A3:D3 hold the list name and the school name.
			erange = ws.get_Range(ws.Cells[1,1],ws.Cells[2,2]);
			erange.MergeCells = true;
			erange.Font.Size = 18;
			erange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			erange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			erange.set_Value(Missing.Value, "الجمهورية اللبنانية");

			erange = ws.get_Range(ws.Cells[2,3],ws.Cells[2,4]);
			erange.MergeCells = true;
			erange.Font.Size = 14;
			erange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			erange.set_Value(Missing.Value, "لائحة باسماء التلاميذ الاجانب");
			
			erange = ws.get_Range(ws.Cells[3,1],ws.Cells[3,4]);
			erange.MergeCells = true;
			erange.IndentLevel = 1;
			erange.Font.Size = 12;
			erange.Font.Bold = true;
			erange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
			erange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			erange.set_Value(Missing.Value, cls_Static.sSchool_Name);

			// Column widths for number, nationality, full name and class are set once on the
			// header cells, and they apply to the whole columns.
			erange = ws.Cells[4,1] as Microsoft.Office.Interop.Excel.Range;
			erange.ColumnWidth = 5;
			erange.set_Value(Missing.Value, "رقم");		
			erange = ws.Cells[4,2] as Microsoft.Office.Interop.Excel.Range;
			erange.ColumnWidth = 17;
			erange.set_Value(Missing.Value, "الجنسية");		
			erange = ws.Cells[4,3] as Microsoft.Office.Interop.Excel.Range;
			erange.ColumnWidth = 28;
			erange.set_Value(Missing.Value, "الاسم الثلاثي");		
			erange = ws.Cells[4,4] as Microsoft.Office.Interop.Excel.Range;
			erange.ColumnWidth = 35;
			erange.set_Value(Missing.Value, "الصف");		
			erange = ws.get_Range(ws.Cells[4,1],ws.Cells[4,4]);
			erange.WrapText = true;
			erange.Font.Bold = true;
			erange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			erange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			erange.Font.Size = 10;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;



			SqlConnection scbin = new SqlConnection(cls_Static.sConStr);
			scbin.Open();
			SqlCommand cmbin = scbin.CreateCommand();
			// The class label is built in SQL. For the French programme (CASYMB 'FR') the CAAANM part is left out. When a
			// join finds no match, the concatenation can give NULL, which becomes an empty cell.
			string sQ = "CASE WHEN CASYMB='FR' THEN RTRIM(AANMAS)+'  شعبة '+ABNAME ELSE RTRIM(AANMAS)+' - '+CAAANM+'  شعبة '+ABNAME END";
			// Every non-quitting student of the branch with ADNLEB 'Y' is listed, without a CACODE
			// filter. The rows are sorted by nationality so each nationality forms a block, then
			// by ADBNUM.
			sQ="SELECT "+sQ+" AS F00,ADNUMB,ADNAME,ADFATH,ADLAST,ADBNUM,ADNATI,AANAMA,ABNAME" +
				" FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB LEFT JOIN CSCAPT ON ADBANB=CABANB AND ADCACD=CACODE" +
				" WHERE ADBANB=@BANUMB AND ADNLEB='Y' AND ADQUIT<>'Y' ORDER BY ADNATI,ADBNUM,ADNAME,ADFATH,ADLAST";

			cmbin.CommandText = sQ;
			cmbin.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
			SqlDataAdapter dainn = new SqlDataAdapter(cmbin);
			DataTable dtinn = new DataTable();
			// The rows are copied into memory, so the connection is released before any Excel cell
			// is written.
			dainn.Fill(dtinn);
			dainn.Dispose();
			cmbin.Dispose();
			scbin.Dispose();					

			// Row 4 holds the headers; the pre-increment puts the first student at row 5.
			int piTR = 4;
			string sAANAMA;
			for (int iK=0;iK<dtinn.Rows.Count;iK++)
			{
				piTR++;
				erange = ws.Cells[piTR,1] as Microsoft.Office.Interop.Excel.Range;
				erange.Select();
				// Column 1 shows the stored ADBNUM, not a running count.
				sAANAMA = dtinn.Rows[iK]["ADBNUM"].ToString().Trim();
				erange.set_Value(Missing.Value, sAANAMA);

				sAANAMA = dtinn.Rows[iK]["ADNATI"].ToString().Trim();
				erange = ws.Cells[piTR,2] as Microsoft.Office.Interop.Excel.Range;
				erange.set_Value(Missing.Value, sAANAMA);

				string sAANAMA1;
				// Name parts are joined with single spaces and empty parts are skipped. For
				// example, "A", "" and "C" give "A C".
				sAANAMA1 = dtinn.Rows[iK]["ADNAME"].ToString().Trim();
				sAANAMA = dtinn.Rows[iK]["ADFATH"].ToString().Trim();
				if (sAANAMA.Length > 0) sAANAMA1 = sAANAMA1 + " " + sAANAMA;
				sAANAMA = dtinn.Rows[iK]["ADLAST"].ToString().Trim();
				if (sAANAMA.Length > 0) sAANAMA1 = sAANAMA1 + " " + sAANAMA;
				erange = ws.Cells[piTR,3] as Microsoft.Office.Interop.Excel.Range;
				erange.set_Value(Missing.Value, sAANAMA1);

				string sCLASS;
				sCLASS = dtinn.Rows[iK]["F00"].ToString().Trim();
				
				erange = ws.Cells[piTR,4] as Microsoft.Office.Interop.Excel.Range;
				erange.set_Value(Missing.Value, sCLASS);
			}
			// If there were no rows, piTR stays 4, so the ranges from row 5 to piTR also include
			// header row 4.
			erange = ws.get_Range(ws.Cells[5,1],ws.Cells[piTR,1]);
			erange.WrapText = true;
			erange.RowHeight = 20;
			erange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			erange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

			erange = ws.get_Range(ws.Cells[5,2],ws.Cells[piTR,4]);
			erange.WrapText = true;
			erange.IndentLevel = 1;
			erange.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
			erange.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

			erange = ws.get_Range(ws.Cells[5,1],ws.Cells[piTR,4]);
			erange.WrapText = true;
			erange.Font.Size = 10;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			erange.Borders[(Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight)].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;


			erange = ws.Cells[1,1] as Microsoft.Office.Interop.Excel.Range;
			erange.Select();

		}


	}
}
