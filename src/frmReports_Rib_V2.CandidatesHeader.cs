/*
 * Builds a three-row header for a candidates sheet in an Excel worksheet through Office interop.
 * The rows are a caption row, a row of nineteen column titles, and a first data row whose cells
 * carry drop-down list validation and some default values. The caller passes the starting row by
 * reference and gets back the row number of that data row. The district list is kept in hidden
 * column X, which is filled only by a call with pbFillCombo set; calls that pass false depend on
 * an earlier call having written it.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BelvaVia
{
    public partial class frmReports_Rib_V2 : Form
    {
        #region Get_SheetHeaders
        
        /// <summary>
        /// Starting at row r, this writes the caption in row r, the titles in r+1 and the prefilled
        /// row in r+2, and leaves piR at r+2; for example, piR = 1 comes back as 3. Besides its
        /// parameters it reads the selected value of combAANUMBs_LawayehTarshih and
        /// cls_Static.sSchool_Name, so the combo needs a selection before the call.
        /// </summary>
        private void Extract_LawayehTarshih_Header(Worksheet pwsh, ref int piR
            , string psAA, string psMantaka, string psKadaa, string psRakam, bool pbFillCombo)
        {
            // Holds the source of each list validation in turn: first a comma-joined inline list,
            // then a cell-range formula for the districts.
            string lsGradeInrangeFormat;
            //'1 -------------------------------------------------------------------------------

            Range lxlR = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 1]);
            lxlR.MergeCells = true;
            // Setting RowHeight through a single cell resizes the whole row, so each of the three
            // rows sets its height once through column A.
            lxlR.RowHeight = 32.25;
            lxlR.Font.Size = 11;
            lxlR[1] = "رقم اللائحة (خاص بالمنطقة التربوية ) : ";
            lxlR = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 16]);
            lxlR.VerticalAlignment = XlVAlign.xlVAlignCenter;
            piR += 1;
            //'2 -------------------------------------------------------------------------------
            lxlR = pwsh.Cells[piR, 1];
            lxlR.RowHeight = 68.25;
            lxlR[1] = "الشهادة ";
            lxlR = pwsh.Cells[piR, 2];
            lxlR[1] = "المنطقة";
            lxlR = pwsh.Cells[piR, 3];
            lxlR[1] = "القضاء";
            lxlR = pwsh.Cells[piR, 4];
            lxlR[1] = "اسم المدرسة";
            lxlR = pwsh.Cells[piR, 5];
            // These shaded columns are 5, 8, 11 to 15 and 17. Each gets a theme fill made slightly
            // darker by the negative TintAndShade, and its text is turned 90 degrees so the title
            // runs vertically.
            lxlR.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            lxlR.Interior.TintAndShade = -0.0499893185216834;
            lxlR.Orientation = 90;
            lxlR[1] = "قطاع التعليم";
            lxlR = pwsh.Cells[piR, 6];
            lxlR.WrapText = true;
            lxlR[1] = "رقم المدرسة في المركز التربوي";
            lxlR = pwsh.Cells[piR, 7];
            lxlR.WrapText = true;
            lxlR[1] = "يترك فارغا";
            lxlR = pwsh.Cells[piR, 8];
            lxlR.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            lxlR.Interior.TintAndShade = -0.0499893185216834;
            lxlR.Orientation = 90;
            lxlR[1] = "التسلسل";
            lxlR = pwsh.Cells[piR, 9];
            lxlR[1] = "الاسم الثلاثي";
            lxlR = pwsh.Cells[piR, 10];
            lxlR[1] = "محل الولادة";
            lxlR = pwsh.Cells[piR, 11];
            lxlR.WrapText = true;
            lxlR.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            lxlR.Interior.TintAndShade = -0.0499893185216834;
            lxlR.Orientation = 90;
            lxlR[1] = "سنة الولادة";
            lxlR = pwsh.Cells[piR, 12];
            lxlR.WrapText = true;
            lxlR.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            lxlR.Interior.TintAndShade = -0.0499893185216834;
            lxlR.Orientation = 90;
            lxlR[1] = "الجنسية";
            lxlR = pwsh.Cells[piR, 13];
            lxlR.WrapText = true;
            lxlR.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            lxlR.Interior.TintAndShade = -0.0499893185216834;
            lxlR.Orientation = 90;
            lxlR[1] = "مبرر/ غير مبرر";
            lxlR = pwsh.Cells[piR, 14];
            lxlR.WrapText = true;
            lxlR.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            lxlR.Interior.TintAndShade = -0.0499893185216834;
            lxlR.Orientation = 90;
            lxlR[1] = "رقم السجل     (رقم الملف للفلسطينيين)";
            lxlR = pwsh.Cells[piR, 15];
            lxlR.Font.Size = 9;
            lxlR.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            lxlR.Interior.TintAndShade = -0.0499893185216834;
            lxlR.Orientation = 90;
            lxlR[1] = "الجنس";
            lxlR = pwsh.Cells[piR, 16];
            lxlR[1] = "اسم الام وشهرتها";
            lxlR = pwsh.Cells[piR, 17];
            lxlR.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            lxlR.Interior.TintAndShade = -0.0499893185216834;
            lxlR.Orientation = 90;
            lxlR[1] = "اللغة";
            lxlR = pwsh.Cells[piR, 18];
            lxlR.WrapText = true;
            lxlR[1] = "هاتف المرشح الخليوي";
            lxlR = pwsh.Cells[piR, 19];
            lxlR.WrapText = true;
            lxlR[1] = "البريد الإلكتروني للمرشح";
            // Font size, centring and continuous borders are applied once over A:S of the title
            // row, after all nineteen titles are written.
            lxlR = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 19]);
            lxlR.Font.Size = 10;
            lxlR.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            lxlR.VerticalAlignment = XlVAlign.xlVAlignCenter;
            lxlR.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            lxlR.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            lxlR.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            lxlR.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            lxlR.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            if (pbFillCombo)
            {
            }
            // piR now moves to the data row and stays there, so the method returns with piR
            // pointing at this row, not past it.
            piR++;
            //'3 -------------------------------------------------------------------------------
            List<string> lsTempList = new List<string>();
            // Inline list for column A. Excel keeps it as the comma-joined text, so no item may
            // contain a comma.
            string[] lpsNewLine = { "حياة", "عامة", "انسانيات", "اقتصاد", "متوسطة" };
            for (int liInd = 0; liInd <= lpsNewLine.GetUpperBound(0); liInd++)
            {
                lsTempList.Add(lpsNewLine[liInd]);
            }
            lsGradeInrangeFormat = string.Join(",", lsTempList.ToArray());
            lxlR = pwsh.Cells[piR, 1];
            lxlR.RowHeight = 21.75;
            // xlValidAlertStop makes Excel refuse typed entries that are not in the list, and
            // IgnoreBlank lets the cell stay empty. The operator argument has no effect for list
            // validation.
            lxlR.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop, XlFormatConditionOperator.xlBetween, lsGradeInrangeFormat);
            lxlR.Validation.IgnoreBlank = true;
            lxlR.Validation.InCellDropdown = true;

            // Maps the combo's code to the matching list item, so for example "SE" writes the
            // fourth entry. Any other code writes an empty string, which leaves the cell blank.
            String AA = combAANUMBs_LawayehTarshih.SelectedValue.ToString();
            String sLoKM;
            if (AA == "SV")
                sLoKM = "حياة";
            else if (AA == "SG")
                sLoKM = "عامة";
            else if (AA == "LH")
                sLoKM = "انسانيات";
            else if (AA == "SE")
                sLoKM = "اقتصاد";
            else if (AA == "09")
                sLoKM = "متوسطة";
            else
                sLoKM = "";
            // The value is written after the validation is added. Excel checks validation only on
            // user entry, so values written from code, such as psMantaka below, are stored even if
            // they are not in the list.
            lxlR[1]=sLoKM;
            lsTempList.Clear();
            string[] lpsMantakas = { "بيروت", "الشمال", "الجنوب", "جبل لبنان", "البقاع" };
            for (int liInd = 0; liInd <= lpsMantakas.GetUpperBound(0); liInd++)
            {
                lsTempList.Add(lpsMantakas[liInd]);
            }
            lsGradeInrangeFormat = string.Join(",", lsTempList.ToArray());
            lxlR = pwsh.Cells[piR, 2];
            lxlR.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop, XlFormatConditionOperator.xlBetween, lsGradeInrangeFormat);
            lxlR.Validation.IgnoreBlank = true;
            lxlR.Validation.InCellDropdown = true;

            lxlR[1] = psMantaka;
            lsTempList.Clear();
            string[] lpsKaddas = { "الاقليم", "الاقليم- ساحل", "الاقليم- جبل", "البترون", "البقاع الغربي", "الشوف", "الشوف- جبل"
                , "الشوف- ساحل", "الضاحية", "الكورة", "المتن الأعلى", "المتن الشمالي", "المنية/الضنية", "النبطية ", "الهرمل", "بشري"
                , "بعبدا", "بعلبك", "بنت جبيل ", "بيروت", "جبيل ", "جزين", "حاصبيا", "راشيا", "زحلة", "زغرتا", "صور ", "صيدا"
                , "طرابلس", "عاليه", "عاليه- جبل", "عاليه- ساحل", "عكار", "كسروان", "مرجعيون"};
            for (int liInd = 0; liInd <= lpsKaddas.GetUpperBound(0); liInd++)
            {
                lsTempList.Add(lpsKaddas[liInd]);
                // The names go to rows 1 to 35 of column X wherever piR is, so every header on the
                // sheet points at the same cells.
                if (pbFillCombo) { lxlR = pwsh.Cells[liInd + 1, 24]; lxlR[1] = lpsKaddas[liInd]; }
            }
            // Joined with commas the 35 districts pass the 255 characters Excel allows for an
            // inline list, so the first header writes them into X1:X35 and hides column X, and the
            // drop-down of every header reads them from there.
            if (pbFillCombo) { lxlR = pwsh.Cells[1, 24]; lxlR.EntireColumn.Hidden = true; }
            // With 35 districts this yields "=$X$1:$X$35". The absolute references keep the range
            // fixed wherever the validated cell sits.
            lsGradeInrangeFormat = "=$X$1:$X$" + lsTempList.Count;
            lxlR = pwsh.Cells[piR, 3];
            lxlR.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop, XlFormatConditionOperator.xlBetween, lsGradeInrangeFormat);
            lxlR.Validation.IgnoreBlank = true;
            lxlR.Validation.InCellDropdown = true;
            
            lxlR[1] = psKadaa;
            // The school name and psRakam in column 6 are plain text with no list attached.
            lxlR = pwsh.Cells[piR, 4]; lxlR[1] = cls_Static.sSchool_Name;
            lsTempList.Clear();
            // This "1,2" list is reused for columns 5, 13, 15 and 17, so those cells must be set
            // up before the list is rebuilt for column 12.
            string[] lpsNoYs= { "1", "2" };
            for (int liInd = 0; liInd <= lpsNoYs.GetUpperBound(0); liInd++)
            {
                lsTempList.Add(lpsNoYs[liInd]);
            }
            lsGradeInrangeFormat = string.Join(",", lsTempList.ToArray());
            // Column 5 is prefilled with "1", as are columns 15 and 17 below; column 13 gets the
            // list but no default value.
            lxlR = pwsh.Cells[piR, 5];
            lxlR.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop, XlFormatConditionOperator.xlBetween, lsGradeInrangeFormat);
            lxlR.Validation.IgnoreBlank = true;
            lxlR.Validation.InCellDropdown = true;
            lxlR[1] = "1";
            lxlR = pwsh.Cells[piR, 6]; lxlR[1] = psRakam;
            lxlR = pwsh.Cells[piR, 13];
            lxlR.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop, XlFormatConditionOperator.xlBetween, lsGradeInrangeFormat);
            lxlR.Validation.IgnoreBlank = true;
            lxlR.Validation.InCellDropdown = true;
            lxlR = pwsh.Cells[piR, 15]; lxlR.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop, XlFormatConditionOperator.xlBetween, lsGradeInrangeFormat);
            lxlR.Validation.IgnoreBlank = true;
            lxlR.Validation.InCellDropdown = true;
            lxlR[1] = "1";
            lxlR = pwsh.Cells[piR, 17]; lxlR.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop, XlFormatConditionOperator.xlBetween, lsGradeInrangeFormat);
            lxlR.Validation.IgnoreBlank = true;
            lxlR.Validation.InCellDropdown = true;
            lxlR[1] = "1";
            lsTempList.Clear();
            // This three-value list is used only for column 12. It is built last because it
            // replaces the shared two-value source.
            string[] lpsNos = { "1", "2", "3" };
            for (int liInd = 0; liInd <= lpsNos.GetUpperBound(0); liInd++)
            {
                lsTempList.Add(lpsNos[liInd]);
            }
            lsGradeInrangeFormat = string.Join(",", lsTempList.ToArray());
            lxlR = pwsh.Cells[piR, 12];
            lxlR.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop, XlFormatConditionOperator.xlBetween, lsGradeInrangeFormat);
            lxlR.Validation.IgnoreBlank = true;
            lxlR.Validation.InCellDropdown = true;
        }
        #endregion Get_SheetHeaders
    }
}
