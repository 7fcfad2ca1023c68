/*
 * Lays out paged lists, in a visible Excel sheet, of students whose ADSHOU is filled in.
 * Extract_ADSHOU_H writes a block header and leaves piR on its lower header row. The caller writes
 * data rows below it, then passes the first data row and the row count to Extract_ADSHOU_F, which
 * pads, frames and signs the block and ends it with a page break. butADSHOU_V2_Click runs the same
 * cycle through its _V2 helpers and starts a new block every twelve students.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia
{
	public partial class frmReports : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds all six border indexes, so one loop draws both the outer frame and the inner grid
		/// of a range.
		/// </summary>
		static readonly Excel.XlBordersIndex[] aBorders = { Excel.XlBordersIndex.xlEdgeTop, Excel.XlBordersIndex.xlEdgeRight, Excel.XlBordersIndex.xlEdgeBottom, Excel.XlBordersIndex.xlEdgeLeft, Excel.XlBordersIndex.xlInsideVertical, Excel.XlBordersIndex.xlInsideHorizontal };

		/// <summary>
		/// Social-affairs block header (as frmReports_Rib draws it): school name, province and
		/// district rows, one blank row and the two-row column header; piR ends on the lower header row.
		/// </summary>
		private void Extract_ADSHOU_H(Excel.Worksheet pwsh, ref int piR)
		{
			Excel.Range r = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 8]); r.MergeCells = true; r.RowHeight = 15.75; r.Font.Size = 12; r[1, 1] = cls_Static.sSchool_Name;
			r = pwsh.get_Range(pwsh.Cells[piR + 1, 1], pwsh.Cells[piR + 2, 8]); r.RowHeight = 23.25; r.Font.Size = 11;
			piR++; pwsh.Cells[piR, 1] = "المحافظة :"; pwsh.Cells[piR, 2] = cls_Static.sSchool_BDPROV; pwsh.Cells[piR, 6] = "رقم الحساب :"; pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]).MergeCells = true;
			piR++; pwsh.Cells[piR, 1] = "القضاء :"; pwsh.Cells[piR, 2] = cls_Static.sSchool_BDCADA; pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 8]).MergeCells = true;
			// Traced from piR = 1: the name is on row 1, province on 2, district on 3, row 4 is
			// blank and the upper header is row 5, so piR lands on lower header row 6.
			piR += 3;
			string[] asT = { "إسم التلميذ الثلاثي", "الصف", "رقم بطاقة البرنامج", "رسوم الخزينة", "تسجيل", "مجلس الأهل", "كتب مدرسية", "رقم الإيصال" };
			for (int i = 1; i <= 8; i++)
			{
				// Columns 4 to 7 take one cell on the lower row, under the group caption merged
				// above them next. The other columns merge down through both header rows.
				r = (i >= 4 && i <= 7) ? pwsh.Cells[piR, i] : pwsh.get_Range(pwsh.Cells[piR - 1, i], pwsh.Cells[piR, i]); r.MergeCells = true; r[1, 1] = asT[i - 1];
			}
			r = pwsh.get_Range(pwsh.Cells[piR - 1, 4], pwsh.Cells[piR - 1, 7]); r.MergeCells = true; r[1, 1] = "التقديمات";
			r = pwsh.get_Range(pwsh.Cells[piR - 1, 1], pwsh.Cells[piR, 8]); r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter; r.Font.Size = 11; r.Font.Bold = true; r.RowHeight = 30;
			foreach (Excel.XlBordersIndex b in aBorders) r.Borders[b].LineStyle = Excel.XlLineStyle.xlContinuous;
		}

		/// <summary>
		/// Closes a social-affairs block: pads it to a multiple of eight rows, frames rows piTR..piR,
		/// writes the note and the three signatures and puts a page break after them.
		/// </summary>
		private void Extract_ADSHOU_F(Excel.Worksheet pwsh, int piTR, int piCounter, ref int piR)
		{
			// For example, a block of 13 rows is padded to 16, which moves piR down three rows so
			// that the empty rows are framed too.
			while (piCounter % 8 != 0) { piCounter++; piR++; }
			Excel.Range r = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 8]); r.RowHeight = 40; r.Font.Size = 11; r.Font.Bold = true; r.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			foreach (Excel.XlBordersIndex b in aBorders) r.Borders[b].LineStyle = Excel.XlLineStyle.xlContinuous;
			pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 8]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			piR++; r = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 4]); r.MergeCells = true; r[1, 1] = "ملاحظة: وضع علامة × في خانة التقديمات المستفاد منها.";
			piR++; pwsh.Cells[piR, 1] = "أمينة السر"; pwsh.Cells[piR, 2] = "أمين الصندوق"; pwsh.Cells[piR, 3] = "محاسب المواد"; pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 3]).Font.Underline = true;
			r = pwsh.get_Range(pwsh.Cells[piR - 1, 1], pwsh.Cells[piR + 1, 4]); r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter; r.RowHeight = 30; r.Font.Bold = true;
			// The break is placed above row piR, two rows below the signature titles.
			piR += 2; pwsh.HPageBreaks.Add(pwsh.Cells[piR, 1]);
		}

		/// <summary>
		/// The Hala form (social affairs, 2017 model): the students with a social-affairs card,
		/// twelve to a page under Extract_ADSHOU_H_V2 and closed by Extract_ADSHOU_F_V2.
		/// </summary>
		private void butADSHOU_V2_Click(object sender, EventArgs e)
		{
			DataTable dtbMain = new DataTable();
			using (SqlConnection cnMain = new SqlConnection(cls_Static.sConStr))
			using (SqlDataAdapter daMain = new SqlDataAdapter(@"SELECT ADNAME,ADFATH,ADLAST,ADMONM,AANAMA,ADRECN,ADSHOU FROM CSADPT
				LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB
				WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADQUIT<>'Y' AND LEN(ADSHOU)>0
				ORDER BY AAPRIO,LTRIM(ADNAME)+' '+LTRIM(ADFATH)+' '+LTRIM(ADLAST)", cnMain))
			{
				daMain.SelectCommand.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
				daMain.SelectCommand.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
				daMain.Fill(dtbMain);
			}
			// When no student matches, the method returns before Excel is started.
			if (dtbMain.Rows.Count == 0) { MessageBox.Show("لا يوجد تلاميذ على الشؤون"); return; }

			Excel.Application xl = new Excel.Application();
			xl.Visible = true;
			Excel.Workbook wb = xl.Workbooks.Add(Type.Missing);
			Excel.Worksheet wsh = (Excel.Worksheet)wb.Sheets[1];
			wsh.DisplayRightToLeft = true;
			wsh.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
			double[] adW = { 1, 5, 30, 25, 12, 14, 18, 20 };
			for (int i = 0; i < adW.Length; i++) ((Excel.Range)wsh.Cells[1, i + 1]).ColumnWidth = adW[i];
			int iR = 1, iRW = 0, iS = 0;
			for (int i = 0; i < dtbMain.Rows.Count; i++)
			{
				// Every twelfth row (i = 0, 12, 24 ...) starts a page. From the second page on,
				// the previous page is closed first and one row is skipped before the next header.
				if (i % 12 == 0)
				{
					if (i > 0) { Extract_ADSHOU_F_V2(wsh, iRW, iS, ref iR); iR++; }
					Extract_ADSHOU_H_V2(wsh, ref iR); iRW = iR + 1;
				}
				// iS is never reset, so it counts students across all pages. iR moves onto the new
				// data row before the cells are written.
				iS++; iR++;
				DataRow dr = dtbMain.Rows[i];
				wsh.Cells[iR, 2] = (i + 1).ToString();
				// Joining the parts with single spaces and then collapsing double spaces keeps one
				// space when the middle part is empty. For example, "A" + " " + "" + " " + "B"
				// becomes "A B".
				wsh.Cells[iR, 3] = (dr["ADNAME"].ToString().Trim() + " " + dr["ADFATH"].ToString().Trim() + " " + dr["ADLAST"].ToString().Trim()).Replace("  ", " ").Trim();
				wsh.Cells[iR, 4] = dr["ADMONM"].ToString().Trim();
				// Because of the LEFT JOIN, a student with no CSAAPT match still appears. The null
				// AANAMA prints as an empty cell because DBNull converts to an empty string.
				wsh.Cells[iR, 5] = dr["AANAMA"].ToString().Trim();
				wsh.Cells[iR, 6] = dr["ADRECN"].ToString().Trim();
				wsh.Cells[iR, 7] = dr["ADSHOU"].ToString().Trim();
			}
			// Closes the last page here even when it holds fewer than twelve rows.
			Extract_ADSHOU_F_V2(wsh, iRW, iS, ref iR);
		}
	}
}
