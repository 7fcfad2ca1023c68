/*
 * Writes the header block of a candidate list onto an Excel worksheet through Office Interop: a
 * title row, a row of nineteen column captions, and a first data row that holds the school's own
 * details under in-cell drop-down lists. The caller passes the starting row by reference and gets
 * it back moved on to that data row. Each drop-down list is either comma-joined literal text or,
 * for the long district list, a reference to a hidden helper column. That helper column is filled
 * only when pbFillCombo is set. Cell values come from the parameters, the form's certificate combo
 * box and a shared static school name.
 */
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;


namespace BelvaVia
{
    public partial class frmReports_Rib : System.Windows.Forms.Form
    {
		/// <summary>
		/// Takes piR as the first row to use and leaves it two rows further on, at the data row.
		/// For example, piR = 1 writes the title in row 1, the captions in row 2 and the values in
		/// row 3, and returns 3. The district drop-down reads X1:X35, which this method fills only
		/// when pbFillCombo is true.
		/// </summary>
		private void Extract_LawayehTarshih_04_Header(Worksheet pwsh, ref int piR, string psAA, string psMantaka, string psKadaa, string psRakam, bool pbFillCombo)
		{
			string _Name0_000;

			Excel.Range rg;

			// The title caption goes in column A only, while the 32.25-point height applies to the
			// whole row.
			rg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 1]);
			rg.MergeCells = true;
			rg.RowHeight = 32.25;
			rg.Font.Size = 11;
			rg.set_Item(1, 1, "رقم اللائحة (خاص بالمنطقة التربوية ) : ");
			
