// Stand-in for Excel's COM interop (Microsoft.Office.Interop.Excel), written for BelvaVia: a range of cells of a worksheet, with its values and formats.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        internal readonly _Worksheet ws;
        internal readonly int r1, c1, r2, c2;
        private Validation oValidation;

        internal Range(_Worksheet pws, int pr1, int pc1, int pr2, int pc2)
        {
            ws = pws;
            r1 = Math.Min(pr1, pr2); r2 = Math.Max(pr1, pr2);
            c1 = Math.Min(pc1, pc2); c2 = Math.Max(pc1, pc2);
        }

        /// <summary>[row, column] relative to this range, [n] the n-th cell (row by row), or [Cell1, Cell2] the area spanning two ranges or A1 addresses.</summary>
        [IndexerName("_Default")]
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get => Pick(RowIndex, ColumnIndex);
            set => Pick(RowIndex, ColumnIndex).Value2 = (object)value;
        }
        public Range Item => this;
        public void set_Item(object RowIndex, object ColumnIndex, object RHS) => Pick(RowIndex, ColumnIndex).Value2 = RHS;
        public Range Cells => this;
        public Range EntireColumn => new Range(ws, 1, c1, _Worksheet.iMaxRow, c2);

        // ---- values
        public dynamic Value2 { get => GetValues(); set => SetValues((object)value); }
        public dynamic Value { get => GetValues(); set => SetValues((object)value); }
        public void set_Value(object RangeValueDataType, object value) => SetValues(value);
        /// <summary>Kept as written (the stand-in does not calculate formulas).</summary>
        public dynamic FormulaR1C1 { get => GetValues(); set => SetValues((object)value); }

        // ---- formats kept for the window
        private object oHAlign, oNumberFormat;
        public dynamic HorizontalAlignment { get => oHAlign; set { oHAlign = value; ws.AddFormat(this, "HAlign", (object)value); } }
        public dynamic NumberFormat { get => oNumberFormat; set { oNumberFormat = value; ws.AddFormat(this, "NumberFormat", (object)value); } }
        /// <summary>
        /// Each read makes a new Font whose Bold and Color start as null. Reading them through a
        /// later access therefore gives null, unlike Excel, which reports the cells' current
        /// format.
        /// </summary>
        public Font Font => new Font(this);
        /// <summary>
        /// Interior is rebuilt on every access in the same way, so Color reads back as null from a
        /// fresh access rather than the cells' fill.
        /// </summary>
        public Interior Interior => new Interior(this);
        public dynamic MergeCells
        {
            get => ws.lstMerges.Exists(m => m[0] <= r1 && r2 <= m[2] && m[1] <= c1 && c2 <= m[3]);
            set => ws.Merge(this, Convert.ToBoolean((object)value));
        }
        public dynamic ColumnWidth
        {
            // A range of several columns reports its first column's width here, while Excel gives
            // null when their widths differ.
            get => ws.dicColWidths.TryGetValue(c1, out double d) ? d : 8.43;
            set { for (int c = c1; c <= c2; c++) ws.dicColWidths[c] = Convert.ToDouble((object)value); ws.vTouch(); }
        }
        public dynamic RowHeight
        {
            get => ws.dicRowHeights.TryGetValue(r1, out double d) ? d : 15.0;
            set { for (int r = r1; r <= r2; r++) ws.dicRowHeights[r] = Convert.ToDouble((object)value); ws.vTouch(); }
        }
        /// <summary>Hides whole columns when the range covers every row, else its rows.</summary>
        public dynamic Hidden
        {
            get => r1 == 1 && r2 == _Worksheet.iMaxRow ? ws.hsHiddenCols.Contains(c1) : ws.hsHiddenRows.Contains(r1);
            set
            {
                bool b = Convert.ToBoolean((object)value);
                bool bCols = r1 == 1 && r2 == _Worksheet.iMaxRow;
                HashSet<int> hs = bCols ? ws.hsHiddenCols : ws.hsHiddenRows;
                for (int i = bCols ? c1 : r1; i <= (bCols ? c2 : r2); i++) { if (b) hs.Add(i); else hs.Remove(i); }
                ws.vTouch();
            }
        }

        // ---- formats accepted (kept on this object only)
        public dynamic VerticalAlignment { get; set; }
        public dynamic WrapText { get; set; }
        public dynamic Orientation { get; set; }
        public dynamic IndentLevel { get; set; } = 0;
        public dynamic ShrinkToFit { get; set; }
        public int ReadingOrder { get; set; }
        public dynamic InsertIndent(int InsertAmount) { IndentLevel = Convert.ToInt32((object)IndentLevel) + InsertAmount; return null; }
        public Borders Borders { get; } = new Borders();
        public dynamic BorderAround(object LineStyle = null, XlBorderWeight Weight = XlBorderWeight.xlThin, XlColorIndex ColorIndex = XlColorIndex.xlColorIndexAutomatic, object Color = null)
        {
            foreach (XlBordersIndex i in new[] { XlBordersIndex.xlEdgeLeft, XlBordersIndex.xlEdgeTop, XlBordersIndex.xlEdgeBottom, XlBordersIndex.xlEdgeRight })
            { Borders[i].LineStyle = LineStyle ?? XlLineStyle.xlContinuous; Borders[i].Weight = Weight; }
            return true;
        }
        public dynamic BorderAround2(object LineStyle = null, XlBorderWeight Weight = XlBorderWeight.xlThin, XlColorIndex ColorIndex = XlColorIndex.xlColorIndexAutomatic, object Color = null, object ThemeColor = null)
            => BorderAround(LineStyle, Weight, ColorIndex, Color);
        public Validation Validation => oValidation ?? (oValidation = new Validation());
        public Characters Characters => new Characters(this, null, null);
        public Characters get_Characters(object Start = null, object Length = null) => new Characters(this, Start, Length);
        public dynamic Select() { ws.Select(); return true; }

        // ---- helpers
        private static bool IsAbsent(object o) => o == null || o is System.Reflection.Missing;
        private Range Pick(object a, object b)
        {
            if (a is Range || (a is string s && !int.TryParse(s, out _))) return Area(a, b);
            int iRow = Convert.ToInt32(a);
            if (IsAbsent(b))
            {
                int iWidth = c2 - c1 + 1;
                return new Range(ws, r1 + (iRow - 1) / iWidth, c1 + (iRow - 1) % iWidth, r1 + (iRow - 1) / iWidth, c1 + (iRow - 1) % iWidth);
            }
            int iCol = b is string sc && !int.TryParse(sc, out _) ? ColNumber(sc) : Convert.ToInt32(b);
            return new Range(ws, r1 + iRow - 1, c1 + iCol - 1, r1 + iRow - 1, c1 + iCol - 1);
        }
        /// <summary>The smallest area holding Cell1 and Cell2 (ranges, or addresses like "A1", "$B$2", "A1:C3" relative to this range).</summary>
        internal Range Area(object Cell1, object Cell2)
        {
            int[] a = Corners(Cell1), b = IsAbsent(Cell2) ? a : Corners(Cell2);
            return new Range(ws, Math.Min(a[0], b[0]), Math.Min(a[1], b[1]), Math.Max(a[2], b[2]), Math.Max(a[3], b[3]));
        }
        private int[] Corners(object o)
        {
            if (o is Range r) return new[] { r.r1, r.c1, r.r2, r.c2 };
            string[] sa = Convert.ToString(o, CultureInfo.InvariantCulture).Replace("$", "").Split(':');
            int[] p = Cell(sa[0]), q = Cell(sa[sa.Length - 1]);
            return new[] { r1 + p[0] - 1, c1 + p[1] - 1, r1 + q[0] - 1, c1 + q[1] - 1 };
        }
        private static int[] Cell(string s)
        {
            int i = 0;
            while (i < s.Length && char.IsLetter(s[i])) i++;
            // Whole-column or whole-row addresses such as "A:C" or "1:3", which Excel accepts,
            // throw here because a letter part and a number part are both required.
            if (i == 0 || i == s.Length) throw new ArgumentException("Excel stand-in: bad cell address " + s);
            return new[] { int.Parse(s.Substring(i), CultureInfo.InvariantCulture), ColNumber(s.Substring(0, i)) };
        }
        private static int ColNumber(string s)
        {
            int n = 0;
            foreach (char ch in s.ToUpperInvariant()) n = n * 26 + (ch - 'A' + 1);
            return n;
        }
        private object GetValues()
        {
            if (r1 == r2 && c1 == c2) return ws.GetValue(r1, c1);
            object[,] oa = (object[,])Array.CreateInstance(typeof(object), new[] { r2 - r1 + 1, c2 - c1 + 1 }, new[] { 1, 1 });
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++) oa[r - r1 + 1, c - c1 + 1] = ws.GetValue(r, c);
            return oa;
        }
        private void SetValues(object o)
        {
            if (o is Array a && a.Rank == 2)
            {
                // Cells beyond the end of a smaller array keep their old values here, where Excel
                // fills them with #N/A.
                for (int i = 0; i < a.GetLength(0) && r1 + i <= r2; i++)
                    for (int j = 0; j < a.GetLength(1) && c1 + j <= c2; j++)
                        ws.SetValue(r1 + i, c1 + j, a.GetValue(i + a.GetLowerBound(0), j + a.GetLowerBound(1)));
                return;
            }
            for (int r = r1; r <= r2; r++)
                for (int c = c1; c <= c2; c++) ws.SetValue(r, c, o);
        }
    }

    public class Font
    {
        private readonly Range oRange;         // null for the font of some characters: kept on this object only
        private object oBold, oColor;
        internal Font(Range pRange) { oRange = pRange; }
        public dynamic Bold { get => oBold; set { oBold = value; oRange?.ws.AddFormat(oRange, "Bold", (object)value); } }
        public dynamic Color { get => oColor; set { oColor = value; oRange?.ws.AddFormat(oRange, "FontColor", (object)value); } }
        public dynamic Name { get; set; }
        public dynamic Size { get; set; }
        public dynamic Underline { get; set; }
    }

    public class Characters
    {
        internal readonly Range oRange;
        internal readonly object oStart, oLength;
        internal Characters(Range pRange, object pStart, object pLength) { oRange = pRange; oStart = pStart; oLength = pLength; }
        public Font Font { get; } = new Font(null);
        public Characters this[object Start, object Length = null] => new Characters(oRange, Start, Length);
    }

    public class Interior
    {
        private readonly Range oRange;
        private object oColor;
        internal Interior(Range pRange) { oRange = pRange; }
        public dynamic Color { get => oColor; set { oColor = value; oRange.ws.AddFormat(oRange, "BackColor", (object)value); } }
        public dynamic Pattern { get; set; }
        public dynamic ThemeColor { get; set; }
        public dynamic TintAndShade { get; set; }
    }

    public class Borders
    {
        private readonly Dictionary<XlBordersIndex, Border> dicBorders = new Dictionary<XlBordersIndex, Border>();
        private XlBorderWeight eWeight = XlBorderWeight.xlThin;
        public Border this[XlBordersIndex Index] => dicBorders.TryGetValue(Index, out Border b) ? b : (dicBorders[Index] = new Border());
        public XlBorderWeight Weight
        {
            get => eWeight;
            set { eWeight = value; foreach (XlBordersIndex i in Enum.GetValues(typeof(XlBordersIndex))) this[i].Weight = value; }
        }
    }
    public class Border
    {
        public dynamic LineStyle { get; set; }
        public dynamic Weight { get; set; }
    }

    public class Validation
    {
        internal XlDVType eType;
        internal object oAlertStyle, oOperator, oFormula1, oFormula2;
        public void Add(XlDVType Type, object AlertStyle = null, object Operator = null, object Formula1 = null, object Formula2 = null)
        {
            // A second Add replaces the stored rule here, whereas Excel throws when the range
            // already has validation.
            eType = Type; oAlertStyle = AlertStyle; oOperator = Operator; oFormula1 = Formula1; oFormula2 = Formula2;
        }
        public bool IgnoreBlank { get; set; } = true;
        public bool InCellDropdown { get; set; } = true;
    }
}
