/*
 * Builds a report in Excel from the database and handles one button on the same form.
 * Extract_Wared opens a visible Excel instance and makes one right-to-left sheet. It writes a
 * merged title block and a five-column header row, then loads the CSADPT rows flagged ADWARD='Y'
 * for cls_Static.sBANUMB into a DataTable. It closes the connection before it writes those rows
 * from row 5 down. The click handler reads the selected code and title from its combo box and
 * passes them to one of two extract methods, chosen by cls_Static.iSN.
 */
using System;
using System.Windows.Forms;

namespace BelvaVia
{
	public partial class frmReports_Rib_V2: Form
	{
	
		#region Extract_Wared
		
		/// <summary>
		/// All output goes through COM calls on the new Excel instance, which stays open and
		/// visible for the user; nothing here saves or closes the workbook. The layout is: rows 1
		/// to 3 for the title block, row 4 for headers, and data from row 5.
		/// </summary>
		private void Extract_Wared()
		{	string		sQuery,
						strDummy,
						strDummy2;
			
			// getting new Excel object
			Microsoft.Office.Interop.Excel.Application		myApp =
									new Microsoft.Office.Interop.Excel.ApplicationClass();				
			
			// making Excel visible
			myApp.Visible = true;

			// creating first empty workbook
			Microsoft.Office.Interop.Excel.Workbook			wb =
						myApp.Workbooks.Add(Type.Missing);
			
			// creating first empty worksheet
			Microsoft.Office.Interop.Excel.Worksheet		ws1 =
									(Microsoft.Office.Interop.Excel.Worksheet)wb.Sheets[1];
			// Set before anything is written, so column 1 appears at the right edge of the sheet.
			ws1.DisplayRightToLeft = true;
			
			// formatting Excel File
			Microsoft.Office.Interop.Excel.Range		range =
						ws1.get_Range(ws1.Cells[1, 1],
						ws1.Cells[2, 2]);
			// After merging A1:B2, writing range[1,1] puts the text in the top-left cell of the
			// merge, and Excel shows it across the whole merged area; each title block below uses
			// the same pattern.
			range.MergeCells = true;
			range.Font.Size = 18;
			range.VerticalAlignment =
						Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			range.HorizontalAlignment =
						Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			range[1, 1] = "الجمهورية اللبنانية";	
			
			// The second title is merged over C2:D2, beside the first block.
			range = ws1.get_Range(ws1.Cells[2, 3],
						ws1.Cells[2, 4]);
			range.MergeCells = true;
			range.Font.Size = 14;
			range.HorizontalAlignment =
						Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			range[1, 1] = "لائحة باسماء التلاميذ الواردة";	
			
			// Row 3, columns 1 to 4, holds the school name from cls_Static.sSchool_Name, bold and
			// right aligned with an indent.
			range = ws1.get_Range(ws1.Cells[3, 1],
						ws1.Cells[3, 4]);
			range.MergeCells = true;
			range.IndentLevel = 1;
			range.Font.Size = 12;
			range.Font.Bold = true;
			range.HorizontalAlignment =
						Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
			range.VerticalAlignment =
						Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			
			
			// putting value from DB
			strDummy = cls_Static.sSchool_Name;
			range[1, 1] = strDummy;
			
			range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[4, 1];
			// Setting ColumnWidth on a single cell sets the width of its whole column, so these
			// five header cells also size the data columns below.
			range.ColumnWidth = 5;
			range[1, 1] = "رقم";	
			
			range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[4, 2];
			range.ColumnWidth = 26;
			range[1, 1] = "الاسم الثلاثي";	
			
			range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[4, 3];
			range.ColumnWidth = 25.57;
			range[1, 1] = "الصف";	
			
			range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[4, 4];
			range.ColumnWidth = 12.29;
			range[1, 1] = "رقم الايصال";	
			
			range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[4, 5];
			range.ColumnWidth = 29.14;
			range[1, 1] = "اسم المدرسة";
			
			// The header row is formatted as one block; the six Borders calls draw the outer edges
			// and every inner line of A4:E4.
			range = ws1.get_Range(ws1.Cells[4, 1],
						ws1.Cells[4, 5]);
			range.WrapText = true;
			range.Font.Bold = true;
			range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			range.VerticalAlignment =
						Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			
			
			// Starting Query
			sQuery = "SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADBNUM,ADWARN,ADWARS,AANAMA,ABNAME " +
					"FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB " +
					"LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB " +
					"WHERE ADBANB=@BANUMB AND ADWARD='Y' ORDER BY AAPRIO,ABNUMB,ADBNUM";
			// The left joins keep a CSADPT row even when CSAAPT or CSABPT has no match; AANAMA and
			// ABNAME then come back as DBNull, which ToString turns into an empty string. The
			// ORDER BY clause sets the row order in the sheet.
			System.Data.SqlClient.SqlConnection cn =
					new System.Data.SqlClient.SqlConnection(cls_Static.sConStr);
			cn.Open();
			System.Data.SqlClient.SqlCommand cmd = cn.CreateCommand();
			cmd.CommandText = sQuery;
			// The ?? sends a null cls_Static.sBANUMB as an empty string instead of passing null to
			// AddWithValue.
			cmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? string.Empty);
			System.Data.SqlClient.SqlDataAdapter da =
					new System.Data.SqlClient.SqlDataAdapter(cmd);
			System.Data.DataTable dtQuery = new System.Data.DataTable();
			// Fill loads every row into memory, and the adapter, command and connection are then
			// disposed, so the loop below works only from dtQuery.
			da.Fill(dtQuery);
			da.Dispose();
			cmd.Dispose();
			cn.Dispose();
			
