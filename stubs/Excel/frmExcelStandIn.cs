// Stand-in for Excel's COM interop (Microsoft.Office.Interop.Excel), written for BelvaVia: the window shown for Visible = true, one grid per sheet with what was written.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Microsoft.Office.Interop.Excel
{
    internal class frmExcelStandIn : Form
    {
        private readonly _Application oApp;
        private readonly TabControl tabSheets = new TabControl { Name = "tabSheets", Dock = DockStyle.Fill };
        private readonly Timer tmrRefresh = new Timer { Interval = 300 };
        private int iShown = -1;

        internal frmExcelStandIn(_Application pApp)
        {
            oApp = pApp;
            Name = "frmExcelStandIn";
            Text = "Excel";
            Size = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(tabSheets);
            tmrRefresh.Tick += (s, e) => vRefresh();
            tmrRefresh.Start();
            FormClosed += (s, e) => tmrRefresh.Dispose();
        }

        /// <summary>Rebuilds the tabs when anything was written since the last time.</summary>
        internal void vRefresh()
        {
            if (iShown == oApp.iChanges) return;
            iShown = oApp.iChanges;
            tabSheets.SuspendLayout();
            tabSheets.TabPages.Clear();
            TabPage tpActive = null;
            foreach (Workbook wb in oApp.lstBooks)
                foreach (Worksheet ws in wb.lstSheets)
                {
                    TabPage tp = new TabPage(oApp.lstBooks.Count > 1 ? wb.sName + " - " + ws.Name : ws.Name);
                    tp.Controls.Add(dgvSheet(ws));
                    tabSheets.TabPages.Add(tp);
                    if (ws == wb.oActive) tpActive = tp;
                }
            if (tpActive != null) tabSheets.SelectedTab = tpActive;
            tabSheets.ResumeLayout();
        }

        private DataGridView dgvSheet(Worksheet ws)
        {
            DataGridView dgv = new DataGridView
            {
                Name = "dgvSheet", Dock = DockStyle.Fill, ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                RightToLeft = ws.DisplayRightToLeft ? RightToLeft.Yes : RightToLeft.No,
                RowHeadersWidth = 60
            };
            int iRows = 0, iCols = 0;
            foreach (long k in ws.dicValues.Keys)
            {
                iRows = Math.Max(iRows, (int)(k / (_Worksheet.iMaxCol + 1)));
                iCols = Math.Max(iCols, (int)(k % (_Worksheet.iMaxCol + 1)));
            }
            if (iCols == 0) return dgv;
            string[,] saText = new string[iRows + 1, iCols + 1];
            foreach (var kv in ws.dicValues)
                saText[kv.Key / (_Worksheet.iMaxCol + 1), kv.Key % (_Worksheet.iMaxCol + 1)] = Convert.ToString(kv.Value, CultureInfo.CurrentCulture);
            // number formats of cells that hold numbers or dates
            foreach (var f in ws.lstFormats)
                if (f.Item2 == "NumberFormat")
                    vEach(f.Item1, iRows, iCols, (r, c) => { object o = ws.GetValue(r, c); if (o != null) saText[r, c] = sFormat(o, Convert.ToString(f.Item3)); });

            dgv.ColumnCount = iCols;
            for (int c = 1; c <= iCols; c++)
            {
                DataGridViewColumn col = dgv.Columns[c - 1];
                col.HeaderText = sColName(c);
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
                if (ws.dicColWidths.TryGetValue(c, out double w)) col.Width = Math.Max(2, (int)(w * 7 + 5));
                if (ws.hsHiddenCols.Contains(c)) col.Visible = false;
            }
            for (int r = 1; r <= iRows; r++)
            {
                object[] oaRow = new object[iCols];
                for (int c = 1; c <= iCols; c++) oaRow[c - 1] = saText[r, c];
                int i = dgv.Rows.Add(oaRow);
                DataGridViewRow row = dgv.Rows[i];
                row.HeaderCell.Value = r.ToString(CultureInfo.InvariantCulture);
                if (ws.dicRowHeights.TryGetValue(r, out double h)) row.Height = Math.Max(3, (int)(h * 96 / 72));
                if (ws.hsHiddenRows.Contains(r)) row.Visible = false;
            }
            System.Drawing.Font fntBold = new System.Drawing.Font(dgv.Font, FontStyle.Bold);
            foreach (var f in ws.lstFormats)
            {
                object o = f.Item3;
                if (f.Item2 == "Bold") vEach(f.Item1, iRows, iCols, (r, c) => dgv.Rows[r - 1].Cells[c - 1].Style.Font = Convert.ToBoolean(o) ? fntBold : null);
                else if (f.Item2 == "FontColor") vEach(f.Item1, iRows, iCols, (r, c) => dgv.Rows[r - 1].Cells[c - 1].Style.ForeColor = clrOf(o));
                else if (f.Item2 == "BackColor") vEach(f.Item1, iRows, iCols, (r, c) => dgv.Rows[r - 1].Cells[c - 1].Style.BackColor = clrOf(o));
                else if (f.Item2 == "HAlign") vEach(f.Item1, iRows, iCols, (r, c) => dgv.Rows[r - 1].Cells[c - 1].Style.Alignment = alnOf(o));
            }
            return dgv;
        }

        private static void vEach(int[] a, int iRows, int iCols, Action<int, int> act)
        {
            // Formats reach only the area up to the last row and column holding a value, so a fill
            // or font set on cells beyond it shows nothing, unlike in Excel.
            for (int r = a[0]; r <= Math.Min(a[2], iRows); r++)
                for (int c = a[1]; c <= Math.Min(a[3], iCols); c++) act(r, c);
        }
        internal static string sColName(int c)
        {
            string s = "";
            for (; c > 0; c = (c - 1) / 26) s = (char)('A' + (c - 1) % 26) + s;
            return s;
        }
        /// <summary>Applies an Excel number format that .NET reads the same way; anything else shows the value as it is.</summary>
        private static string sFormat(object o, string sFmt)
        {
            if (string.IsNullOrEmpty(sFmt) || sFmt == "General" || sFmt == "@") return Convert.ToString(o, CultureInfo.CurrentCulture);
            try
            {
                if (o is DateTime dt) return dt.ToString(sFmt, CultureInfo.CurrentCulture);
                if (o is IConvertible && !(o is string) && !(o is bool))
                    return Convert.ToDouble(o, CultureInfo.InvariantCulture).ToString(sFmt.Replace("_)", ""), CultureInfo.CurrentCulture);
            }
            catch (FormatException) { }
            return Convert.ToString(o, CultureInfo.CurrentCulture);
        }
        /// <summary>A System.Drawing.Color, or an Excel colour number (0xBBGGRR).</summary>
        private static Color clrOf(object o)
        {
            if (o is Color clr) return clr;
            int n = Convert.ToInt32(o, CultureInfo.InvariantCulture);
            return Color.FromArgb(n & 0xFF, (n >> 8) & 0xFF, (n >> 16) & 0xFF);
        }
        private static DataGridViewContentAlignment alnOf(object o)
        {
            switch (Convert.ToInt32(o, CultureInfo.InvariantCulture))
            {
                case -4108: return DataGridViewContentAlignment.MiddleCenter;
                case -4131: return DataGridViewContentAlignment.MiddleLeft;
                case -4152: return DataGridViewContentAlignment.MiddleRight;
                default: return DataGridViewContentAlignment.NotSet;
            }
        }
    }
}
