/*
 * Lays out a header block on an Excel candidate-list worksheet and seeds the first data row below
 * it. A merged label row comes first, then a row of nineteen rotated or wrapped captions sharing
 * one font, alignment and border grid, then a row whose cells get in-cell drop-down validation
 * lists and default values. The defaults come from the method's parameters, the form's combo box
 * and a static school name. piR is shared by reference and advanced as each row is finished, so
 * the caller keeps writing from the seeded row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

#pragma warning disable CS0168
#pragma warning disable CS0219

namespace BelvaVia {
    public partial class frmReports : Form {
        /// <summary>
        /// Starting at row R = piR, it writes the label at R, captions at R+1 and seeded values at
        /// R+2, and returns with piR = R+2. For example, piR = 1 fills rows 1 to 3 and leaves piR
        /// at 3. Only a call with pbFillCombo true writes the district source list that every
        /// district drop-down refers to.
        /// </summary>
        private void Extract_LawayehTarshih_04_Header(Worksheet pwsh, ref int piR, string psAA, string psMantaka,
        string psKadaa, string psRakam, bool pbFillCombo) {
            Microsoft.Office.Interop.Excel.Range r1 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 1]);
            r1.MergeCells = true;
            r1.RowHeight = 32.25;
            r1.Font.Size = 11;
            r1.set_Item(1, 1, "رقم اللائحة (خاص بالمنطقة التربوية ) : ");
            // Vertical centring is applied across columns 1 to 16 of the label row, not just the
            // one merged cell.
            r1 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 16]);
            r1.VerticalAlignment = XlVAlign.xlVAlignCenter;
            piR++;

            // Setting RowHeight through one cell sizes the whole caption row.
            r1 = pwsh.Cells[piR, 1];
            r1.RowHeight = 68.25;
            r1.set_Item(1, 1, "الشهادة ");
            r1 = pwsh.Cells[piR, 2];
            r1.set_Item(1, 1, "المنطقة");
            r1 = pwsh.Cells[piR, 3];
            r1.set_Item(1, 1, "القضاء");
            r1 = pwsh.Cells[piR, 4];
            r1.set_Item(1, 1, "اسم المدرسة");
            r1 = pwsh.Cells[piR, 5];
            // The narrow code columns get a light theme fill, slightly darkened by the negative
            // tint, and text rotated 90 degrees so long captions fit a thin column.
            r1.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            r1.Interior.TintAndShade = -0.0499893185216834;
            r1.Orientation = 90;
            r1.set_Item(1, 1, "قطاع التعليم");
            r1 = pwsh.Cells[piR, 6];
            r1.WrapText = true;
            r1.set_Item(1, 1, "رقم المدرسة في المركز التربوي");
            r1 = pwsh.Cells[piR, 7];
            r1.WrapText = true;
            r1.set_Item(1, 1, "يترك فارغا");
            r1 = pwsh.Cells[piR, 8];
            r1.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            r1.Interior.TintAndShade = -0.0499893185216834;
            r1.Orientation = 90;
            r1.set_Item(1, 1, "التسلسل");
            r1 = pwsh.Cells[piR, 9];
            r1.set_Item(1, 1, "الاسم الثلاثي");
            r1 = pwsh.Cells[piR, 10];
            r1.set_Item(1, 1, "محل الولادة");
            r1 = pwsh.Cells[piR, 11];
            r1.WrapText = true;
            r1.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            r1.Interior.TintAndShade = -0.0499893185216834;
            r1.Orientation = 90;
            r1.set_Item(1, 1, "سنة الولادة");
            r1 = pwsh.Cells[piR, 12];
            r1.WrapText = true;
            r1.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            r1.Interior.TintAndShade = -0.0499893185216834;
            r1.Orientation = 90;
            r1.set_Item(1, 1, "الجنسية");
            r1 = pwsh.Cells[piR, 13];
            r1.WrapText = true;
            r1.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            r1.Interior.TintAndShade = -0.0499893185216834;
            r1.Orientation = 90;
            r1.set_Item(1, 1, "مبرر/ غير مبرر");
            r1 = pwsh.Cells[piR, 14];
            r1.WrapText = true;
            r1.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            r1.Interior.TintAndShade = -0.0499893185216834;
            r1.Orientation = 90;
            r1.set_Item(1, 1, "رقم السجل     (رقم الملف للفلسطينيين)");
            r1 = pwsh.Cells[piR, 15];
            r1.Font.Size = 9;
            r1.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            r1.Interior.TintAndShade = -0.0499893185216834;
            r1.Orientation = 90;
            r1.set_Item(1, 1, "الجنس");
            r1 = pwsh.Cells[piR, 16];
            r1.set_Item(1, 1, "اسم الام وشهرتها");
            r1 = pwsh.Cells[piR, 17];
            r1.Interior.ThemeColor = XlThemeColor.xlThemeColorDark1;
            r1.Interior.TintAndShade = -0.0499893185216834;
            r1.Orientation = 90;
            r1.set_Item(1, 1, "اللغة");
            r1 = pwsh.Cells[piR, 18];
            r1.WrapText = true;
            r1.set_Item(1, 1, "هاتف المرشح الخليوي");
            r1 = pwsh.Cells[piR, 19];
            r1.WrapText = true;
            r1.set_Item(1, 1, "البريد الإلكتروني للمرشح");
            // The shared font, centring and borders are applied over A:S after the per-cell
            // captions, drawing a full outer and inner grid around the nineteen caption cells.
            r1 = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 19]);
            r1.Font.Size = 10;
            r1.HorizontalAlignment = XlHAlign.xlHAlignCenter;
            r1.VerticalAlignment = XlVAlign.xlVAlignCenter;
            r1.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            r1.Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            r1.Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            r1.Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
            r1.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlContinuous;
            r1.Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;

            if (pbFillCombo == true) {
            }

            // Moves to the first data row, which takes the drop-downs and defaults.
            piR++;
            //Start  Generate Comboes for First Row
            List<string> list1 = new List<string>();
            // Five track names form the column 1 list. The combo-box codes below map one-to-one
            // onto these same entries.
            string[] aasegs1 = new string[5] { "حياة", "عامة", "انسانيات", "اقتصاد", "متوسطة" };
            for (int i = 0; i <= aasegs1.GetUpperBound(0);i++ ) {
                list1.Add(aasegs1[i]);
            }
            // Excel takes an inline list source as one comma-separated string, so no item may
            // contain a comma, and caps it at 255 characters in total.
            string lcList1 = string.Join(",", list1.ToArray());
            r1 = pwsh.Cells[piR, 1];
            r1.RowHeight = 21.75;
            // Stop style rejects a typed value that is not in the list. The second formula is
            // omitted because list validation uses only the first.
            r1.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop,
                XlFormatConditionOperator.xlBetween, lcList1, Type.Missing);
            r1.Validation.IgnoreBlank = true;
            r1.Validation.InCellDropdown = true;
            // Maps the selected code to its list entry, so "SG" writes "عامة". Any code outside
            // the five leaves the cell empty, which IgnoreBlank accepts. The call needs a selected
            // item, since ToString is called on SelectedValue.
            string sssPSTName1 = combAANUMBs_LawayehTarshih.SelectedValue.ToString();
            string lsPSTName1 = "";
            if (sssPSTName1 == "SV")
                lsPSTName1 = "حياة";
            else if (sssPSTName1 == "SG")
                lsPSTName1 = "عامة";
            else if (sssPSTName1 == "LH")
                lsPSTName1 = "انسانيات";
            else if (sssPSTName1 == "SE")
                lsPSTName1 = "اقتصاد";
            else if (sssPSTName1 == "09")
                lsPSTName1 = "متوسطة";
            else
                lsPSTName1 = "";
            // Values written from code are not checked by Excel validation, so this and the later
            // defaults are stored even if they are not list entries.
            r1.set_Item(1, 1, lsPSTName1);
            list1.Clear();

            // The five region names join to a short string, well inside the inline-list limit.
            string[] aasegsMantakat = new string[5] { "بيروت", "الشمال", "الجنوب", "جبل لبنان", "البقاع" };
            for (int i = 0; i <= aasegsMantakat.GetUpperBound(0);i++ ) {
                list1.Add(aasegsMantakat[i]);
            }
            lcList1 = string.Join(",", list1.ToArray());
            r1 = pwsh.Cells[piR, 2];
            r1.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop,
                XlFormatConditionOperator.xlBetween, lcList1, Type.Missing);
            r1.Validation.IgnoreBlank = true;
            r1.Validation.InCellDropdown = true;
            // psMantaka is written as given. It shows as a list choice only if it matches an entry
            // exactly.
            r1.set_Item(1, 1, psMantaka);
            list1.Clear();

            // Several names keep trailing spaces, and those spaces become part of the list entries
            // and of any match against psKadaa.
            string[] aasegsMantakat1 = new string[35] { "الاقليم","الاقليم- ساحل","الاقليم- جبل","البترون",
            "البقاع الغربي","الشوف","الشوف- جبل","الشوف- ساحل","الضاحية","الكورة","المتن الأعلى",
            "المتن الشمالي","المنية/الضنية","النبطية " ,"الهرمل","بشري","بعبدا","بعلبك","بنت جبيل ",
            "بيروت","جبيل " ,"جزين","حاصبيا","راشيا","زحلة","زغرتا","صور " ,"صيدا","طرابلس","عاليه",
            "عاليه- جبل","عاليه- ساحل","عكار","كسروان","مرجعيون"};
            for (int i = 0; i <= aasegsMantakat1.GetUpperBound(0); i++) {
                list1.Add(aasegsMantakat1[i]);
                // Row i + 1 puts array index 0 at X1, so the 35 names fill X1 to X35 in array
                // order.
                if (pbFillCombo) { r1 = pwsh.Cells[i + 1, 24]; r1.set_Item(1, 1, aasegsMantakat1[i]); }
            }
            // Joined with commas the 35 districts pass the 255 characters Excel allows for an
            // inline list, so the first header writes them into X1:X35 and hides column X, and the
            // drop-down of every header reads them from there.
            if (pbFillCombo) { r1 = pwsh.Cells[1, 24]; r1.EntireColumn.Hidden = true; }
            // list1 holds 35 names whether or not they were written to X, giving "=$X$1:$X$35".
            // The absolute reference makes every header's drop-down point at the same cells.
            lcList1 = "=$X$1:$X$" + list1.Count;
            r1 = pwsh.Cells[piR, 3];
            r1.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop,
                XlFormatConditionOperator.xlBetween, lcList1, Type.Missing);
            r1.Validation.IgnoreBlank = true;
            r1.Validation.InCellDropdown = true;
            r1.set_Item(1, 1, psKadaa);

            r1 = pwsh.Cells[piR, 4];
            // The school name comes from static shared state rather than a parameter, so it must
            // be set before this runs.
            r1.set_Item(1, 1, cls_Static.sSchool_Name);
            r1 = pwsh.Cells[piR, 5];
            list1.Clear();
            // The list "1,2" is built here and stays in lcList1 for columns 5, 13, 15 and 17.
            string[] aasegsLectures = new string[2] { "1", "2" };
            for (int i = 0; i <= aasegsLectures.GetUpperBound(0); i++) {
                list1.Add(aasegsLectures[i]);
            }
            lcList1 = string.Join(",", list1.ToArray());
            r1.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop,
                XlFormatConditionOperator.xlBetween, lcList1, Type.Missing);
            r1.Validation.IgnoreBlank = true;
            r1.Validation.InCellDropdown = true;
            // Column 5 defaults to the first list entry.
            r1.set_Item(1, 1, "1");

            r1 = pwsh.Cells[piR, 6];
            // psRakam goes into column 6 with no validation.
            r1.set_Item(1, 1, psRakam);
            // Columns 13, 15 and 17 get the same "1,2" list built for column 5, because lcList1 is
            // rebuilt only after them. Reorder these blocks and they pick up a different list.
            r1 = pwsh.Cells[piR, 13];
            // Column 13 gets the "1,2" drop-down but no default, so it starts blank.
            r1.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop,
                XlFormatConditionOperator.xlBetween, lcList1, Type.Missing);
            r1.Validation.IgnoreBlank = true;
            r1.Validation.InCellDropdown = true;
            r1 = pwsh.Cells[piR, 15];
            r1.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop,
                XlFormatConditionOperator.xlBetween, lcList1, Type.Missing);
            r1.Validation.IgnoreBlank = true;
            r1.Validation.InCellDropdown = true;
            // Column 15 defaults to "1".
            r1.set_Item(1, 1, "1");
            r1 = pwsh.Cells[piR, 17];
            r1.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop,
                XlFormatConditionOperator.xlBetween, lcList1, Type.Missing);
            r1.Validation.IgnoreBlank = true;
            r1.Validation.InCellDropdown = true;
            // Column 17 defaults to "1".
            r1.set_Item(1, 1, "1");
            // Clearing here lets list1 start empty for the last list.
            list1.Clear();

            // The three-entry list "1,2,3" is built last, so it reaches column 12 only.
            string[] aasegsLanguage = new string[3] { "1", "2", "3" };
            for (int i = 0; i <= aasegsLanguage.GetUpperBound(0); i++) {
                list1.Add(aasegsLanguage[i]);
            }
            lcList1 = string.Join(",", list1.ToArray());
            // Column 12 gets the "1,2,3" drop-down and no default value.
            r1 = pwsh.Cells[piR, 12];
            r1.Validation.Add(XlDVType.xlValidateList, XlDVAlertStyle.xlValidAlertStop,
                XlFormatConditionOperator.xlBetween, lcList1, Type.Missing);
            r1.Validation.IgnoreBlank = true;
            r1.Validation.InCellDropdown = true;
            //End  Generate Comboes for First Row
        }
    }
}
