/*
 * Builds an Excel sheet that lists the rows whose ADPOFA flag is 'Y' for the BANUMB/CACODE pair
 * held in cls_Static, in printed blocks of 25 rows. Extract_ADPOFA reads the rows into a DataTable
 * and sets up the page and column layout, then writes one sheet row per record. Before the first
 * record and every 25th one, it calls Extract_ADPOFA_H to draw a header block. Extract_ADPOFA_F
 * closes each block with padding rows, a total, a note and a page break. Both helpers move the
 * shared row cursor by ref, so the caller always knows the last row written.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;



namespace BelvaVia
{
	public partial class frmReports : System.Windows.Forms.Form
	{
		/// <summary>
		/// The query runs on a connection that is disposed before any Excel work starts, so the
		/// sheet is built from the in-memory DataTable. With no rows, the method only shows a
		/// message box and never starts Excel.
		/// </summary>
		void Extract_ADPOFA()
		{
			//Copy Database (SQL Command)
			//------        
			SqlConnection objcon;
			objcon = new SqlConnection(cls_Static.sConStr);
			
			objcon.Open();
			
			SqlCommand objCmd;
			objCmd = objcon.CreateCommand();
			
			SqlDataAdapter objad;
			objad = new SqlDataAdapter();
			
			string sSqlStr = "";
			// F00 joins the three trimmed name parts with single spaces. AANAAS comes from the
			// left-joined CSAAPT row matching ADBANB and ADAANB, so it is DBNull when there is no
			// match and later prints as an empty string.
			sSqlStr = "SELECT ADNUMB,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F00,ADAANB,AANAAS,ADRECN ";
			sSqlStr = sSqlStr + "FROM CSADPT LEFT JOIN CSAAPT ON ADBANB=AABANB AND ADAANB=AANUMB  ";
			sSqlStr = sSqlStr + "LEFT JOIN CSABPT ON ADBANB=ABBANB AND ADABNB=ABNUMB  ";
	        // Ordering by ADRECN converted to int sorts numerically (9 before 10), and this order
	        // fixes the running numbers in column 1.
	        sSqlStr = sSqlStr + "WHERE ADBANB=@BANUMB AND ADCACD=@CACODE AND ADPOFA='Y' ORDER BY CONVERT(int,ADRECN)";
			
			objCmd.CommandText = sSqlStr;
			objCmd.Parameters.AddWithValue("@BANUMB", cls_Static.sBANUMB ?? "");
			objCmd.Parameters.AddWithValue("@CACODE", cls_Static.sCACODE ?? "");
			
			objad.SelectCommand = objCmd;
			
			DataTable tb01 = new DataTable();
			objad.Fill(tb01);

			objad.Dispose();
			objCmd.Dispose();
            objcon.Dispose();
			
			if (tb01.Rows.Count == 0)
			{
				MessageBox.Show("لا يوجد تلاميذ من الأسر الأكثر فقراً");
			}
			else
			{
				Excel.Application objExcel = new Excel.Application();
				objExcel.Visible = true;
				// The sheet is made visible before writing, so the user sees it fill in. Nothing
				// here saves or closes the workbook.
				Excel.Workbook objWorkBook = objExcel.Workbooks.Add(System.Type.Missing);
				
				Excel.Worksheet pwsh = (Excel.Worksheet)objWorkBook.Sheets[1];
				pwsh.DisplayRightToLeft = true;
				pwsh.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;

				pwsh.PageSetup.TopMargin = objWorkBook.Application.InchesToPoints(.15);
				pwsh.PageSetup.BottomMargin = objWorkBook.Application.InchesToPoints(.15);
				pwsh.PageSetup.LeftMargin = objWorkBook.Application.InchesToPoints(.11);
				pwsh.PageSetup.RightMargin = objWorkBook.Application.InchesToPoints(.2);
				pwsh.PageSetup.HeaderMargin = objWorkBook.Application.InchesToPoints(.11);
				pwsh.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
				
				Excel.Range oRg;
				// Widths are set through row-1 cells but apply to the whole column. Column 10 is a
				// narrow spacer.
				oRg = (Excel.Range)pwsh.Cells[1, 1];//Number
				oRg.ColumnWidth = 6.86;
				oRg = (Excel.Range)pwsh.Cells[1, 2];//Card_Numb
				oRg.ColumnWidth = 13.29;
				oRg = (Excel.Range)pwsh.Cells[1, 3];//Last_Name
				oRg.ColumnWidth = 27.14;
				oRg = (Excel.Range)pwsh.Cells[1, 4];//Class
				oRg.ColumnWidth = 15.29;
				oRg = (Excel.Range)pwsh.Cells[1, 5];//Treasury
				oRg.ColumnWidth = 15;
				oRg = (Excel.Range)pwsh.Cells[1, 6];//Register
				oRg.ColumnWidth = 15;
				oRg = (Excel.Range)pwsh.Cells[1, 7];//Adman
				oRg.ColumnWidth = 15;
				oRg = (Excel.Range)pwsh.Cells[1, 8];//Book
				oRg.ColumnWidth = 15;
				oRg = (Excel.Range)pwsh.Cells[1, 9];//Sum
				oRg.ColumnWidth = 15;
				oRg = (Excel.Range)pwsh.Cells[1, 10];//Empty
				oRg.ColumnWidth = 1;
				
				string sF00 = "";
				string sCLASS = "";
				
				// iR is the last written row and iTR the first data row of the current block.
				// iCounter is set to 0 only at the first row, so after each increment it equals i
				// + 1.
				int iR = 1;
				int iTR = 0;
				int iCounter = 0;
				for (int i = 0; i < tb01.Rows.Count; i++)
				{
					// The first header starts at row 1 and leaves iR on its column-title row (row
					// 7), so data starts at iTR = 8.
					if (i == 0)
					{
						Extract_ADPOFA_H(pwsh, ref iR);
						iTR = iR + 1;
						iCounter = 0;
					}
					else if (i % 25 == 0)
					{
						// At i = 25, data rows 8 to 32 get a total on row 33 and a note on row 34,
						// leaving iR at 34. The extra step to row 35 lands on the page-break row,
						// where the new header begins.
						Extract_ADPOFA_F(pwsh, iTR, iCounter, ref iR);
						iR = iR + 1;
						Extract_ADPOFA_H(pwsh, ref iR);
						iTR = iR + 1;
					}
					iCounter = iCounter + 1;
					iR = iR + 1;
					
					// Number cell.
					oRg = (Excel.Range)pwsh.Cells[iR, 1];
					oRg.Select();
					// Numbering runs on across blocks rather than restarting per page.
					oRg.Value2 = (i + 1);
					
					// Card_Numb cell.
					oRg = (Excel.Range)pwsh.Cells[iR, 2];
					oRg.Select();
					oRg.Value2 = "";
					
					// Last_Name cell.
					sF00 = tb01.Rows[i]["F00"].ToString().Trim();
					oRg = (Excel.Range)pwsh.Cells[iR, 3];
					oRg.Value2 = sF00;
					
					// Class cell.
					sCLASS = tb01.Rows[i]["AANAAS"].ToString().Trim();
					oRg = (Excel.Range)pwsh.Cells[iR, 4];
					oRg.Value2 = sCLASS;
					
					
					//Class related manipulations.
					sCLASS = tb01.Rows[i]["ADAANB"].ToString().Trim();
					// Only these three codes get a value in column 5. Every other code leaves it
					// empty, so its sum adds only column 7.
					switch (sCLASS)
					{
						case "07": //Prim 1
						case "08": //Prim 2
						case "09": //Prim 3
							// Treasury cell.
							oRg = (Excel.Range)pwsh.Cells[iR, 5];
							oRg.Value2 = "20000";
							break;
					}
					// Adman cell.
					oRg = (Excel.Range)pwsh.Cells[iR, 7];
					oRg.Value2 = "90000";

					// Sum cell.
					oRg = (Excel.Range)pwsh.Cells[iR, 9];
					// This is an R1C1-relative formula: RC[-4] is column 5 and RC[-2] is column 7
					// of the same row, so columns 6 and 8 are not included.
					oRg.Value2 = "=SUM(RC[-4]+RC[-2])";
				}
				// Closes the last, possibly partial, block. Its padding fills the block up to 25
				// rows.
				Extract_ADPOFA_F(pwsh, iTR, iCounter, ref iR);
				
				// Selecting A1 brings the view back to the top after the per-row selections moved
				// it down.
				oRg = (Excel.Range)pwsh.Cells[1, 1];
				oRg.Select();
			}
		}
		/// <summary>
		/// Draws a header block on rows piR to piR + 6 and returns with piR on the last of them,
		/// the column-title row (rows 1 to 7 when piR = 1). The titles in that row match the data
		/// columns written by Extract_ADPOFA.
		/// </summary>
		void Extract_ADPOFA_H(Excel.Worksheet pwsh, ref int piR)
		{
			Excel.Range oRg;
			oRg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 8]);
			oRg.MergeCells = true;
			oRg.RowHeight = 15.75;
			oRg.Font.Size = 12;
			oRg.Value2 = "العام الدراسي: " + cls_Static.sSchool_Year;

			piR = piR + 1;
			oRg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 8]);
			oRg.MergeCells = true;
			oRg.RowHeight = 23.25;
			oRg.Font.Size = 11;
			oRg.Value2 = "البرنامج الوطني لدعم الإسر الأكثر فقراً - فاتورة مدرسة رسمية أو ثانوية رسمية - رقم المرسة في البرنامج الوطني لدعم الأسر الأكثر فقراً";

			// Column 9 of the second title row lies outside the merged range and gets its own box
			// border.
			oRg = (Excel.Range)pwsh.Cells[piR, 9];
			oRg.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
			
			// Bold and centering cover both title rows, piR - 1 and piR.
			oRg = pwsh.get_Range(pwsh.Cells[piR - 1, 1], pwsh.Cells[piR, 8]);
			oRg.Font.Bold = true;
			oRg.HorizontalAlignment = (Excel.XlHAlign.xlHAlignCenter);
			oRg.VerticalAlignment = (Excel.XlVAlign.xlVAlignCenter);
			
			piR = piR + 1;
			oRg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
			oRg.MergeCells = true;
			oRg.Value2 = "إستلام الفاتورة من المدرسة:";

			oRg = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 5]);
			oRg.MergeCells = true;
			oRg.Value2 = "تاريخ إنجاز الفاتورة:";

			oRg = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 8]);
			oRg.MergeCells = true;
			oRg.Value2 = "تاريخ إرسال الفاتورة الى المركز الرئيسي";
			
			piR = piR + 1;
			oRg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 2]);
			oRg.MergeCells = true;
			oRg.Value2 = "المدرسة او الثانوية:";
			
			oRg = (Excel.Range)pwsh.Cells[piR, 3];
			oRg.Value2 = cls_Static.sSchool_Name;
			
			oRg = (Excel.Range)pwsh.Cells[piR, 4];
			oRg.Value2 = "المحافظة:";
			
			oRg = (Excel.Range)pwsh.Cells[piR, 5];
			oRg.Value2 = cls_Static.sSchool_BDPROV;
			
			oRg = (Excel.Range)pwsh.Cells[piR, 6];
			oRg.Value2 = "القضاء:";
			
			oRg = (Excel.Range)pwsh.Cells[piR, 7];
			oRg.Value2 = cls_Static.sSchool_BDCADA;
			
			oRg = (Excel.Range)pwsh.Cells[piR, 8];
			oRg.Value2 = "المدينة أو القرية:";
			
			oRg = (Excel.Range)pwsh.Cells[piR, 9];
			oRg.Value2 = cls_Static.sSchool_BDSTRE;
			
			piR = piR + 1;
			oRg = (Excel.Range)pwsh.Cells[piR, 1];
			oRg.Value2 = "المدرسة:";
			
			oRg = (Excel.Range)pwsh.Cells[piR, 3];
			oRg.Value2 = "إسم المدير:";
			
			oRg = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 5]);
			oRg.MergeCells = true;
			oRg.Value2 = cls_Static.sSchool_Dean_Name;
			
			oRg = (Excel.Range)pwsh.Cells[piR, 6];
			oRg.Value2 = "هاتف المدير:";
			
			// This range is merged but given no value, as are the bank-name and IBAN ranges below.
			oRg = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 9]);
			oRg.MergeCells = true;
			
			piR = piR + 1;
			oRg = (Excel.Range)pwsh.Cells[piR, 1];
			oRg.Value2 = "المصرف:";
			
			oRg = (Excel.Range)pwsh.Cells[piR, 3];
			oRg.Value2 = "إسم الفرع:";
			
			oRg = pwsh.get_Range(pwsh.Cells[piR, 4], pwsh.Cells[piR, 5]);
			oRg.MergeCells = true;
			
			oRg = (Excel.Range)pwsh.Cells[piR, 6];
			oRg.Value2 = "IBAN 28 Character";
			
			oRg = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 9]);
			oRg.MergeCells = true;
			
			// piR - 3 reaches back to the label row, so the four detail rows share one border grid
			// across columns 1 to 9.
			oRg = pwsh.get_Range(pwsh.Cells[piR - 3, 1], pwsh.Cells[piR, 9]);
			oRg.VerticalAlignment = (Excel.XlVAlign.xlVAlignCenter);
			oRg.RowHeight = 15;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
			
			piR = piR + 1;
			oRg = (Excel.Range)pwsh.Cells[piR, 1];
			oRg.Value2 = "رقم الفرد";
			oRg = (Excel.Range)pwsh.Cells[piR, 2];
			oRg.Value2 = "رقم بطاقة البرنامج";
			oRg = (Excel.Range)pwsh.Cells[piR, 3];
			oRg.Value2 = "الإسم الثلاثي للتلميذ";
			oRg = (Excel.Range)pwsh.Cells[piR, 4];
			oRg.Value2 = "الصف";
			oRg = (Excel.Range)pwsh.Cells[piR, 5];
			oRg.Value2 = "رسم الخزينة";
			oRg = (Excel.Range)pwsh.Cells[piR, 6];
			oRg.Value2 = "التسجيل";
			oRg = (Excel.Range)pwsh.Cells[piR, 7];
			oRg.Value2 = "مجلس الأهل";
			oRg = (Excel.Range)pwsh.Cells[piR, 8];
			oRg.Value2 = "الكتب";
			oRg = (Excel.Range)pwsh.Cells[piR, 9];
			oRg.Value2 = "المجموع";
			
			oRg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 9]);
			oRg.Font.Size = 11;
			oRg.Font.Bold = true;
			oRg.RowHeight = 30;
			oRg.HorizontalAlignment = (Excel.XlHAlign.xlHAlignCenter);
			oRg.VerticalAlignment = (Excel.XlVAlign.xlVAlignCenter);
			oRg.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
		}
		/// <summary>
		/// Closes a block whose data began at row piTR, after piCounter rows in total. If piCounter
		/// is not a multiple of 25, extra rows get only a number in column 1 until it is; for 27
		/// rows, the numbers 28 to 50 are added. It then writes a total row and a note row, and
		/// returns with piR on the note row.
		/// </summary>
		void Extract_ADPOFA_F(Excel.Worksheet pwsh, int piTR, int piCounter, ref int piR)
		{
			Excel.Range oRg;
			int iR = piTR;
			// piCounter is a value copy, so padding does not change the caller's iCounter. Only
			// piR flows back.
			while (piCounter % 25 != 0)
			{
				piCounter = piCounter + 1;
				piR = piR + 1;
				
				oRg = (Excel.Range)pwsh.Cells[piR, 1];
				oRg.Select();
				// Padding numbers are written as strings, while real rows get integers.
				oRg.Value2 = piCounter.ToString();
			}
			
			piR = piR + 1;
			oRg = (Excel.Range)pwsh.Cells[piR, 8];
			oRg.RowHeight = 20;
			oRg.HorizontalAlignment = (Excel.XlHAlign.xlHAlignCenter);
			oRg.Value2 = "المجموع";

			oRg = (Excel.Range)pwsh.Cells[piR, 9];
			oRg.NumberFormat = "#,#00";
            // The offset is negative and relative to this row. For data rows 8 to 32 and the total
            // on row 33, it gives R[-25]C:R[-1]C, summing column 9 over the whole block, padding
            // rows included.
            oRg.Value2 = "=SUM(R[" + (iR - piR).ToString() + "]C:R[-1]C)";

			oRg = pwsh.get_Range(pwsh.Cells[piR, 8], pwsh.Cells[piR, 9]);
			oRg.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
			
			piR = piR + 1;
			oRg = pwsh.get_Range(pwsh.Cells[piR, 2], pwsh.Cells[piR, 7]);
			oRg.MergeCells = true;
			oRg.Value2 = "يطلب توقيع وختم الجدول من قبل إدارة المدرسة او الثانوية كم إرفاق الملف بنسخة بطاقة الأسرة";
			
			// piR - 2 is the last data or padding row, so the grid borders and the row height of
			// 17 cover the block body but not the total or note rows.
			oRg = pwsh.get_Range(pwsh.Cells[iR, 1], pwsh.Cells[piR - 2, 9]);
			oRg.RowHeight = 17;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
			oRg.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
			
			oRg = pwsh.get_Range(pwsh.Cells[iR, 1], pwsh.Cells[piR - 2, 1]);
			oRg.HorizontalAlignment = (Excel.XlHAlign.xlHAlignCenter);
			
			// The fee and sum columns 5 to 9 share the number format used on the total.
			oRg = pwsh.get_Range(pwsh.Cells[iR, 5], pwsh.Cells[piR - 2, 9]);
			oRg.NumberFormat = "#,#00";
			
			// The break goes above the row after the note. The caller's extra iR + 1 puts the next
			// header exactly on that row, so each block starts a new printed page.
			oRg = (Excel.Range)pwsh.Cells[piR + 1, 1];
			pwsh.HPageBreaks.Add(oRg);

		}
		/// <summary>
		/// Only changes the selected tab; no data is read here.
		/// </summary>
		void buttonExS1_Click(object sender, System.EventArgs e)
		{
            tbc.SelectedTab = tbc02;
		}
		void butExADGEND02_Click(object sender, System.EventArgs e)
		{
			Extract_ADGEND02();
		}
	}
}