			// putting value from DB
			int i;
			// iRows starts on the header row and grows before each write, so the first record
			// lands on row 5. After the loop it holds the last filled row, or 4 if the query
			// returned nothing.
			int iRows = 4;
			for (i = 0; i < dtQuery.Rows.Count; i++)
			{	iRows = iRows + 1;	
				range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[iRows, 1];
				// Selecting each new row's first cell moves the active cell in the visible Excel
				// window while rows are written.
				range.Select();
				
				// رقم
				strDummy = dtQuery.Rows[i]["ADBNUM"].ToString().Trim();
				range[1, 1] = strDummy;
				
				// الاسم الثلاثي
				strDummy = dtQuery.Rows[i]["ADNAME"].ToString().Trim();
				// The father and last names are appended with one space only when they are
				// non-empty after Trim, so "A", "", "C" gives "A C" with no double space.
				strDummy2 = dtQuery.Rows[i]["ADFATH"].ToString().Trim();
				if (strDummy2.Length > 0)
					strDummy = strDummy + " " + strDummy2;
				strDummy2 = dtQuery.Rows[i]["ADLAST"].ToString().Trim();
				if (strDummy2.Length > 0)
					strDummy = strDummy + " " + strDummy2;
				range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[iRows, 2];
				range[1, 1] = strDummy;
				
				// الصف
				strDummy = dtQuery.Rows[i]["AANAMA"].ToString().Trim();
				// The column 3 text is AANAMA, followed by ABNAME only when that is non-empty.
				strDummy2 = dtQuery.Rows[i]["ABNAME"].ToString().Trim();
				if (strDummy2.Length > 0)
					strDummy = strDummy + " " + strDummy2;
				range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[iRows, 3];
				range[1, 1] = strDummy;
				
				// رقم الايصال
				strDummy = dtQuery.Rows[i]["ADWARN"].ToString().Trim();
				range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[iRows, 4];
				range[1, 1] = strDummy;
				
				// اسم المدرسة
				strDummy = dtQuery.Rows[i]["ADWARS"].ToString().Trim();
				range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[iRows, 5];
				range[1, 1] = strDummy;
			}//for (i = 0; i < dtQuery.Rows.Count; i++)
			
			// place range for check borders
			range = ws1.get_Range(ws1.Cells[5, 1],
						ws1.Cells[iRows, 1]);
			// Column 1 of the data rows is centered with a row height of 20. With no rows, Excel
			// treats Cells[5,1] and Cells[4,1] as corners of A4:A5, so the header row also gets
			// this format.
			range.WrapText = true;
			range.RowHeight = 20;
			range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			range.VerticalAlignment =
						Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			
			// Columns 2 to 5 of the data rows are right aligned with an indent, to match the
			// right-to-left sheet.
			range = ws1.get_Range(ws1.Cells[5, 2],
						ws1.Cells[iRows, 5]);
			range.WrapText = true;
			range.IndentLevel = 1;
			range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
			range.VerticalAlignment =
						Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
			
			range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[iRows, 4];
			range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
			range.VerticalAlignment =
						Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;

			// place range for check borders
			range = ws1.get_Range(ws1.Cells[5, 1],
						ws1.Cells[iRows, 5]);
			// Borders go around and inside the whole data block A5:E(iRows), continuing the header
			// grid.
			range.WrapText = true;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle =
						Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
			// Selecting A1 again leaves the window at the top of the sheet once filling ends.
			range = (Microsoft.Office.Interop.Excel.Range)ws1.Cells[1, 1];
			range.Select();
		}
		#endregion
		/***************************************************************/
		// Action of Button NamesResults_01_09_B
		/**************************************************************/
		private void btn_NamesResults_01_09_B_Click(object sender, EventArgs e)
		{	if (comb_NamesResults_01_09_B.SelectedValue == null)
				return;
			// SelectedValue is tested for null above before ToString; an empty code string also
			// ends the handler without output.
			string	sCode = comb_NamesResults_01_09_B.SelectedValue.ToString();
			string sTitle = comb_NamesResults_01_09_B.SelectedItem.ToString();
			if (sCode.Length == 0)
				return;
			
			// cls_Static.iSN picks the extract: 2240 runs ExtractNamesResults, and any other value
			// runs Extract_01_09 with true as its third argument. Both receive the same code and
			// title text.
			if (cls_Static.iSN == 2240)
				ExtractNamesResults(sCode, sTitle);
			else
			  	Extract_01_09(sCode, sTitle, true);
		}
	}
}
