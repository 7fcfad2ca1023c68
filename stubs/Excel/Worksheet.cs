// Stand-in for Excel's COM interop (Microsoft.Office.Interop.Excel), written for BelvaVia: a worksheet keeps its cell values, merges, widths and displayable formats in memory.
using System;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        internal const int iMaxRow = 1048576, iMaxCol = 16384;
        internal readonly Workbook oBook;
        internal readonly Dictionary<long, object> dicValues = new Dictionary<long, object>();
        internal readonly List<int[]> lstMerges = new List<int[]>();                 // r1, c1, r2, c2
        internal readonly List<Tuple<int[], string, object>> lstFormats = new List<Tuple<int[], string, object>>(); // area, what, value, in the order set
        internal readonly Dictionary<int, double> dicColWidths = new Dictionary<int, double>();
        internal readonly Dictionary<int, double> dicRowHeights = new Dictionary<int, double>();
        internal readonly HashSet<int> hsHiddenCols = new HashSet<int>(), hsHiddenRows = new HashSet<int>();
        private string sName;
        private bool bRightToLeft;

        internal _Worksheet(Workbook pBook, string psName) { oBook = pBook; sName = psName; }

        public string Name { get => sName; set { sName = value; vTouch(); } }
        public bool DisplayRightToLeft { get => bRightToLeft; set { bRightToLeft = value; vTouch(); } }
        /// <summary>All cells of the sheet; index it as [row, column].</summary>
        public Range Cells => new Range(this, 1, 1, iMaxRow, iMaxCol);
        /// <summary>Index it as [Cell1, Cell2] (ranges or A1 addresses).</summary>
        public Range Range => Cells;
        public Range get_Range(object Cell1, object Cell2 = null) => Cells.Area(Cell1, Cell2);
        public PageSetup PageSetup { get; } = new PageSetup();
        public HPageBreaks HPageBreaks { get; } = new HPageBreaks();
        public Shapes Shapes { get; } = new Shapes();
        public void Select(object Replace = null) { oBook.oActive = (Worksheet)this; vTouch(); }

        internal void vTouch() => oBook.oApp.iChanges++;
        internal static long lKey(int r, int c) => (long)r * (iMaxCol + 1) + c;
        internal object GetValue(int r, int c) => dicValues.TryGetValue(lKey(r, c), out object o) ? o : null;
        internal void SetValue(int r, int c, object o)
        {
            if (o == null || o is System.Reflection.Missing) dicValues.Remove(lKey(r, c));
            else dicValues[lKey(r, c)] = o;
            vTouch();
        }
        internal void AddFormat(Range rng, string sWhat, object oValue)
        {
            lstFormats.Add(Tuple.Create(new[] { rng.r1, rng.c1, rng.r2, rng.c2 }, sWhat, oValue));
            vTouch();
        }
        internal void Merge(Range rng, bool bMerge)
        {
            lstMerges.RemoveAll(m => m[0] <= rng.r2 && rng.r1 <= m[2] && m[1] <= rng.c2 && rng.c1 <= m[3]);
            if (bMerge && (rng.r1 != rng.r2 || rng.c1 != rng.c2)) lstMerges.Add(new[] { rng.r1, rng.c1, rng.r2, rng.c2 });
            vTouch();
        }
    }
    public class Worksheet : _Worksheet
    {
        internal Worksheet(Workbook pBook, string psName) : base(pBook, psName) { }
    }

    public class PageSetup
    {
        public double TopMargin { get; set; }
        public double BottomMargin { get; set; }
        public double LeftMargin { get; set; }
        public double RightMargin { get; set; }
        public double HeaderMargin { get; set; }
        public double FooterMargin { get; set; }
        public bool CenterHorizontally { get; set; }
        public bool CenterVertically { get; set; }
        public XlPageOrientation Orientation { get; set; } = XlPageOrientation.xlPortrait;
        public XlPaperSize PaperSize { get; set; } = XlPaperSize.xlPaperA4;
        public string PrintTitleRows { get; set; } = "";
        public dynamic Zoom { get; set; } = 100;
    }

    public class HPageBreaks
    {
        internal readonly List<HPageBreak> lstBreaks = new List<HPageBreak>();
        /// <summary>A page break above the first row of Before.</summary>
        public HPageBreak Add(object Before)
        {
            HPageBreak pb = new HPageBreak { iRow = ((Range)Before).r1 };
            lstBreaks.Add(pb);
            return pb;
        }
    }
    public class HPageBreak { internal int iRow; }

    public class Shapes
    {
        internal readonly List<Shape> lstShapes = new List<Shape>();
        /// <summary>
        /// The chart type and all position and size arguments are ignored. The shape keeps zero
        /// position and size, and its chart stays clustered column, unlike Excel, which places and
        /// types the new chart from them.
        /// </summary>
        public Shape AddChart(object XlChartType = null, object Left = null, object Top = null, object Width = null, object Height = null)
        {
            Shape sh = new Shape();
            lstShapes.Add(sh);
            return sh;
        }
    }
    public class Shape
    {
        public Chart Chart { get; } = new Chart();
        public float Left { get; set; }
        public float Top { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }
    public class Chart
    {
        internal Range rngSource;
        public dynamic ChartStyle { get; set; }
        public XlChartType ChartType { get; set; } = XlChartType.xlColumnClustered;
        public bool HasTitle { get; set; }
        public ChartTitle ChartTitle { get; } = new ChartTitle();
        public Legend Legend { get; } = new Legend();
        public void SetSourceData(Range Source, object PlotBy = null) { rngSource = Source; }
        public void ClearToMatchStyle() { }
    }
    public class ChartTitle { public dynamic Text { get; set; } }
    public class Legend
    {
        internal bool bDeleted;
        public void Delete() { bDeleted = true; }
    }
}