			// Vertical centring covers columns 1 to 16 of the title row before piR moves on to the
			// caption row.
			rg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 16]);
			rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			piR += 1;
			
			rg = (Excel.Range)pwsh.Cells[piR, 1];
			// A height of 68.25 points gives the row room for the captions further along, which
			// Orientation = 90 rotates to read upward in narrow columns.
			rg.RowHeight = 68.25;
			rg.set_Item(1, 1, "الشهادة ");
			
			rg = (Excel.Range)pwsh.Cells[piR, 2];
			rg.set_Item(1, 1, "المنطقة");
			
			rg = (Excel.Range)pwsh.Cells[piR, 3];
			rg.set_Item(1, 1, "القضاء");
			
			rg = (Excel.Range)pwsh.Cells[piR, 4];
			rg.set_Item(1, 1, "اسم المدرسة");
			
			rg = (Excel.Range)pwsh.Cells[piR, 5];
			// Shaded columns (5, 8, 11 to 15 and 17) use the theme colour darkened by about 5%,
			// because a negative TintAndShade darkens. These columns also get vertical captions.
			rg.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
			rg.Interior.TintAndShade = -0.0499893185216834;
			rg.Orientation = 90;
			rg.set_Item(1, 1, "قطاع التعليم");
			
			rg = (Excel.Range)pwsh.Cells[piR, 6];
			rg.WrapText = true;
			rg.set_Item(1, 1, "رقم المدرسة في المركز التربوي");
			
			rg = (Excel.Range)pwsh.Cells[piR, 7];
			rg.WrapText = true;
			rg.set_Item(1, 1, "يترك فارغا");
			
			rg = (Excel.Range)pwsh.Cells[piR, 8];
			rg.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
			rg.Interior.TintAndShade = -0.0499893185216834;
			rg.Orientation = 90;
			rg.set_Item(1, 1, "التسلسل");
			
			rg = (Excel.Range)pwsh.Cells[piR, 9];
			rg.set_Item(1, 1, "الاسم الثلاثي");
			
			rg = (Excel.Range)pwsh.Cells[piR, 10];
			rg.set_Item(1, 1, "محل الولادة");
			
			rg = (Excel.Range)pwsh.Cells[piR, 11];
			rg.WrapText = true;
			rg.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
			rg.Interior.TintAndShade = -0.0499893185216834;
			rg.Orientation = 90;
			rg.set_Item(1, 1, "سنة الولادة");
			
			rg = (Excel.Range)pwsh.Cells[piR, 12];
			rg.WrapText = true;
			rg.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
			rg.Interior.TintAndShade = -0.0499893185216834;
			rg.Orientation = 90;
			rg.set_Item(1, 1, "الجنسية");
			
			rg = (Excel.Range)pwsh.Cells[piR, 13];
			rg.WrapText = true;
			rg.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
			rg.Interior.TintAndShade = -0.0499893185216834;
			rg.Orientation = 90;
			rg.set_Item(1, 1, "مبرر/ غير مبرر");

			rg = (Excel.Range)pwsh.Cells[piR, 14];
			rg.WrapText = true;
			rg.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
			rg.Interior.TintAndShade = -0.0499893185216834;
			rg.Orientation = 90;
			rg.set_Item(1, 1, "رقم السجل     (رقم الملف للفلسطينيين)");
			
			rg = (Excel.Range)pwsh.Cells[piR, 15];
			rg.Font.Size = 9;
			rg.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
			rg.Interior.TintAndShade = -0.0499893185216834;
			rg.Orientation = 90;
			rg.set_Item(1, 1, "الجنس");
			
			rg = (Excel.Range)pwsh.Cells[piR, 16];
			rg.set_Item(1, 1, "اسم الام وشهرتها");
			
			rg = (Excel.Range)pwsh.Cells[piR, 17];
			rg.Interior.ThemeColor = Excel.XlThemeColor.xlThemeColorDark1;
			rg.Interior.TintAndShade = -0.0499893185216834;
			rg.Orientation = 90;
			rg.set_Item(1, 1, "اللغة");
			
			rg = (Excel.Range)pwsh.Cells[piR, 18];
			rg.WrapText = true;
			rg.set_Item(1, 1, "هاتف المرشح الخليوي");
			
			rg = (Excel.Range)pwsh.Cells[piR, 19];
			rg.WrapText = true;
			rg.set_Item(1, 1, "البريد الإلكتروني للمرشح");

			// This shared formatting covers all 19 caption cells and runs after the per-cell
			// settings. Its font size of 10 therefore replaces the size of 9 set on column 15
			// above.
			rg = pwsh.get_Range(pwsh.Cells[piR, 1], pwsh.Cells[piR, 19]);
			rg.Font.Size = 10;
			rg.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			rg.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
			rg.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
			rg.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
			rg.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
			rg.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
			rg.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
			
			
			// piR now points at the data row, which the rest of the method fills and where piR is
			// left.
			piR += 1;
			
			// pasList is reused for every list. Each block clears it, copies one array into it and
			// joins it into Snetag, and Excel reads that comma-separated Formula1 text as literal
			// list items.
			List<string> pasList = new List<string>();

			string[] pasSecheh = { 
				"حياة",
				"عامة",
				"انسانيات",
				"اقتصاد",
				"متوسطة"
				
			};

			for (int i = 0;  i <= pasSecheh.GetUpperBound(0);  i++) {
				pasList.Add(pasSecheh[i]);
			}
			string Snetag = string.Join(",", pasList.ToArray());
			
			rg = (Excel.Range)pwsh.Cells[piR, 1];
			rg.RowHeight = 21.75;
			// xlValidAlertStop rejects typed entries that are not in the list, and IgnoreBlank
			// still lets the cell stay empty.
			rg.Validation.Add(Type: Excel.XlDVType.xlValidateList, AlertStyle: Excel.XlDVAlertStyle.xlValidAlertStop, Operator:Excel.XlFormatConditionOperator.xlBetween, Formula1: Snetag);
			rg.Validation.IgnoreBlank = true;
			rg.Validation.InCellDropdown = true;
			// SelectedValue must be set, or ToString throws a NullReferenceException. Each
			// recognised code maps to the matching entry of pasSecheh; for example, "SE" gives its
			// fourth item. Any other code writes an empty string, which leaves the cell blank.
			string _ID0 = combAANUMBs_LawayehTarshih.SelectedValue.ToString();
			if (_ID0 == "SV") _Name0_000 = "حياة"; 
			else if (_ID0 == "SG") _Name0_000 = "عامة"; 
			else if (_ID0 == "LH") _Name0_000 = "انسانيات"; 
			else if (_ID0 == "SE") _Name0_000 = "اقتصاد"; 
			else if (_ID0 == "09") _Name0_000 = "متوسطة"; 
			else _Name0_000 = "";
			rg.set_Item(1, 1, _Name0_000);

			pasList.Clear();
			string[] pasMantaka = { 
				"بيروت",
				"الشمال",
				"الجنوب",
				"جبل لبنان",
				"البقاع"
				
			};

			for (int i = 0;  i <= pasMantaka.GetUpperBound(0);  i++) {
				pasList.Add(pasMantaka[i]);
			}
			Snetag = string.Join(",", pasList.ToArray());
			
			// The five-item region list fits inline. psMantaka is written as given, and this code
			// does not check it against the list.
			rg = (Excel.Range)pwsh.Cells[piR, 2];
			rg.Validation.Add(Type: Excel.XlDVType.xlValidateList, AlertStyle: Excel.XlDVAlertStyle.xlValidAlertStop, Operator:Excel.XlFormatConditionOperator.xlBetween, Formula1: Snetag);
			rg.Validation.IgnoreBlank = true;
			rg.Validation.InCellDropdown = true;
			rg.set_Item(1, 1, psMantaka);

			pasList.Clear();
			string[] pasKadaa = { 
				"الاقليم", 
				"الاقليم- ساحل",
				"الاقليم- جبل",
				"البترون",
				"البقاع الغربي",
				"الشوف",
				"الشوف- جبل",
				"الشوف- ساحل",
				"الضاحية",
				"الكورة",
				"المتن الأعلى",
				"المتن الشمالي",
				"المنية/الضنية",
				"النبطية ",
				"الهرمل",
				"بشري",
				"بعبدا",
				"بعلبك",
				"بنت جبيل ",
				"بيروت",
				"جبيل ",
				"جزين",
				"حاصبيا",
				"راشيا",
				"زحلة",
				"زغرتا",
				"صور ",
				"صيدا",
				"طرابلس",
				"عاليه",
				"عاليه- جبل",
				"عاليه- ساحل",
				"عكار",
				"كسروان",
				"مرجعيون"
				
			};

			for (int i = 0;  i <= pasKadaa.GetUpperBound(0);  i++) {
				pasList.Add(pasKadaa[i]);
				// Item i goes to row i + 1 of column X (24), so the 35 items land in X1 to X35.
				if (pbFillCombo) { rg = (Excel.Range)pwsh.Cells[i + 1, 24]; rg.set_Item(1, 1, pasKadaa[i]); }
			}
			// Joined with commas the 35 districts pass the 255 characters Excel allows for an
			// inline list, so the first header writes them into X1:X35 and hides column X, and the
			// drop-down of every header reads them from there.
			if (pbFillCombo) { rg = (Excel.Range)pwsh.Cells[1, 24]; rg.EntireColumn.Hidden = true; }
			// pasList.Count is 35, which gives "=$X$1:$X$35". The leading equals sign makes Excel
			// read Formula1 as a cell range rather than as literal items.
			Snetag = "=$X$1:$X$" + pasList.Count;
			
			rg = (Excel.Range)pwsh.Cells[piR, 3];
			rg.Validation.Add(Type: Excel.XlDVType.xlValidateList, AlertStyle: Excel.XlDVAlertStyle.xlValidAlertStop, Operator:Excel.XlFormatConditionOperator.xlBetween, Formula1: Snetag);
			rg.Validation.IgnoreBlank = true;
			rg.Validation.InCellDropdown = true;
			rg.set_Item(1, 1, psKadaa);

			rg = (Excel.Range)pwsh.Cells[piR, 4];
			// Column 4 takes the school name from the shared static cls_Static.sSchool_Name rather
			// than from a parameter.
			rg.set_Item(1, 1, cls_Static.sSchool_Name);

			rg = (Excel.Range)pwsh.Cells[piR, 5];
			pasList.Clear();
			string[] pasLettaa = { 
				"1",
				"2"
				
			};

			for (int i = 0;  i <= pasLettaa.GetUpperBound(0);  i++) {
				pasList.Add(pasLettaa[i]);
			}
			Snetag = string.Join(",", pasList.ToArray());
			
			rg.Validation.Add(Type: Excel.XlDVType.xlValidateList, AlertStyle: Excel.XlDVAlertStyle.xlValidAlertStop, Operator:Excel.XlFormatConditionOperator.xlBetween, Formula1: Snetag);
			rg.Validation.IgnoreBlank = true;
			rg.Validation.InCellDropdown = true;
			// The two-item list is built after rg was moved to column 5, and the cell starts at
			// "1".
			rg.set_Item(1, 1, "1");
			
			rg = (Excel.Range)pwsh.Cells[piR, 6];
			// Column 6 receives psRakam without validation. Columns 7 to 11, 14, 16, 18 and 19 of
			// the data row get no value here.
			rg.set_Item(1, 1, psRakam);

			// Column 13 gets a drop-down but no starting value, unlike columns 15 and 17, which
			// start at "1".
			rg = (Excel.Range)pwsh.Cells[piR, 13];

			// Snetag still holds "1,2" from the sector list, so columns 13, 15 and 17 offer the
			// same two choices. Rebuild Snetag before this if those columns need their own list.
			rg.Validation.Add(Type: Excel.XlDVType.xlValidateList, AlertStyle: Excel.XlDVAlertStyle.xlValidAlertStop, Operator:Excel.XlFormatConditionOperator.xlBetween, Formula1: Snetag);
			rg.Validation.IgnoreBlank = true;
			rg.Validation.InCellDropdown = true;

			rg = (Excel.Range)pwsh.Cells[piR, 15];

			rg.Validation.Add(Type: Excel.XlDVType.xlValidateList, AlertStyle: Excel.XlDVAlertStyle.xlValidAlertStop, Operator:Excel.XlFormatConditionOperator.xlBetween, Formula1: Snetag);
			rg.Validation.IgnoreBlank = true;
			rg.Validation.InCellDropdown = true;
			rg.set_Item(1, 1, "1");

			rg = (Excel.Range)pwsh.Cells[piR, 17];

			rg.Validation.Add(Type: Excel.XlDVType.xlValidateList, AlertStyle: Excel.XlDVAlertStyle.xlValidAlertStop, Operator:Excel.XlFormatConditionOperator.xlBetween, Formula1: Snetag);
			rg.Validation.IgnoreBlank = true;
			rg.Validation.InCellDropdown = true;
			rg.set_Item(1, 1, "1");
			
			
			pasList.Clear();
			string[] pasLoghaat = { 
				"1",
				"2",
				"3"
				
			};

			for (int i = 0;  i <= pasLoghaat.GetUpperBound(0);  i++) {
				pasList.Add(pasLoghaat[i]);
			}
			// Snetag is replaced here with "1,2,3". Only column 12 gets this list, because columns
			// 13, 15 and 17 were set up above.
			Snetag = string.Join(",", pasList.ToArray());
			
			// Column 12 gets the three-item list and no starting value.
			rg = (Excel.Range)pwsh.Cells[piR, 12];

			rg.Validation.Add(Type: Excel.XlDVType.xlValidateList, AlertStyle: Excel.XlDVAlertStyle.xlValidAlertStop, Operator:Excel.XlFormatConditionOperator.xlBetween, Formula1: Snetag);
			rg.Validation.IgnoreBlank = true;
			rg.Validation.InCellDropdown = true;

			
			
			
		}
	}
}
