/*
 * Builds an Excel candidate sheet from the CSADPT rows that match two cls_Static values and the
 * given psAANUMB. Extrat_N3 reads the rows, opens a visible workbook and writes them in blocks of
 * sixteen, with a page break between blocks. Extract_Header_N3 starts each block, and both methods
 * share one sheet-row counter passed by ref. The header writes a title row, a column-number row, a
 * caption row and a first data row that holds the school's fixed values. Later rows in the block
 * copy those values through relative formulas, and only the first header call fills the hidden
 * lists in columns V to Y that every dropdown reads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
namespace BelvaVia
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// Fills a new worksheet named psAANAMA with the matching rows, sorted by the joined name.
        /// iC is the sheet row being written and is passed by ref to the header and footer helpers,
        /// which move it forward. iHdr keeps the current block's first data row, and iH counts the
        /// rows already written in that block. The connection stays open until every row is
        /// written. The Excel instance is left visible and is not saved or closed here.
        /// </summary>
        private void  Extrat_N3(string psAANUMB, string psAANAMA, string psAA)
        {
            SqlConnection oCon = new SqlConnection(cls_Static.sConStr);           
            oCon.Open();
            SqlCommand oCmd = oCon.CreateCommand();
            SqlDataAdapter oDa = null;
            DataTable odt = new DataTable();
            // F01 joins the trimmed ADNAME, ADFATH and ADLAST with single spaces, and ORDER BY
            // sorts on that same string. Rows with ADQUIT = 'Y' are dropped, and so are rows where
            // ADQUIT is NULL, because NULL <> 'Y' is not true in SQL.
            string sSql = "SELECT ADNUMB,ADBNUM,RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST) AS F01,ADGEND,ADBPLA,ADBDAT,ADIDNB,ADMONM,ADCELU,ADQUIT FROM CSADPT WHERE ADBANB=@ADBANB" +
                        " AND ADCACD=@ADCACD AND ADAANB=@ADAANB AND ADQUIT<>'Y' ORDER BY RTRIM(ADNAME)+' '+RTRIM(ADFATH)+' '+RTRIM(ADLAST)";
            
            oCmd.CommandText = sSql;
            // Prefixing "" turns a null static field into an empty string, so each parameter
            // always receives a string value rather than null.
            oCmd.Parameters.AddWithValue("@ADBANB", "" + cls_Static.sBANUMB);
            oCmd.Parameters.AddWithValue("@ADCACD", "" + cls_Static.sCACODE);
            oCmd.Parameters.AddWithValue("@ADAANB", "" + psAANUMB);
            if (oDa == null)
                oDa = new SqlDataAdapter(oCmd);
            else
                oDa.SelectCommand = oCmd;
          
            odt.Rows.Clear();
            oDa.Fill(odt);
            // An empty result returns before Excel is started, so no workbook appears and the user
            // sees only the message box.
            if (odt.Rows.Count == 0)
            {
                oDa.Dispose(); oCmd.Dispose(); oCon.Dispose();
                MessageBox.Show("الصف ليس موجود");
                return ; 
            }
            Excel.Application oeApp = new Excel.ApplicationClass();
            oeApp.Visible = true;
            Excel.Workbook owb = oeApp.Workbooks.Add(Type.Missing);
            Excel.Worksheet owsh = null, owshPrev = null;
            owsh = (Excel.Worksheet)owb.Sheets.Add(Missing.Value, Missing.Value, Missing.Value, Missing.Value); 
            // Excel rejects sheet names longer than 31 characters or names containing characters
            // such as : / ? * [ ], so an unsuitable psAANAMA makes this assignment throw.
            owsh.Name = psAANAMA;
            owsh.Select(Type.Missing);
            // Right-to-left display puts column 1 at the right edge of the sheet, which suits the
            // Arabic captions.
            owsh.DisplayRightToLeft = true;
            owsh.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            owsh.PageSetup.TopMargin = owb.Application.InchesToPoints(0.15);
            owsh.PageSetup.BottomMargin = owb.Application.InchesToPoints(0.15);
            owsh.PageSetup.LeftMargin = owb.Application.InchesToPoints(0.11);
            owsh.PageSetup.RightMargin = owb.Application.InchesToPoints(0.11);
            owsh.PageSetup.HeaderMargin = owb.Application.InchesToPoints(0.11);
            owsh.PageSetup.HeaderMargin = owb.Application.InchesToPoints(0.11);
            owsh.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;


            // Setting ColumnWidth on a single cell sizes its whole column; these sixteen widths
            // match the sixteen columns the header numbers and borders.
            Excel.Range oRng = (Excel.Range)owsh.Cells[(int)1, (int)1];
            oRng.ColumnWidth = (double)5.14;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)2];
            oRng.ColumnWidth = (double)5.86;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)3];
            oRng.ColumnWidth = (double)8.43;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)4];
            oRng.ColumnWidth = (double)20.71;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)5];
            oRng.ColumnWidth = (double)3.71;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)6];
            oRng.ColumnWidth = (double)4.43;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)7];
            oRng.ColumnWidth = (double)5.14;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)8];
            oRng.ColumnWidth = (double)3.71;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)9];
            oRng.ColumnWidth = (double)21.14;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)10];
            oRng.ColumnWidth = (double)8.71;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)11];
            oRng.ColumnWidth = (double)5.57;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)12];
            oRng.ColumnWidth = (double)7.71;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)13];
            oRng.ColumnWidth = (double)3.71;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)14];
            oRng.ColumnWidth = (double)11.71;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)15];
            oRng.ColumnWidth = (double)2.43;
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)16];
            oRng.ColumnWidth = (double)11.57;
            
            string sVal = "";
            int iH = 0, iC = 0, iHdr = 0;
            for (int iI = 0; iI < odt.Rows.Count; iI++)
            {
                // The first row moves iC from 0 to 1, so the first header starts at row 1. This
                // placement matters because the hidden lists then begin at row 3, and the
                // dropdowns refer to them by absolute addresses such as $W$3, $X$3 and $Y$3.
                // Example: the title is on row 1, the numbers on row 2, the captions on row 3, and
                // the first data row is 4, so iHdr = 4.
                if (iI == 0)
                {
                    iC = iC + 1;
                    Extract_Header_N3(owsh,ref  iC, psAANAMA, psAA, true);
                    iHdr = iC;
                    iH = 0;
                }
                else if (iI % 16 == 0 )
                {
                    // fill footer
                    Extract_Footer_N3(owsh, iHdr, ref iC, iH);
                    oRng = (Excel.Range)owsh.Cells[(int)iC + 1, (int)1];
                    owsh.HPageBreaks.Add(oRng);
                    iC = iC + 1;
                    Extract_Header_N3(owsh,ref  iC, psAANAMA,psAA, false);
                    iHdr = iC;
                    iH = 0;
                   
                }
                else 
                    iC = iC + 1;

                // Each row after the first in a block copies columns 1 to 6 and 15 from the
                // block's first data row. Example: with iHdr = 4 and iH = 3, row 7 gets "=R[-3]C",
                // which points to row 4 in the same column.
                if (iH > 0)//Write Forumla
                {
                    oRng = (Excel.Range)owsh.Cells[(int)iC, (int)1];
                    oRng.Select();
                    oRng.FormulaR1C1 = "=R[" + (-iH).ToString() + "]C";

                    oRng = (Excel.Range)owsh.Cells[(int)iC, (int)2];
                    oRng.FormulaR1C1 = "=R[" + (-iH).ToString() + "]C";
                    oRng = (Excel.Range)owsh.Cells[(int)iC, (int)3];
                    oRng.FormulaR1C1 = "=R[" + (-iH).ToString() + "]C";
                    oRng = (Excel.Range)owsh.Cells[(int)iC, (int)4];
                    oRng.FormulaR1C1 = "=R[" + (-iH).ToString() + "]C";
                    oRng = (Excel.Range)owsh.Cells[(int)iC, (int)5];
                    oRng.FormulaR1C1 = "=R[" + (-iH).ToString() + "]C";
                    oRng = (Excel.Range)owsh.Cells[(int)iC, (int)6];
                    oRng.FormulaR1C1 = "=R[" + (-iH).ToString() + "]C";
                    oRng = (Excel.Range)owsh.Cells[(int)iC, (int)15];
                    oRng.FormulaR1C1 = "=R[" + (-iH).ToString() + "]C";
                }
                //Write Data
                sVal = (iH + 1).ToString();
                // The sequence number restarts at 1 in each block because iH is reset when a new
                // header is written.
                oRng = (Excel.Range)owsh.Cells[iC, 8];
                oRng.Value2 = sVal;
                sVal = odt.Rows[iI]["F01"].ToString();
                oRng = (Excel.Range)owsh.Cells[iC, 9];
                oRng.Value2 = sVal;
                sVal = odt.Rows[iI]["ADBPLA"].ToString();// ADBPLA
                oRng = (Excel.Range)owsh.Cells[iC, 10];
                oRng.Value2 = sVal;
                sVal = odt.Rows[iI]["ADBDAT"].ToString().Trim();
                oRng = (Excel.Range)owsh.Cells[iC, 11];
                // Only an 8-character yyyyMMdd value is written, shown as the year alone. Any
                // other length, or an 8-character string that is not a valid date, leaves the
                // cell empty.
                DateTime dtVal;
                if (sVal.Length == 8 && DateTime.TryParseExact(sVal, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out dtVal))
                {
                    // The cell stores the full date; the yyyy format only hides the month and day.
                    oRng.NumberFormat = "yyyy";
                    oRng.Value2 = dtVal;
                }
                sVal = odt.Rows[iI]["ADIDNB"].ToString();// ADIDNB
                oRng = (Excel.Range)owsh.Cells[iC, 12];
                oRng.Value2 = sVal;
                sVal = odt.Rows[iI]["ADGEND"].ToString().Trim();// ADGEND
                // The gender cell offers the two-value list in Y3:Y4, which holds 1 and 2 and is
                // written by the first header call.
                oRng = (Excel.Range)owsh.Cells[iC, 13];
                // Add a data validation that uses a formula.
                oRng.Validation.Add(Excel.XlDVType.xlValidateList,
                          Excel.XlDVAlertStyle.xlValidAlertStop,
                          Excel.XlFormatConditionOperator.xlBetween,
                          "=$Y$3:$Y$4", Type.Missing);
                // Specify in-cell dropdown.
                oRng.Validation.InCellDropdown = true;
                // The value was trimmed and the comparison is case-sensitive. Only an exact "F"
                // gives 2; "f", an empty value or any other text gives 1.
                if (sVal == "F")
                    oRng.Value2 = "2";
                else
                    oRng.Value2 = "1";
                
                sVal = odt.Rows[iI]["ADMONM"].ToString();
                oRng = (Excel.Range)owsh.Cells[iC, 14];
                oRng.Value2 = sVal;
                sVal = odt.Rows[iI]["ADCELU"].ToString();// ADCELU
                oRng = (Excel.Range)owsh.Cells[iC, 16];
                oRng.Value2 = sVal;
                // After the sixteenth row of a block iH is 16, and that count is what the footer
                // receives.
                iH = iH + 1;
            }

            // The database objects are released here, and the rest of the work touches only the
            // sheet.
            oDa.Dispose();
            oCmd.Dispose();
            oCon.Dispose();
            // This closes the last block with its own row count. Example: with 20 rows, the second
            // block holds iI 16 to 19, so iH is 4.
            Extract_Footer_N3(owsh, iHdr, ref  iC, iH);
            // Selecting A1 brings the view back to the top of the sheet for the user.
            oRng = (Excel.Range)owsh.Cells[(int)1, (int)1];
            oRng.Select();


        }

        /// <summary>
        /// Writes one block heading starting at row piR and leaves piR on the block's first data
        /// row, three rows further down. It writes a title row, a row numbering columns 1 to 16,
        /// and a caption row. It then fills the first data row with psAANAMA and school values from
        /// cls_Static, and gives list dropdowns to that row's columns 1, 2, 3, 5 and 15. With
        /// pbFillCombo set, it also writes the reference lists these dropdowns read into columns V
        /// to Y and hides those columns. The range addresses only line up when that call starts at
        /// row 1.
        /// </summary>
        private void Extract_Header_N3(Excel.Worksheet pwsh, ref int piR, string psAANAMA, string psAA ,bool pbFillCombo)
        {
            Excel.Range oRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 1]);
            oRng.MergeCells = true;
            oRng.RowHeight = 32.25;
            oRng.Font.Size = 11;
            oRng.Value2 = "رقم اللائحة (خاص بالمنطقة التربوية ) : "+ cls_Static.sSchool_Number;
            // Columns 7 to 10 of the title row are merged into one centred, bold cell that carries
            // the session title with cls_Static.sBAYEA2.
            oRng = pwsh.get_Range(pwsh.Cells[piR, 7], pwsh.Cells[piR, 10]);
            oRng.MergeCells = true;
            oRng.Font.Size = 14;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.Value2 = "الدورة العادية " + cls_Static.sBAYEA2;
            oRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 16]);
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            piR = piR + 1;
            // The number row labels the sixteen data columns 1 to 16, one value per column.
            for (int iI = 0; iI < 16; iI++)
            {
                oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)(iI + 1)];
                oRng.Value2 = (iI + 1);               
            }
            oRng = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 16]); 
            oRng.RowHeight = 15;
            oRng.Font.Size = 8;
            oRng.Font.Bold = true;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)1];
            oRng.Font.Bold = true;            
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)7];
            oRng.Font.Bold = true;
            // For the first block this is row 2, just above the row where the hidden lists start,
            // so these captions head columns V to Y.
            if (pbFillCombo)
            {
                oRng = (Excel.Range)pwsh.Cells[piR, 22];
                oRng.Font.Bold = true;
                oRng.Value2 = "الشهادة";
                oRng = (Excel.Range)pwsh.Cells[piR, 23];
                oRng.Font.Bold = true;
                oRng.Value2 = "المنطقة";
                oRng = (Excel.Range)pwsh.Cells[piR, 24];
                oRng.Font.Bold = true;
                oRng.Value2 = "القضاء";
                oRng = (Excel.Range)pwsh.Cells[piR, 25];
                oRng.Font.Bold = true;
                oRng.Value2 = "قطاع/لغة/جنس";
            }
            piR = piR + 1;
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)1];

            oRng.RowHeight = 68.25;
            oRng.Value2 = "الشهادة "; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)2];
            oRng.Value2 = "المنطقة"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)3];
            oRng.Value2 = "القضاء"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)4];
            oRng.Value2 = "اسم المدرسة";
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)5];
            oRng.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
            oRng.Interior.TintAndShade = -0.0499893185216834; 
            oRng.WrapText = true; 
            oRng.Value2 = "قطاع التعليم"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)6];
            oRng.WrapText = true; 
            oRng.Value2 = "رقم المدرسة في المركز التربوي"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)7];
            oRng.WrapText = true; 
            oRng.Value2 = "يترك فارغا"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)8];
            oRng.Value2 = "التسلسل"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)9];
            oRng.Value2 = "الاسم الثلاثي"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)10];
            oRng.Value2 = "محل الولادة"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)11];
            oRng.WrapText = true; 
            oRng.Value2 = "سنة الولادة"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)12];
            oRng.WrapText = true; 
            oRng.Value2 = "رقم السجل     (رقم الملف للفلسطينيين)"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)13];
            oRng.Font.Size = 9;
            oRng.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
            oRng.Interior.TintAndShade = -0.0499893185216834; 
            oRng.Value2 = "الجنس";
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)14];
            oRng.Value2 = "اسم الام وشهرتها"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)15];
            oRng.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
            oRng.Interior.TintAndShade = -0.0499893185216834;
            oRng.Value2 = "اللغة"; 
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)16];
            oRng.WrapText = true; 
            oRng.Value2 = "هاتف المرشح الخليوي"; 
            // piR is still the caption row at this point, so this range covers both the number row
            // and the caption row, across columns 1 to 16.
            oRng = pwsh.get_Range(pwsh.Cells[piR - 1, 1], pwsh.Cells[piR, 16]);
            oRng.Font.Size = 10;
            oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            oRng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;

            // The certificate names are copied to lstTemp, which is later joined into a literal
            // list source for column 1.
            List<string> lstTemp = new List<string>();
            string[] sArrCert = { "حياة", "عامة", "انسانيات", "اقنصاد", "متوسطة" };
            for (int iI = 0; iI <= sArrCert.GetUpperBound(0); iI++)
            {
                lstTemp.Add(sArrCert[iI]);
            }
            //Insert Reference
            if (pbFillCombo)
            {
                // When the header starts at row 1, piR is 3 here, so the five names fill W3 to W7.
                string[] sArrMan = { "بيروت", "الشمال", "الجنوب", "جبل لبنان", "البقاع" };
                for (int iI = 0; iI <= sArrMan.GetUpperBound(0); iI++)
                {
                    oRng = (Excel.Range)pwsh.Cells[piR + iI, 23];
                    oRng.Font.Size = 12;
                    oRng.Font.Bold = true;
                    oRng.Value2 = sArrMan[iI];
                }

                // The 35 names land in X3 to X37, which is the range the column 3 dropdown refers
                // to.
                string[] sArrCad = { "الاقليم", "الاقليم- ساحل", "الاقليم- جبل", "البترون", "البقاع الغربي", "الشوف", "الشوف- جبل",   
                "الشوف- ساحل", "الضاحية", "الكورة", "المتن الأعلى", "المتن الشمالي", "المنية/الضنية", "النبطية ", "الهرمل", 
                "بشري", "بعبدا", "بعلبك", "بنت جبيل ", "بيروت", "جبيل ", "جزين", "حاصبيا", "راشيا", "زحلة", "زغرتا", "صور ",
                "صيدا",  "طرابلس ", "عاليه", "عاليه- جبل", "عاليه- ساحل", "عكار", "كسروان", "مرجعيون" };

                for (int iI = 0; iI <= sArrCad.GetUpperBound(0); iI++)
                {
                    oRng = (Excel.Range)pwsh.Cells[piR + iI, 24];
                    oRng.Font.Size = 12;
                    oRng.Value2 = sArrCad[iI];
                }
                // Y3 = 1 and Y4 = 2 form the two-value list behind the dropdowns in columns 5, 13
                // and 15.
                oRng = (Excel.Range)pwsh.Cells[piR, 25];
                oRng.Font.Size = 11;
                oRng.Value2 =1;
                oRng = (Excel.Range)pwsh.Cells[piR+1, 25];
                oRng.Font.Size = 11;
                oRng.Value2 =2;
                
                // EntireColumn hides all of columns V to Y, not just these cells, so the lists
                // stay out of view and out of the printout.
                oRng = pwsh.get_Range(pwsh.Cells[piR, 22], pwsh.Cells[piR, 25]);
                oRng.EntireColumn.Hidden = true;
            }
            // piR now points to the block's first data row, and the caller gets it back through
            // the ref parameter.
            piR = piR + 1;
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)1];
            oRng.RowHeight = 21.75;
            // The names are joined with commas into a literal list source, rather than a range
            // reference.
            string targetString = string.Join(",", lstTemp.ToArray());
            oRng.Validation.Add(Excel.XlDVType.xlValidateList,
                      Excel.XlDVAlertStyle.xlValidAlertStop,
                      Excel.XlFormatConditionOperator.xlBetween,
                      targetString, Type.Missing);
            oRng.Validation.IgnoreBlank = true;
            oRng.Validation.InCellDropdown = true;
            // Values written by code are not checked against the validation list, because Excel
            // validates only what a user types. The cell therefore holds psAANAMA whether or not
            // it appears in the list.
            oRng.Value2 = psAANAMA;
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)2];
            // Add a data validation that uses a formula.
            oRng.Validation.Add(Excel.XlDVType.xlValidateList,
                      Excel.XlDVAlertStyle.xlValidAlertStop,
                      Excel.XlFormatConditionOperator.xlBetween,
                      "=$W$3:$W$8", Type.Missing);
            // Specify in-cell dropdown.
            oRng.Validation.InCellDropdown = true;

            // As with column 1, the stored province and caza values are not checked against the W
            // and X lists.
            oRng.Value2 = cls_Static.sSchool_BDPROV;
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)3];
            // Add a data validation that uses a formula.
            oRng.Validation.Add(Excel.XlDVType.xlValidateList,
                      Excel.XlDVAlertStyle.xlValidAlertStop,
                      Excel.XlFormatConditionOperator.xlBetween,
                      "=$X$3:$X$37", Type.Missing);
            // Specify in-cell dropdown.
            oRng.Validation.InCellDropdown = true;
            
            oRng.Value2 = cls_Static.sSchool_BDCADA;
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)4];
            oRng.Value2 = cls_Static.sSchool_Name;



            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)5];
            // Add a data validation that uses a formula.
            oRng.Validation.Add(Excel.XlDVType.xlValidateList,
                      Excel.XlDVAlertStyle.xlValidAlertStop,
                      Excel.XlFormatConditionOperator.xlBetween,
                      "=$Y$3:$Y$4", Type.Missing);
            // Specify in-cell dropdown.
            oRng.Validation.InCellDropdown = true;
            // Column 5 defaults to 1, and the later rows in the block show it through their
            // relative formulas.
            oRng.Value2 = "1";
            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)6];
            oRng.Value2 = cls_Static.sSchool_MarkazTarbawiNumb;


            oRng = (Excel.Range)pwsh.Cells[(int)piR, (int)15];
            // Add a data validation that uses a formula.
            oRng.Validation.Add(Excel.XlDVType.xlValidateList,
                      Excel.XlDVAlertStyle.xlValidAlertStop,
                      Excel.XlFormatConditionOperator.xlBetween,
                       "=$Y$3:$Y$4", Type.Missing);
            // Specify in-cell dropdown.
            oRng.Validation.InCellDropdown = true;
            // Column 15 also defaults to 1; its value is copied down the block but is never taken
            // from the data rows.
            oRng.Value2 = "1";
        }
    }
}
