/*
 * Builds two Excel reports through COM interop. Each one opens a new, visible workbook, writes a
 * right-to-left heading and a bordered header row, then fills one sheet row per record read from
 * SQL Server. Extract_TarshihNumbers lists the rows of the class picked in
 * combAANUMBs_LawayehTarshih, and the class code decides which table columns feed sheet columns 3
 * to 7. Extract_ADQUIT lists every row whose ADQUIT is 'Y', across all classes. Both methods
 * filter on the cls_Static branch and code values, and both load the whole query into a DataTable
 * and close the connection before writing any data cells.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
	public partial class frmReports : System.Windows.Forms.Form
	{
		/// <summary>
		/// Layout is: rows 1–2 title, row 3 school name and class label, row 4 a thin spacer, row 5
		/// column headers, and data from row 6 down with one row per returned record.
		/// </summary>
		private void Extract_TarshihNumbers() {
			// sAANUMB is the trimmed selected value, used both as the query's class filter and to
			// choose the column set; sAANAMA is the displayed combo text, used as the sheet name
			// and in the row 3 label.
			string sAANUMB;
			string sAANAMA;

			// SelectedValue is null when nothing is selected in the combo.
			if (combAANUMBs_LawayehTarshih.SelectedValue == null)
			{
				sAANUMB = "";
				sAANAMA = "";
			}
			else
			{
				// When SelectedValue returns a bound DataRowView item instead of a member value,
				// its ToString gives the type name; that case is treated the same as no selection.
				if (combAANUMBs_LawayehTarshih.SelectedValue.ToString() == "System.Data.DataRowView") {
					sAANUMB="";
					sAANAMA="";
				}
				else {
					sAANUMB= combAANUMBs_LawayehTarshih.SelectedValue.ToString().Trim();
					sAANAMA= combAANUMBs_LawayehTarshih.Text;
				}
			}

			// This check runs before Excel is started, so an empty selection opens no workbook.
			if (sAANUMB.Length==0) {
				System.Windows.Forms.MessageBox.Show("الصف ليس موجود");
				return;
			}
			
			
			// The application is shown at once and left open for the user; the workbook is never
			// saved or closed here.
			Excel.Application x_app = new Excel.Application();
			x_app.Visible = true;

			Excel.Workbooks x_wbs = x_app.Workbooks;
			Excel.Workbook x_wb = x_wbs.Add(Type.Missing);

			// Excel's Sheets collection is 1-based, so index 1 is the first sheet of the new
			// workbook.
			Excel._Worksheet x_sheet = (Excel.Worksheet)x_wb.Sheets[1];
			
			((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).PageSetup.PrintTitleRows = "$1:$4";
			((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
			
			((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Name = sAANAMA;
			((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).DisplayRightToLeft = true;
			
			// u_range is reused for every block below, and each assignment replaces the previous
			// range.
			Microsoft.Office.Interop.Excel.Range u_range;
			
			// A1:B2 is merged, and u_range[1,1] writes into the top-left cell, whose text then
			// shows across the whole merged block.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[1, 1], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[2, 2]);
			u_range.MergeCells = true;
			u_range.Font.Size = 18;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			u_range[1,1] = "الجمهورية اللبنانية";

			// The title spans only columns 3 to 6 of row 2, beside the merged A1:B2 block.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[2, 3], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[2, 6]);
			u_range.MergeCells = true;
			u_range.Font.Size = 14;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			u_range[1,1] = "لائحة بأرقام ترشيح التلاميذ";
			
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[3, 1], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[3, 4]);
			u_range.MergeCells = true;
			u_range.IndentLevel = 1;
			u_range.Font.Size = 12;
			u_range.Font.Bold = true;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			u_range[1,1] = cls_Static.sSchool_Name;
			

			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[3, 5], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[3, 9]);
			u_range.MergeCells = true;
			u_range.Font.Size = 12;
			u_range.Font.Bold = true;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			// The label text is followed by the class name taken from the combo.
			u_range[1,1] = "الشهادة : " + sAANAMA;
			
			// Row 4 is merged across columns 1 to 9 and set to 7.5 points high, which leaves a
			// thin gap between the heading and the table header.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[4, 1], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[4, 9]);
			u_range.MergeCells = true;
			u_range.RowHeight = 7.5;
	
			// x09 is the header row. Data starts one row below it because iRow is incremented
			// before each write.
			int x09=5;
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 1]);
			// Setting ColumnWidth through a single cell sizes its whole column, so these header
			// cells also fix the widths the data rows use.
			u_range.ColumnWidth = 4.14;
			u_range[1,1] = "رقم";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 2]);
			u_range.ColumnWidth = 19.14;
			u_range[1,1] = "الاسم الثلاثي";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 3]);
			u_range.ColumnWidth = 8.57;
			u_range[1,1] = "رقم الترشيح";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 4]);
			u_range.ColumnWidth = 4.43;
			u_range[1,1] = "العام";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 5]);
			u_range.ColumnWidth = 7.43;
			u_range[1,1] = "الدورة";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 6]);
			u_range.ColumnWidth = 5.86;
			u_range[1,1] = "النتيجة";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 7]);
			u_range.ColumnWidth = 7;
			u_range[1,1] = "المجموع";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 8]);
			u_range.ColumnWidth = 6.29;
			u_range[1,1] = "التوقيع";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 9]);
			u_range.ColumnWidth = 17.57;
			// Only this header cell gets the smaller font; the other header cells keep the default
			// size.
			u_range.Font.Size = 10;
			u_range[1,1] = "تاريخ استلام طلب الترشيح";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 10]);
			// Column 10 gets no text and is only narrowed to 0.5.
			u_range.ColumnWidth = 0.5;
	
			// Outer edges plus inside vertical and horizontal lines give every header cell in
			// columns 1 to 9 a full grid.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 1], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[x09, 9]);
			u_range.WrapText = true;
			u_range.Font.Bold = true;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

			String sADCExx;
			String sADCEYx;
			String sADCEDx;
			String sADCEHR0;
			String sADCEHR4;
			// The column set is chosen by the class code. For example, "08" is found at index 3,
			// so the first set is used; "10" returns -1, so the second set is used. In the first
			// set F03 is the SQL literal '', so column 6 is blank for every row.
			if ("07,08,09".IndexOf(sAANUMB) >= 0) {
				sADCExx = "ADCENU";
				sADCEYx = "ADCEYR";
				sADCEDx = "ADCEDA";
				sADCEHR0 = "''";
				sADCEHR4 = "ADSHAM";
			}
			else {
				sADCExx = "ADCEHN";
				sADCEYx = "ADCEHY";
				sADCEDx = "ADCEHD";
				sADCEHR0 = "ADCEHR";
				sADCEHR4 = "ADCEHM";
			}

			// The query runs only after the sheet header is built. The connection is disposed
			// right after Fill, so the loop below reads only the in-memory DataTable.
			SqlConnection x_conn = new SqlConnection(cls_Static.sConStr);
			x_conn.Open();
			SqlCommand sqlComm = x_conn.CreateCommand();
			// Only the column names chosen above are concatenated into the text; the class value
			// and the static filters are passed as parameters. The aliases F00 to F04 let the loop
			// read the same names whichever set was chosen.
			string SelectString = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADBNUM,";
				SelectString += sADCExx + " AS F00,";
				SelectString += sADCEYx + " AS F01,";
				SelectString += sADCEDx + " AS F02,";
				SelectString += sADCEHR0 + " AS F03,";
				SelectString += sADCEHR4 + " AS F04,ADCEHM,AANAMA ";
			SelectString += "FROM CSADPT ";
			// The LEFT JOIN keeps a row even when no CSAAPT row matches; joined columns are then
			// DBNull.
			SelectString += "LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB ";
			SelectString += "WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD";
				SelectString += " AND ADAANB=@ADAANB";
				// Rows with ADQUIT 'Y' are left out. Under SQL comparison rules, a row whose
				// ADQUIT is NULL also fails <> and is left out.
				SelectString += " AND ADQUIT<>'Y' ";
			// ADBNUM sets the row order and is also the value shown in column 1.
			SelectString += "ORDER BY ADBNUM";
			sqlComm.CommandText = SelectString;
			// The ?? "" sends an empty string when a static value is null, so the parameter always
			// has a value to send.
			sqlComm.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
			sqlComm.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
			sqlComm.Parameters.AddWithValue("@ADAANB", sAANUMB);
			SqlDataAdapter sqlDA = new SqlDataAdapter(sqlComm);
			DataTable x_DataTable = new DataTable();
			// Fill runs on the already-open connection and loads every matching row at once.
			sqlDA.Fill(x_DataTable);
			sqlDA.Dispose();
			sqlComm.Dispose();
			x_conn.Dispose();

			// At this point the Excel window is already open with the heading and header row only,
			// and it stays that way.
			if (x_DataTable.Rows.Count == 0) {
				System.Windows.Forms.MessageBox.Show("الصف ليس موجود");
				return;
			}

			int i;
			// iRow starts at the header row, so the first pass writes row 6. After the loop it
			// holds the last data row, which the formatting below uses as its bottom edge.
			int iRow=x09;
			string x_Value;
			string sName;
			for (i=0;i<x_DataTable.Rows.Count;i++) {
				iRow++;
				u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 1]);
				// Selecting the first cell of each row moves Excel's active cell, so the visible
				// window follows the rows as they are written.
				u_range.Select();

				// Column 1 shows ADBNUM, not a running count.
				x_Value=x_DataTable.Rows[i]["ADBNUM"].ToString().Trim();
				u_range[1,1] = x_Value;
				
				// The full name joins the parts with single spaces and skips an empty father or
				// last part; for example "A", "", "C" becomes "A C".
				sName = x_DataTable.Rows[i]["ADNAME"].ToString().Trim();
				x_Value=x_DataTable.Rows[i]["ADFATH"].ToString().Trim();
				if (x_Value.Length>0) sName = sName + " " + x_Value;
				x_Value=x_DataTable.Rows[i]["ADLAST"].ToString().Trim();
				if (x_Value.Length>0) sName = sName + " " + x_Value;
				u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 2]);
				u_range[1,1] = sName;
				
				// F00 to F04 go to columns 3 to 7. Columns 8 and 9 have headers but are left empty
				// in every data row.
				x_Value=x_DataTable.Rows[i]["F00"].ToString().Trim();
				u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 3]);
				u_range[1,1] = x_Value;
				
				x_Value=x_DataTable.Rows[i]["F01"].ToString().Trim();
				u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 4]);
				u_range[1,1] = x_Value;

				x_Value=x_DataTable.Rows[i]["F02"].ToString().Trim();
				u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 5]);
				u_range[1,1] = x_Value;
	
				x_Value=x_DataTable.Rows[i]["F03"].ToString().Trim();
				u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 6]);
				u_range[1,1] = x_Value;
	
				x_Value=x_DataTable.Rows[i]["F04"].ToString().Trim();
				u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 7]);
				u_range[1,1] = x_Value;

				
			}
			
			// The range starts at row 5, so the header row also gets height 20. For example, three
			// records give iRow 8, and rows 5 to 8 are set.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[5, 1], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 1]);
			u_range.RowHeight = 20;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

			// Names in column 2 are right-aligned with an indent of 1, which matches right-to-left
			// text.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[5, 2], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 2]);
			u_range.IndentLevel = 1;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

			// Columns 3 to 9 are centered for the header and all data rows.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[5, 3], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 9]);
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

			// A full grid is drawn over the header and data block together, so the header's
			// earlier borders are set again here.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[5, 1], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 9]);
			u_range.WrapText = true;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

			// Selecting A1 at the end returns the active cell to the top of the sheet.
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[1, 1]);
			u_range.Select();
		}
		
		
		/// <summary>
		/// Runs the withdrawn-rows export when the button is clicked.
		/// </summary>
		private void butADQUIT02_Click(object sender, System.EventArgs e)
		{
			Extract_ADQUIT();
		}
		
		
		/// <summary>
		/// Lists every row with ADQUIT 'Y' for the branch and code, with no class filter. Layout:
		/// rows 1–2 title with the school year, row 3 school name, row 4 headers, data from row 5.
		/// Unlike the first export, it sets no sheet name and no print title rows.
		/// </summary>
		private void Extract_ADQUIT() {
			Excel.Application x_app = new Excel.Application();
			x_app.Visible = true;

			Excel.Workbooks x_wbs = x_app.Workbooks;
			Excel.Workbook x_wb = x_wbs.Add(Type.Missing);

			Excel._Worksheet x_sheet = (Excel.Worksheet)x_wb.Sheets[1];
			
			((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).DisplayRightToLeft = true;
			((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).PageSetup.PaperSize = Microsoft.Office.Interop.Excel.XlPaperSize.xlPaperA4;
			
			Microsoft.Office.Interop.Excel.Range u_range;
			
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[1, 1], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[2, 2]);
			u_range.MergeCells = true;
			u_range.Font.Size = 18;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			u_range[1,1] = "الجمهورية اللبنانية";

			// The title here spans only columns 3 and 4 of row 2, matching the four-column table.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[2, 3], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[2, 4]);
			u_range.MergeCells = true;
			u_range.Font.Size = 14;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			u_range[1,1] = "  لائحة باسماء التلاميذ المنقطعين  " + cls_Static.sSchool_Year;
			
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[3, 1], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[3, 4]);
			u_range.MergeCells = true;
			u_range.IndentLevel = 1;
			u_range.Font.Size = 12;
			u_range.Font.Bold = true;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			u_range[1,1] = cls_Static.sSchool_Name;
			

			// There is no spacer row in this layout, so the header sits directly on row 4.
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[4, 1]);
			u_range.ColumnWidth = 5;
			u_range[1,1] = "رقم";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[4, 2]);
			u_range.ColumnWidth = 27;
			u_range[1,1] = "الاسم الثلاثي";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[4, 3]);
			u_range.ColumnWidth = 32;
			u_range[1,1] = "الصف";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[4, 4]);
			u_range.ColumnWidth = 20;
			u_range[1,1] = "تاريخ المغادرة";
			
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[4, 5]);
			// Column 5 gets no text and is only narrowed to 0.5.
			u_range.ColumnWidth = 0.5;
	
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[4, 1], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[4, 4]);
			u_range.WrapText = true;
			u_range.Font.Bold = true;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

			SqlConnection x_conn = new SqlConnection(cls_Static.sConStr);
			x_conn.Open();
			SqlCommand sqlComm = x_conn.CreateCommand();
			// Two LEFT JOINs add AANAMA and ABNAME; when no match is found these come back as
			// DBNull, which ToString turns into empty text.
			string SelectString = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADBNUM,ADQUIT,ADQDAT,AANAMA,ABNAME FROM CSADPT ";
				SelectString +=	"LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB ";
				SelectString +=	"LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB ";
			SelectString += "WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD ";
			// Sorting by AAPRIO, then ABNUMB, then ADBNUM groups the rows by class before ordering
			// them within each group.
			SelectString += "AND ADQUIT='Y' ORDER BY AAPRIO,ABNUMB,ADBNUM";
			sqlComm.CommandText = SelectString;
			sqlComm.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
			sqlComm.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
			SqlDataAdapter sqlDA = new SqlDataAdapter(sqlComm);
			DataTable x_DataTable = new DataTable();
			sqlDA.Fill(x_DataTable);
			sqlDA.Dispose();
			sqlComm.Dispose();
			x_conn.Dispose();

			// iRow starts at header row 4, so the first record is written on row 5.
			int iRow=4;
			string x_Value;
			string sName;
			string sClass;
			for (int i=0;i<x_DataTable.Rows.Count;i++) {
				iRow++;
				u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 1]);
				u_range.Select();

				// Column 1 is a running count 1, 2, 3 and so on, not ADBNUM as in the other
				// export.
				x_Value=(i+1).ToString();
				u_range[1,1] = x_Value;
				
				sName = x_DataTable.Rows[i]["ADNAME"].ToString().Trim();
				x_Value = x_DataTable.Rows[i]["ADFATH"].ToString().Trim();
				if (x_Value.Length>0) sName = sName + " " + x_Value;
				x_Value = x_DataTable.Rows[i]["ADLAST"].ToString().Trim();
				if (x_Value.Length>0) sName = sName + " " + x_Value;
				u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 2]);
				u_range[1,1] = sName;

				// The class text is AANAMA, followed by a space and ABNAME when ABNAME is not
				// empty.
				sClass = x_DataTable.Rows[i]["AANAMA"].ToString().Trim();
				x_Value = x_DataTable.Rows[i]["ABNAME"].ToString().Trim();
				if (x_Value.Length>0) sClass = sClass + " " + x_Value;
				u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 3]);
				u_range[1,1] = sClass;
				
				x_Value=x_DataTable.Rows[i]["ADQDAT"].ToString().Trim();
				// ADQDAT is split by position into 4, 2 and 2 characters; for example "12345678"
				// becomes "1234/56/78". Any other length, including empty text from DBNull, leaves
				// the cell blank, and the characters themselves are not checked.
				if (x_Value.Length==8) 
					x_Value= x_Value.Substring(0,4) + "/" + x_Value.Substring(4,2) + "/" + x_Value.Substring(6,2);
				else
					x_Value="";
				u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 4]);
				u_range[1,1] = x_Value;
				
			}

			// Row height 20 and centering apply to the data rows of column 1.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[5, 1], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 1]);
			u_range.WrapText = true;
			u_range.RowHeight = 20;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

			// Columns 2 to 4 are first right-aligned with an indent. The next block then
			// re-centers column 4, so this order matters: if the two were swapped, the date column
			// would end up right-aligned.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[5, 2], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 4]);
			u_range.WrapText = true;
			u_range.IndentLevel = 1;
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[5, 4], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 4]);
			u_range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			u_range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

			// This grid covers only the data block; the header row got its borders earlier.
			u_range = ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).get_Range( ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[5, 1], ((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[iRow, 4]);
			u_range.WrapText = true;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			u_range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;

			// Selecting A1 returns the active cell to the top of the sheet.
			u_range = (Microsoft.Office.Interop.Excel.Range)(((Microsoft.Office.Interop.Excel._Worksheet)x_sheet).Cells[1, 1]);
			u_range.Select();
		}
		
		
		/// <summary>
		/// Runs Extract_ForStud_InHS when the button is clicked.
		/// </summary>
		private void butForStud_InHS_Click(object sender, System.EventArgs e) {
			Extract_ForStud_InHS();
		}
	}
}
