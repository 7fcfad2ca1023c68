// Stand-in for Excel's COM interop (Microsoft.Office.Interop.Excel), written for BelvaVia: application, workbooks and sheets kept in memory; Visible = true shows them in a grid window; Workbooks.Open reads the cell values of an .xlsx/.xlsm file, or of a .csv/.tsv/.txt file as one sheet.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class _Application
    {
        internal readonly List<Workbook> lstBooks = new List<Workbook>();
        internal int iChanges;          // bumped on every change, so the window knows when to refresh
        private frmExcelStandIn frmView;

        internal _Application()
        {
            Workbooks = new Workbooks(this);
            // One Window object serves the whole application here, whatever workbook is active,
            // unlike Excel, whose ActiveWindow belongs to the active workbook.
            ActiveWindow = new Window();
        }
        public Application Application => (Application)this;
        public Workbooks Workbooks { get; }
        public Window ActiveWindow { get; }
        public bool Visible
        {
            get => frmView != null && !frmView.IsDisposed && frmView.Visible;
            set
            {
                if (value)
                {
                    if (frmView == null || frmView.IsDisposed) frmView = new frmExcelStandIn(this);
                    frmView.Show();
                    frmView.vRefresh();
                }
                else if (frmView != null && !frmView.IsDisposed) frmView.Hide();
            }
        }
        public double InchesToPoints(double Inches) => Inches * 72.0;
        public double CentimetersToPoints(double Centimeters) => Centimeters * 72.0 / 2.54;
    }
    public class Application : _Application { }
    public class ApplicationClass : Application { }

    public class Window
    {
        public bool DisplayGridlines { get; set; } = true;
        public XlWindowView View { get; set; }
    }

    public class Workbooks
    {
        private readonly _Application oApp;
        internal Workbooks(_Application pApp) { oApp = pApp; }

        /// <summary>A new blank workbook with one sheet; the template argument is not read.</summary>
        public Workbook Add(object Template = null)
        {
            Workbook wb = new Workbook(oApp, "Book" + (oApp.lstBooks.Count + 1));
            wb.Sheets.Add();
            return wb;
        }
        /// <summary>Reads the cell values (not formats) of an .xlsx/.xlsm file, or a .csv/.tsv/.txt file as one sheet.</summary>
        public Workbook Open(string Filename)
        {
            // A missing file throws FileNotFoundException here, while Excel raises a COM error.
            if (!File.Exists(Filename)) throw new FileNotFoundException("Excel stand-in: file not found", Filename);
            Workbook wb = new Workbook(oApp, Path.GetFileName(Filename));
            string sExt = Path.GetExtension(Filename).ToLowerInvariant();
            if (sExt == ".xlsx" || sExt == ".xlsm") ReadXlsx(wb, Filename);
            else ReadText(wb, Filename);
            if (wb.Sheets.Count == 0) wb.Sheets.Add();
            wb.oActive = wb.lstSheets[0];
            oApp.iChanges++;
            return wb;
        }
        private static void ReadText(Workbook wb, string sPath)
        {
            Worksheet ws = wb.AddSheet(Path.GetFileNameWithoutExtension(sPath), wb.lstSheets.Count);
            string[] saLines = File.ReadAllLines(sPath);
            char cSep = saLines.Length > 0 && saLines[0].IndexOf('\t') >= 0 ? '\t' : ',';
            for (int i = 0; i < saLines.Length; i++)
            {
                List<string> lstF = new List<string> { "" };
                bool bQuoted = false;
                string sLine = saLines[i];
                for (int k = 0; k < sLine.Length; k++)
                {
                    char ch = sLine[k];
                    if (ch == '"' && bQuoted && k + 1 < sLine.Length && sLine[k + 1] == '"') { lstF[lstF.Count - 1] += '"'; k++; }
                    else if (ch == '"') bQuoted = !bQuoted;
                    else if (ch == cSep && !bQuoted) lstF.Add("");
                    else lstF[lstF.Count - 1] += ch;
                }
                for (int j = 0; j < lstF.Count; j++)
                {
                    string s = lstF[j].Trim();
                    if (s.Length == 0) continue;
                    ws.SetValue(i + 1, j + 1, double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? (object)d : s);
                }
            }
        }
        private static void ReadXlsx(Workbook wb, string sPath)
        {
            using (ZipArchive zip = new ZipArchive(File.OpenRead(sPath), ZipArchiveMode.Read))
            {
                Func<string, XDocument> load = n =>
                {
                    ZipArchiveEntry e = zip.GetEntry(n);
                    if (e == null) return null;
                    using (Stream s = e.Open()) return XDocument.Load(s);
                };
                Func<XContainer, string, IEnumerable<XElement>> all = (x, n) => x.Descendants().Where(d => d.Name.LocalName == n);
                List<string> lstShared = new List<string>();
                XDocument xShared = load("xl/sharedStrings.xml");
                if (xShared != null)
                    foreach (XElement si in xShared.Root.Elements().Where(d => d.Name.LocalName == "si"))
                        lstShared.Add(string.Concat(all(si, "t").Select(t => t.Value)));
                Dictionary<string, string> dicTargets = load("xl/_rels/workbook.xml.rels").Root.Elements()
                    .ToDictionary(x => (string)x.Attribute("Id"), x => (string)x.Attribute("Target"));
                foreach (XElement xs in all(load("xl/workbook.xml"), "sheet"))
                {
                    string sTarget = dicTargets[xs.Attributes().First(a => a.Name.LocalName == "id").Value];
                    sTarget = sTarget.StartsWith("/") ? sTarget.Substring(1) : "xl/" + sTarget;
                    Worksheet ws = wb.AddSheet((string)xs.Attribute("name"), wb.lstSheets.Count);
                    XDocument xSheet = load(sTarget);
                    if (xSheet == null) continue;
                    foreach (XElement c in all(xSheet, "c"))
                    {
                        string sRef = (string)c.Attribute("r"), sType = (string)c.Attribute("t");
                        XElement v = c.Elements().FirstOrDefault(d => d.Name.LocalName == "v");
                        object o;
                        if (sRef == null) continue;
                        if (sType == "inlineStr") o = string.Concat(all(c, "t").Select(t => t.Value));
                        else if (v == null) continue;
                        else if (sType == "s") o = lstShared[int.Parse(v.Value, CultureInfo.InvariantCulture)];
                        else if (sType == "b") o = v.Value == "1";
                        else if (sType == "str" || sType == "e") o = v.Value;
                        else o = double.Parse(v.Value, NumberStyles.Float, CultureInfo.InvariantCulture);
                        ws.Cells.Area(sRef, null).Value2 = o;
                    }
                    foreach (XElement m in all(xSheet, "mergeCell"))
                        ws.Cells.Area((string)m.Attribute("ref"), null).MergeCells = true;
                }
            }
        }
    }

    public class _Workbook
    {
        internal readonly _Application oApp;
        internal readonly List<Worksheet> lstSheets = new List<Worksheet>();
        internal readonly string sName;
        internal Worksheet oActive;
        internal int iSheetSeq;

        internal _Workbook(_Application pApp, string psName)
        {
            oApp = pApp; sName = psName;
            Sheets = new Sheets((Workbook)this);
            pApp.lstBooks.Add((Workbook)this);
        }
        public Application Application => oApp.Application;
        public Sheets Sheets { get; }

        internal Worksheet AddSheet(string psName, int piAt)
        {
            Worksheet ws = new Worksheet((Workbook)this, psName ?? "Sheet" + (++iSheetSeq));
            lstSheets.Insert(piAt, ws);
            oActive = ws;
            oApp.iChanges++;
            return ws;
        }
    }
    public class Workbook : _Workbook
    {
        internal Workbook(_Application pApp, string psName) : base(pApp, psName) { }
    }

    public class Sheets
    {
        private readonly Workbook oBook;
        internal Sheets(Workbook pBook) { oBook = pBook; }

        public int Count => oBook.lstSheets.Count;
        /// <summary>By 1-based position or by sheet name.</summary>
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public dynamic this[object Index] => get_Item(Index);
        public dynamic get_Item(object Index)
        {
            // A name that no sheet has throws InvalidOperationException from First here, where
            // Excel raises a COM error.
            if (Index is string s) return oBook.lstSheets.First(w => w.Name == s);
            return oBook.lstSheets[Convert.ToInt32(Index) - 1];
        }
        /// <summary>Inserts a new sheet after After, else before Before, else before the active sheet; it becomes the active sheet.</summary>
        public dynamic Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            int iAt;
            if (After is Worksheet wa) iAt = oBook.lstSheets.IndexOf(wa) + 1;
            else if (Before is Worksheet wb) iAt = oBook.lstSheets.IndexOf(wb);
            else iAt = oBook.oActive == null ? 0 : oBook.lstSheets.IndexOf(oBook.oActive);
            // Count and Type are ignored, so exactly one worksheet is always added, unlike Excel,
            // which adds Count sheets of the given type.
            return oBook.AddSheet(null, Math.Max(0, iAt));
        }
    }
}
