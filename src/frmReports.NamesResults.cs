/*
 * Builds a printable right-to-left Excel sheet that lists the students of one class with their
 * term averages and final results, fifteen students to a page, with a signed statement after each
 * page. The button handler reads the class key and name from the combo box. When cls_Static.iSN is
 * 2240 it calls ExtractNamesResults; otherwise it calls Extract_01_09. ExtractNamesResults writes
 * the school header and column titles, loads the students and fills one row for each. It calls
 * ExtractNamesResults_Footer whenever a page is full and once more after the last student. The
 * running row index is passed by reference so the footer's rows move it forward.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelvaVia {
    public partial class frmReports : Form {
        /// <summary>
        /// Collects the class key (the combo's ValueMember) and the display name (column F02)
        /// before choosing which report to build.
        /// </summary>
        private void btn_NamesResults_01_09_B_Click(object sender, EventArgs e) {
            string sAANUMB, sAANAMA;
            DataRowView objDRV_TEACBNs = (DataRowView)comb_NamesResults_01_09_B.SelectedItem;
            // With nothing selected both strings become empty, and the length check below ends the
            // handler without opening Excel.
            if (objDRV_TEACBNs == null) sAANUMB = sAANAMA = ""; else {
                sAANUMB = objDRV_TEACBNs[comb_NamesResults_01_09_B.ValueMember].ToString();
                int i = comb_NamesResults_01_09_B.SelectedIndex;
                // Reads the name from DT_AANUMBs_01_09_B by the combo's SelectedIndex, so that
                // table's row order must match the combo's item order.
                if (i >= 0) sAANAMA = DT_AANUMBs_01_09_B.Rows[i]["F02"].ToString(); else sAANAMA = "";
            }
            if (sAANUMB.Length == 0) return;
            switch (cls_Static.iSN) {
                case 2240: ExtractNamesResults(sAANUMB, sAANAMA);   // ♦♦♦ Taalim Rasmi ♦♦♦ لائحة باسماء التلاميذ
                    break;
                default:
                    Extract_01_09(sAANUMB, sAANAMA, true);
                    break;
            }
        }
        /// <summary>
        /// Takes the class key, which filters the query, and the class name, which is printed in
        /// the header and in every footer.
        /// </summary>
        private void ExtractNamesResults(string psAANUMB, string psAANAMA) {
            // The workbook is shown at once and never saved or closed here; the user is left with
            // it open.
            Excel.Application objE = new Excel.Application();
            objE.Visible = true;
            Excel.Workbook objW = objE.Workbooks.Add(Type.Missing);
            Excel.Worksheet objS = (Excel.Worksheet)objW.Sheets[1];
            // With right-to-left display, column 1 appears at the far right of the sheet.
            objS.DisplayRightToLeft = true;
            objS.PageSetup.LeftMargin = objW.Application.CentimetersToPoints(0.5);
            objS.PageSetup.RightMargin = objW.Application.CentimetersToPoints(0.5);
            // Rows 1–12 repeat at the top of every printed page. The two column-title rows 13–14
            // print only on the first page.
            objS.PageSetup.PrintTitleRows = "$1:$12";
            objS.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA4;
            Excel.Range objER;
            ////R.01 ~~~ #.##_لبنان._محافضة ١#.##_قضاء ٢#.##_الصف ٣#.##_المدرسة ٤ ~~~
            objER = objS.get_Range(objS.Cells[1, 1], objS.Cells[3, 2]);
            objER.MergeCells = true;
            objER.Font.Size = 14;
            objER.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objER.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objER.set_Item(1, 1, "الجمهورية اللبنانية");
            // Columns 7 and 8 of rows 2–7 hold label/value pairs for the school details. They are
            // centred and given grid borders as one block further down.
            objER = (Excel.Range)objS.Cells[2, 7]; objER.set_Item(1, 1, "المحافظة");
            objER = (Excel.Range)objS.Cells[2, 8]; objER.set_Item(1, 1, cls_Static.sSchool_BDPROV);
            ////R.03 ~~~
            objER = objS.get_Range(objS.Cells[3, 3], objS.Cells[3, 6]);
            objER.MergeCells = true; objER.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objER.set_Item(1, 1, "النتائج المدرسية في التعليم الرسمي");
            objER = (Excel.Range)objS.Cells[3, 7]; objER.set_Item(1, 1, "القضاء");
            objER = (Excel.Range)objS.Cells[3, 8]; objER.set_Item(1, 1, cls_Static.sSchool_BDCADA);
            objER = (Excel.Range)objS.Cells[4, 7]; objER.set_Item(1, 1, "البلدة");
            objER = (Excel.Range)objS.Cells[4, 8]; objER.set_Item(1, 1, cls_Static.sSchool_BDCITY);
            ////R.05 ~~~
            objER = objS.get_Range(objS.Cells[5, 1], objS.Cells[5, 6]);
            objER.MergeCells = true; objER.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objER.set_Item(1, 1, "لائحة باسماء التلاميذ للسنة الدراسية " + cls_Static.sSchool_Year);
            objER = (Excel.Range)objS.Cells[5, 7]; objER.set_Item(1, 1, "رقم المدرسة");
            objER = (Excel.Range)objS.Cells[5, 8]; objER.set_Item(1, 1, cls_Static.sSchool_Number);
            objER = (Excel.Range)objS.Cells[6, 7]; objER.set_Item(1, 1, "هاتف/فكس");
            objER = (Excel.Range)objS.Cells[6, 8]; objER.set_Item(1, 1, cls_Static.sSchool_BDTELB);
            objER = (Excel.Range)objS.Cells[7, 7]; objER.set_Item(1, 1, "البريد الالكتروني");
            objER = (Excel.Range)objS.Cells[7, 8]; objER.set_Item(1, 1, "");
            ////R.07 ~~~
            objER = objS.get_Range(objS.Cells[8, 1], objS.Cells[8, 5]); objER.MergeCells = true;
            objER.set_Item(1, 1, "اسم المدرسة: " + cls_Static.sSchool_Name);
            objER = objS.get_Range(objS.Cells[8, 6], objS.Cells[8, 8]); objER.MergeCells = true;
            objER.set_Item(1, 1, "الصف : " + psAANAMA);
            //R.08 ~~~ Language
            objER = (Excel.Range)objS.Cells[10, 5]; objER.set_Item(1, 1, "اللغة");
            objER = (Excel.Range)objS.Cells[10, 6]; objER.set_Item(1, 1, "فرنسي");
            objER = (Excel.Range)objS.Cells[10, 7]; objER.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            if (cls_Static.sCASYMB == "FR") objER.set_Item(1, 1, "X");
            objER.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER = (Excel.Range)objS.Cells[11, 6]; objER.set_Item(1, 1, "انكليزي");
            objER = (Excel.Range)objS.Cells[11, 7]; objER.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            if (cls_Static.sCASYMB == "EN") objER.set_Item(1, 1, "X");
            objER.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            //R.09 ~~~ Borders All
            objER = objS.get_Range(objS.Cells[2, 7], objS.Cells[7, 8]);
            objER.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objER.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            // Bold is applied after the header cells are filled, so it covers every header cell in
            // rows 1–11, columns 1–8.
            objER = objS.get_Range(objS.Cells[1, 1], objS.Cells[11, 8]);
            objER.Font.Bold = true;
            //R.12 ~~~
            objER = (Excel.Range)objS.Cells[12, 7]; objER.RowHeight = 5;
            //R.13 ~~~
            int iR = 13;
            objER = (Excel.Range)objS.Cells[iR, 1]; objER.RowHeight = 60;
            objER = (Excel.Range)objS.Cells[iR + 1, 1]; objER.RowHeight = 15;
            objER = objS.get_Range(objS.Cells[iR, 1], objS.Cells[iR + 1, 1]);
            // Rotating the text -90 degrees lets the title stand vertically in a column only 4
            // characters wide.
            objER.MergeCells = true; objER.ColumnWidth = 4; objER.Orientation = -90; objER.set_Item(1, 1, "الرقم المتسلسل");
            objER = objS.get_Range(objS.Cells[iR, 2], objS.Cells[iR + 1, 2]);
            objER.MergeCells = true; objER.ColumnWidth = 20; objER.set_Item(1, 1, "الإسم,اسم الاب,الشهرة");
            objER = (Excel.Range)objS.Cells[iR, 3]; objER.ColumnWidth = 2;
            objER = (Excel.Range)objS.Cells[iR, 4]; objER.ColumnWidth = 2;
            objER = objS.get_Range(objS.Cells[iR, 3], objS.Cells[iR, 4]);
            objER.MergeCells = true; objER.set_Item(1, 1, "الجنس");
            objER = (Excel.Range)objS.Cells[iR + 1, 3]; objER.set_Item(1, 1, "ذ");
            objER = (Excel.Range)objS.Cells[iR + 1, 4]; objER.set_Item(1, 1, "أ");
            objER = objS.get_Range(objS.Cells[iR, 5], objS.Cells[iR + 1, 5]);
            objER.MergeCells = true; objER.ColumnWidth = 14; objER.set_Item(1, 1, "معدل الفصل الأول");
            objER = objS.get_Range(objS.Cells[iR, 6], objS.Cells[iR + 1, 6]);
            objER.MergeCells = true; objER.ColumnWidth = 14; objER.set_Item(1, 1, "معدل الفصل الثاني");
            objER = objS.get_Range(objS.Cells[iR, 7], objS.Cells[iR + 1, 7]);
            objER.MergeCells = true; objER.ColumnWidth = 14; objER.set_Item(1, 1, "المعدل النهائي للتلميذ");
            objER = objS.get_Range(objS.Cells[iR, 8], objS.Cells[iR + 1, 8]);
            objER.MergeCells = true; objER.ColumnWidth = 19; objER.set_Item(1, 1, "النتيجة النهائية");
            // One pass over the full title block, rows 13–14 by columns 1–8, sets wrapping,
            // centring and every outer and inner border.
            objER = objS.get_Range(objS.Cells[iR, 1], objS.Cells[iR + 1, 8]);
            objER.WrapText = true; objER.Font.Bold = true; objER.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objER.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objER.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            //R.14 ~~~
            SqlConnection objSCN = new SqlConnection(cls_Static.sConStr); objSCN.Open();
            SqlCommand objSCM = objSCN.CreateCommand();
            // The query keeps only rows for the current sBANUMB, sCACODE and class key, sorted by
            // trimmed first, father and last name. Under SQL comparison rules, ADQUIT <> 'Y' also
            // drops rows where ADQUIT is NULL.
            string sSQL = "SELECT ADNUMB,ADCNUM,ADBNUM,ADNAME,ADFATH,ADLAST,ADGEND,ADCENU,ADCEDA,ADCEYR FROM CSADPT"
                + " WHERE ADBANB=@ADBANB AND ADCACD=@ADCACD AND ADAANB=@ADAANB"
                + " AND ADQUIT<>'Y' ORDER BY RTRIM(ADNAME),RTRIM(ADFATH),RTRIM(ADLAST)";
            objSCM.CommandText = sSQL;
            objSCM.Parameters.AddWithValue("@ADBANB", cls_Static.sBANUMB ?? "");
            objSCM.Parameters.AddWithValue("@ADCACD", cls_Static.sCACODE ?? "");
            objSCM.Parameters.AddWithValue("@ADAANB", psAANUMB ?? "");
            SqlDataAdapter objSDA = new SqlDataAdapter(objSCM);
            DataTable DT = new DataTable();
            objSDA.Fill(DT);
            // The connection is only needed for Fill; the DataTable keeps the rows after the
            // objects are disposed.
            objSDA.Dispose(); objSCM.Dispose(); objSCN.Dispose();
            ////R.15 ~~~
            iR = iR + 1;
            // يقيم عدد التلاميذ في الصف لحساب الصفحة الاخيرة 
            //	وعند بلوغ الصفحة ادراج الكلام والتوقيع
            string AADNUMB, AADNAME, AADBNUM, AADGEND;
            // Worked example: the title ends at row 14, so the first student goes on row 15 (iTR =
            // 15). After 15 students iR is 29. The footer then borders rows 15–29, skips a row,
            // writes rows 31–35 and leaves iR at 35. A page break is placed above row 36, and the
            // 16th student starts on row 36.
            int iMAXPG = 15;
            int iTR = iR + 1; // الصف الاول لعدد التلاميذ في هذه الصفحة
            int iNR = 0;		// الرقم المتسلسل
            int iCR = 0;	  // عدد التلاميذ في الصفحة
            for (int I = 0; I < DT.Rows.Count; I++) {
                // The check sits at the top of the loop. A footer and page break are added only
                // when another student follows a full page, so a class of exactly 15 gets no empty
                // extra page.
                if (iCR == iMAXPG) {
                    ExtractNamesResults_Footer(objS, psAANAMA, iCR, iTR, ref iR);
                    objER = (Excel.Range)objS.Cells[iR + 1, 1];
                    // The break goes on the row just below the last footer line, so each footer
                    // stays on the page of the students it counts.
                    objS.HPageBreaks.Add(objER);
                    iTR = iR + 1;
                    iCR = 0;
                }
                // iR is moved forward before writing, so it always points at the row of the
                // student just written.
                iNR = iNR + 1; iCR = iCR + 1; iR = iR + 1;
                AADNUMB = DT.Rows[I]["ADNUMB"].ToString().Trim();
                AADBNUM = DT.Rows[I]["ADBNUM"].ToString().Trim();
                // Column 1 gets the trimmed ADBNUM value, not the iNR counter.
                objER = (Excel.Range)objS.Cells[iR, 1]; objER.Select();
                objER.set_Item(1, 1, AADBNUM);
                AADNAME = DT.Rows[I]["ADNAME"].ToString().Trim();
                // AADBNUM is reused as a scratch string here: first for the father's name, then
                // for the last name, then for each average and the result. Each part is appended
                // with a space only when it is not empty.
                AADBNUM = DT.Rows[I]["ADFATH"].ToString().Trim();
                if (AADBNUM.Length > 0) AADNAME = AADNAME + " " + AADBNUM;
                AADBNUM = DT.Rows[I]["ADLAST"].ToString().Trim();
                if (AADBNUM.Length > 0) AADNAME = AADNAME + " " + AADBNUM;
                objER = (Excel.Range)objS.Cells[iR, 2]; objER.set_Item(1, 1, AADNAME);
                AADGEND = DT.Rows[I]["ADGEND"].ToString().Trim();
                // Only "F" marks the second gender column. Any other value, empty included, marks
                // the first.
                if (AADGEND == "F") {
                    objER = (Excel.Range)objS.Cells[iR, 4]; objER.set_Item(1, 1, "أ");
                } else {
                    objER = (Excel.Range)objS.Cells[iR, 3]; objER.set_Item(1, 1, "ذ");
                }
                //R.16 ~~~ معدل الفصل الأول
                AADBNUM = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, AADNUMB, "AGS1AV");
                if (AADBNUM.Length > 0) {
                    objER = (Excel.Range)objS.Cells[iR, 5]; objER.NumberFormat = "General";
                    objER.set_Item(1, 1, AADBNUM);
                }
                //R.17 ~~~ معدل الفصل الثانى
                AADBNUM = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, AADNUMB, "AGS2AV");
                if (AADBNUM.Length > 0) {
                    objER = (Excel.Range)objS.Cells[iR, 6]; objER.NumberFormat = "General";
                    objER.set_Item(1, 1, AADBNUM);
                }
                //R.18 ~~~ معدل نهائي
                AADBNUM = cls_Static.sGet_AGXXXX_FAV(cls_Static.sBANUMB, AADNUMB, "AGS12A");
                if (AADBNUM.Length > 0) {
                    objER = (Excel.Range)objS.Cells[iR, 7]; objER.NumberFormat = "General";
                    objER.set_Item(1, 1, AADBNUM);
                }
                //R.19 ~~~ النتائج
                AADBNUM = cls_Static.sGet_S12Result(psAANUMB, AADNUMB, AADGEND);
                objER = (Excel.Range)objS.Cells[iR, 8]; objER.set_Item(1, 1, AADBNUM);
            }
            // This closes the last, possibly partial, page. With no students the loop never runs,
            // and this footer still prints with a count of 0.
            ExtractNamesResults_Footer(objS, psAANAMA, iCR, iTR, ref iR);
            // Selecting A1 puts the view back at the top after the row-by-row Select calls.
            objER = (Excel.Range)objS.Cells[1, 1]; objER.Select();
        }
        //R.01 ~~~ الكلام والتوقيع
        private void ExtractNamesResults_Footer(Excel.Worksheet pwsh, string psAANAMA, int piPageCount, int piTR, ref int piR) {
            Excel.Range objER;
            // Columns 1 and 3–8 are centred. Column 2, which holds the names, keeps Excel's
            // default alignment.
            objER = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 1]);
            objER.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objER = pwsh.get_Range(pwsh.Cells[piTR, 3], pwsh.Cells[piR, 8]);
            objER.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            objER = pwsh.get_Range(pwsh.Cells[piTR, 1], pwsh.Cells[piR, 8]);
            // Every student row on the page is set to 25 points high and given a full grid, outer
            // edges and inner lines.
            objER.RowHeight = 25; objER.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            objER.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            objER.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            // Moving forward twice leaves one empty row between the table and the statement.
            piR = piR + 1; piR = piR + 1;
            // Each statement line is merged across columns 1–13, wider than the eight-column
            // table, so long sentences are not cut off.
            objER = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]); objER.MergeCells = true;
            string sLine;
            // When sSchool_Dean_Gender is "F" the feminine wording is used; any other value gives
            // the masculine form.
            if (cls_Static.sSchool_Dean_Gender == "F") sLine = "انا الموقعة ادناه " + cls_Static.sSchool_Dean_Name + " مديرة " + cls_Static.sSchool_Name;
            else sLine = "انا الموقع ادناه  " + cls_Static.sSchool_Dean_Name + " مدير " + cls_Static.sSchool_Name;
            objER.set_Item(1, 1, "   " + sLine);
            piR = piR + 1;
            objER = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]); objER.MergeCells = true;
            // The count printed here is this page's student count, not the class total.
            sLine = "افيد بان نتائج الصف " + psAANAMA + " في هذه الائحة و عددهم " + piPageCount.ToString();
            objER.set_Item(1, 1, "   " + sLine);
            piR = piR + 1;
            objER = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]); objER.MergeCells = true;
            // This line sets right-to-left reading order and right alignment itself. The count
            // text returned by sGet_TifkitYearA sits next to other text on the same line.
            objER.ReadingOrder = (int)Excel.Constants.xlRTL; objER.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            sLine = " (بالحرف) " + cls_Static.sGet_TifkitYearA(piPageCount.ToString()) + " و على مسؤوليتي الشخصية بان هذه النتائج مطايقة";
            objER.set_Item(1, 1, "   " + sLine);
            piR = piR + 1;
            objER = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]); objER.MergeCells = true;
            sLine = "لسجلات العلامات في المدرسة ولا يوجد اي التباس او خطاء";
            objER.set_Item(1, 1, "   " + sLine);
            piR = piR + 1;
            objER = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 13]); objER.MergeCells = true;
            // The extra spaces leave room for a handwritten date and signature. piR ends on this
            // row.
            sLine = "في                      التوقيع";
            objER.set_Item(1, 1, "          " + sLine);
        }

    }
}
