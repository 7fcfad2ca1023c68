/*
 * Builds two Arabic, right-to-left Excel reports from CSADPT for the current cls_Static.sBANUMB
 * and cls_Static.sCACODE. Extract_ReportsPayments writes a fixed seven-row heading and then one
 * row per student ordered by ADRECN. It calls Extract_ReportsPayments_Footer to format and border
 * each page of up to 25 rows before inserting a page break. Extract_ADSHOU, started from
 * butADSHOU_Click, lists only students with a non-empty ADSHOU, in blocks of eight rows, calling
 * Extract_ADSHOU_H before each block and Extract_ADSHOU_F after it. Both methods load the whole
 * query result into a DataTable and dispose the connection before writing any student row.
 */
using System;
using System.Data; 
using System.Data.SqlClient;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia {
	public partial class frmReports : Form {

		private void Extract_ReportsPayments() {
			// The workbook is made visible at once, and this method neither saves nor closes it.
			Excel.Application xl = new Excel.Application();
			xl.Visible = true;
			Excel.Workbook wb = xl.Workbooks.Add(Type.Missing); ;
			Excel.Worksheet wsh = (Excel.Worksheet)wb.Sheets[1];

			wsh.DisplayRightToLeft = true;
			wsh.PageSetup.TopMargin = wb.Application.InchesToPoints(0.15);
			wsh.PageSetup.BottomMargin = wb.Application.InchesToPoints(0.15);
			wsh.PageSetup.LeftMargin = wb.Application.InchesToPoints(0.11);
			wsh.PageSetup.RightMargin = wb.Application.InchesToPoints(0.2);
			wsh.PageSetup.HeaderMargin = wb.Application.InchesToPoints(0.11);
			// Rows 1 to 7 (title, school details and the two-row column heading) repeat on every
			// printed page, so pages after a break need no heading written of their own.
			wsh.PageSetup.PrintTitleRows = "$1:$7";
			wsh.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;

			Excel.Range r = wsh.get_Range(wsh.Cells[1, 1], wsh.Cells[1, 2]);
			r.MergeCells = true;
			r.Font.Size = 18;
			r.RowHeight = 24.75;
			r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter; r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			// Item[1,1] of a merged range addresses its top-left cell, which holds the merged
			// text.
			r.Item[1, 1] = "الجمهورية اللبنانية";

			r = (Excel.Range)wsh.Cells[2, 1]; r.Font.Size = 12; r.RowHeight = 18; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			r.Item[1, 1] = "الثانوية:";
			r = wsh.get_Range(wsh.Cells[2, 2], wsh.Cells[2, 4]);
			r.MergeCells = true; r.Font.Size = 12; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
  		    r.Item[1, 1] = cls_Static.sSchool_Name;
			r = (Excel.Range)wsh.Cells[2, 6]; r.Font.Size = 12; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			r.Item[1, 1] = "رقم الحساب:";
			r = (Excel.Range)wsh.Cells[2, 7]; r.Font.Size = 12; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			r.Item[1, 1] = "";
			r = (Excel.Range)wsh.Cells[2, 8]; r.ColumnWidth = 1;

			r = (Excel.Range)wsh.Cells[3, 1]; r.Font.Size = 12; r.RowHeight = 18; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			r.Item[1, 1] = "المحافظة:";
			r = wsh.get_Range(wsh.Cells[3, 2], wsh.Cells[3, 4]);
			r.MergeCells = true; r.Font.Size = 12; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
  		    r.Item[1, 1] = cls_Static.sSchool_BDPROV;

			r = (Excel.Range)wsh.Cells[4, 1]; r.Font.Size = 12; r.RowHeight = 18; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			r.Item[1, 1] = "القضاء:";
			r = wsh.get_Range(wsh.Cells[4, 2], wsh.Cells[4, 4]);
			r.MergeCells = true; r.Font.Size = 12; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
  		    r.Item[1, 1] = cls_Static.sSchool_BDCADA;

			// Rows 6 and 7 form a two-level heading: columns 1 and 2 merge vertically, columns 3
			// to 6 share one group title with a fee name each in row 7, and column 7 has a label
			// in each row.
			r = wsh.get_Range(wsh.Cells[6, 1], wsh.Cells[7, 1]); r.MergeCells = true;
		    r.ColumnWidth = 23.14;
			r.Item[1, 1] = "إسم التلميذ الثلاثي";

			r = wsh.get_Range(wsh.Cells[6, 2], wsh.Cells[7, 2]); r.MergeCells = true;
			r.ColumnWidth = 20;
			r.Item[1, 1] = "الصف";

			r = wsh.get_Range(wsh.Cells[6, 3], wsh.Cells[6, 6]); r.MergeCells = true;
		    r.Item[1, 1] = "التقديمات";
		    r = (Excel.Range)wsh.Cells[7, 3]; r.ColumnWidth = 10;
		    r.Item[1, 1] = "رسوم خزينة";
		    r = (Excel.Range)wsh.Cells[7, 4]; r.ColumnWidth = 10;
		    r.Item[1, 1] = "تسجيل";
		    r = (Excel.Range)wsh.Cells[7, 5]; r.ColumnWidth = 10;
		    r.Item[1, 1] = "مجلس الأهل";
		    r = (Excel.Range)wsh.Cells[7, 6]; r.ColumnWidth = 10;
			r.Item[1, 1] = "كتب مدرسية";
			r = (Excel.Range)wsh.Cells[6, 7]; r.ColumnWidth = 11.14;
			r.Item[1, 1] = "ملاحظات";
		    r = (Excel.Range)wsh.Cells[7, 7];
			r.Item[1, 1] = "رقم الإيصال";

			r = wsh.get_Range(wsh.Cells[6, 1], wsh.Cells[7, 7]); r.RowHeight = 30;
			r = wsh.get_Range(wsh.Cells[6, 1], wsh.Cells[7, 7]);
			r.WrapText = true; r.Font.Bold = true;
		    r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
		    r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
		    r.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
			r.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			r.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			r.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			r.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
			r.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;

		    // iRO is the last row written; it starts at 7, the last heading row, and each student
		    // advances it before writing.
		    int iRO = 7;

		    string BAFEEE = cls_Static.sBAFEEE;
		    string BAFEES = cls_Static.sBAFEES;

		    // Details: SQL
		    SqlConnection cnMain = new SqlConnection(cls_Static.sConStr);
		    cnMain.Open();
		    SqlCommand cmMain = cnMain.CreateCommand();
		    string sSQL = @"
		        SELECT RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00,
		               AANUMB,AANAAS,ADRECV,ADRECN
		         FROM CSADPT
		    LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB
		    LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB
		        WHERE ADBANB=@BANUMB" +
		        " AND ADCACD=@CACODE" +
                " ORDER BY ADRECN";
			cmMain.CommandText = sSQL;
			// A null static value is sent as an empty string so the parameter always carries a
			// value.
			cmMain.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
			cmMain.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
		    SqlDataAdapter daMain = new SqlDataAdapter(cmMain);
		    DataTable dtbMain = new DataTable();
		    // All rows are copied into memory, so the connection is released before the per-cell
		    // Excel writes begin.
		    daMain.Fill(dtbMain); daMain.Dispose(); cmMain.Dispose(); cnMain.Dispose();

		    var iR = 0;
		    string sD = "", sDD = "";
		    // iClSiz is the number of students per page; iRW is the first data row of the current
		    // page and iS the rows written on it so far.
		    int iClSiz = 25;
		    int iRW = iRO + 1, iS = 0;
		    for (int i = 0; i < dtbMain.Rows.Count; i++) {
		        // When a page is full its rows are formatted and a break is added above the next
		        // row: the first page covers rows 8 to 32, the break goes above row 33, and iRW
		        // becomes 33.
		        if (iS == iClSiz) {
		            Extract_ReportsPayments_Footer(wsh, iRW, ref iRO);
		            r = (Excel.Range)wsh.Cells[iRO + 1, 1]; wsh.HPageBreaks.Add(r);
					iRW = iRO + 1; iS = 0;
				}
				iR++; iS++;
				iRO++;
				sD = dtbMain.Rows[i]["F00"].ToString().Trim();
				r = (Excel.Range)wsh.Cells[iRO, 1];
				r.Item[1, 1] = sD;
				r = (Excel.Range)wsh.Cells[iRO, 2];
				sD = dtbMain.Rows[i]["AANAAS"].ToString().Trim();
				r.Item[1, 1] = sD;
                r = (Excel.Range)wsh.Cells[iRO, 3];
                sD = dtbMain.Rows[i]["ADRECV"].ToString().Trim(); sDD = dtbMain.Rows[i]["AANUMB"].ToString().Trim();
                // An empty ADRECV falls back to a configured amount chosen by string comparison of
                // the class number: "10" sorts after "09" and gets BAFEES, while "05" or "09" gets
                // BAFEEE.
                if (sD.Length == 0) { if (sDD.CompareTo("09") > 0) { sD = BAFEES; } else { sD = BAFEEE; } }
				r.Item[1, 1] = sD;
				r = (Excel.Range)wsh.Cells[iRO, 4];
				// Columns 4 to 6 are written empty; only the first fee column receives a value.
				r.Item[1, 1] = "";
				r = (Excel.Range)wsh.Cells[iRO, 5];
				r.Item[1, 1] = "";
				r = (Excel.Range)wsh.Cells[iRO, 6];
				r.Item[1, 1] = "";
				r = (Excel.Range)wsh.Cells[iRO, 7];
				sD = dtbMain.Rows[i]["ADRECN"].ToString().Trim();
				r.Item[1, 1] = sD;
            }
            // The last, possibly partial, page is formatted after the loop; breaks are only added
            // between pages, so none follows it.
            Extract_ReportsPayments_Footer(wsh, iRW, ref iRO);

			// Selecting A1 leaves the sheet showing its top.
			r = (Excel.Range)wsh.Cells[1, 1]; r.Select();
        }
        /// <summary>
        /// Formats rows piTR to piR across the seven data columns with row height, centring of the
        /// receipt column, a number format on the fee columns, shrink-to-fit and a full border
        /// grid; piR is passed by reference but only read.
        /// </summary>
        private void Extract_ReportsPayments_Footer(Excel.Worksheet pwsh, int piTR, ref int piR) {
			Excel.Range r = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 6]); r.RowHeight = 25; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			r = pwsh.get_Range(pwsh.Cells[piTR, 7], pwsh.Cells[piR, 7]); r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			// Fee columns get thousands separators, so 150000 shows as 150,000, and "_)" pads the
			// right edge by the width of a parenthesis.
			r = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 6]); r.NumberFormat = "#,###,##0_);";
			r = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 7]);
			r.ShrinkToFit = true;
			r.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
			r.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
			r.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			r.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			r.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			r.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
		}
		private void butADSHOU_Click(object sender, EventArgs e) {
			Extract_ADSHOU();
		}
		private void Extract_ADSHOU() {
			SqlConnection cnMain = new SqlConnection(cls_Static.sConStr);
			cnMain.Open();
			SqlCommand cmMain = cnMain.CreateCommand();
			// SQL Server LEN ignores trailing spaces and returns null for null, so blank,
			// space-only and null ADSHOU values are all excluded; rows sort by AAPRIO, then full
			// name.
			string sSQL = @"
		        SELECT ADNUMB,ADNAME,ADFATH,ADLAST,ADAANB,AANAAS,ADRECN,ADSHOU
		         FROM CSADPT
		    LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB
		    LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB
		        WHERE ADBANB=@BANUMB" +
		        " AND ADCACD=@CACODE" +
                " AND LEN(ADSHOU)>0" +
                " ORDER BY AAPRIO,LTRIM(ADNAME)+' '+LTRIM(ADFATH)+' '+LTRIM(ADLAST)";
			cmMain.CommandText = sSQL;
			cmMain.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
			cmMain.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
			SqlDataAdapter daMain = new SqlDataAdapter(cmMain);
			DataTable dtbMain = new DataTable();
			daMain.Fill(dtbMain); daMain.Dispose(); cmMain.Dispose(); cnMain.Dispose();
			// With no matching students a message is shown and Excel is never started.
			if (dtbMain.Rows.Count == 0) { MessageBox.Show("لا يوجد تلاميذ على الشؤون"); return; }

			Excel.Application xl = new Excel.Application();
			xl.Visible = true;
			Excel.Workbook wb = xl.Workbooks.Add(Type.Missing); ;
			Excel.Worksheet wsh = (Excel.Worksheet)wb.Sheets[1];

			wsh.DisplayRightToLeft = true;
			wsh.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
			wsh.PageSetup.TopMargin = wb.Application.InchesToPoints(0.15);
			wsh.PageSetup.BottomMargin = wb.Application.InchesToPoints(0.15);
			wsh.PageSetup.LeftMargin = wb.Application.InchesToPoints(0.11);
			wsh.PageSetup.RightMargin = wb.Application.InchesToPoints(0.2);
			wsh.PageSetup.HeaderMargin = wb.Application.InchesToPoints(0.11);
			wsh.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;

			// Column widths are set once on row 1 for all nine columns; column 9 is a one-unit
			// margin that receives no data.
			Excel.Range r = (Excel.Range)wsh.Cells[1, 1]; r.ColumnWidth = 22.14;
			r = (Excel.Range)wsh.Cells[1, 2]; r.ColumnWidth = 22.86;
			r = (Excel.Range)wsh.Cells[1, 3]; r.ColumnWidth = 19.29;
			r = (Excel.Range)wsh.Cells[1, 4]; r.ColumnWidth = 13;
			r = (Excel.Range)wsh.Cells[1, 5]; r.ColumnWidth = 13;
			r = (Excel.Range)wsh.Cells[1, 6]; r.ColumnWidth = 13;
			r = (Excel.Range)wsh.Cells[1, 7]; r.ColumnWidth = 13;
			r = (Excel.Range)wsh.Cells[1, 8]; r.ColumnWidth = 15;
			r = (Excel.Range)wsh.Cells[1, 9]; r.ColumnWidth = 1;
			string sD = "";
			string sDD = "";
			// iR is the current sheet row; the header call advances it through its ref parameter,
			// and iRW then records the next row as the first data row of the block.
			int iR = 1;
			int iRW = 0, iS = 0;
			for (int i = 0; i < dtbMain.Rows.Count; i++) {
				// Row 0 opens the first block; every eighth row after that (i = 8, 16, ...) closes
				// the previous block, skips one row and opens a new header, so 20 students give
				// blocks of 8, 8 and 4, the last closed after the loop.
				if (i == 0) { Extract_ADSHOU_H(wsh, ref iR); iRW = iR + 1; iS = 0; }
				else if ((i % 8) == 0) {
					Extract_ADSHOU_F(wsh, iRW, iS, ref iR); iR++;
					Extract_ADSHOU_H(wsh, ref iR); iRW = iR + 1;
				}
				iS++;
				iR++;
				sD = dtbMain.Rows[i]["ADNAME"].ToString().Trim();
				// Father and last names are appended only when non-empty, so missing parts leave
				// no double spaces.
				sDD = dtbMain.Rows[i]["ADFATH"].ToString().Trim(); if (sDD.Length > 0) sD += " " + sDD;
				sDD = dtbMain.Rows[i]["ADLAST"].ToString().Trim(); if (sDD.Length > 0) sD += " " + sDD;
				r = (Excel.Range)wsh.Cells[iR, 1];
				r.Item[1, 1] = sD;
				sDD = dtbMain.Rows[i]["AANAAS"].ToString().Trim();
				r = (Excel.Range)wsh.Cells[iR, 2];
				r.Item[1, 1] = sDD;
				sDD = dtbMain.Rows[i]["ADSHOU"].ToString().Trim();
				r = (Excel.Range)wsh.Cells[iR, 3];
				r.Item[1, 1] = sDD;
				sDD = dtbMain.Rows[i]["ADRECN"].ToString().Trim();
				// The receipt number goes in column 8, while columns 4 to 7 stay empty in data
				// rows.
				r = (Excel.Range)wsh.Cells[iR, 8];
				r.Item[1, 1] = sDD;
			}
			// The final block is closed here, since the loop only closes a block when the next one
			// starts.
			Extract_ADSHOU_F(wsh, iRW, iS, ref iR);

			r = (Excel.Range)wsh.Cells[1, 1]; r.Select();
		}		
	}
}
