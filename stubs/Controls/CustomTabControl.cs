// Stand-in for the outside control library CS_UserControls, written for BelvaVia (only the members the forms use).
using System.Drawing;
using System.Windows.Forms;

namespace CS_UserControls
{
    /// <summary>Values shared between forms.</summary>
    public static class cls_Static
    {
        public static string sAANUMB_LawayehTarshih_SELECTED;
    }

    /// <summary>
    /// A TabControl with a close mark on each tab: clicking the mark (or a middle click on the tab)
    /// selects that tab and raises TabClosing. The handler does the closing (the report hubs close the
    /// tab's child form, which disposes the page).
    /// </summary>
    public class CustomTabControl : TabControl
    {
        const int iMark = 14;

        public event TabControlCancelEventHandler TabClosing;

        public CustomTabControl()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
            Padding = new Point(iMark + 6, 4);
        }

        Rectangle rMark(int piIndex)
        {
            Rectangle r = GetTabRect(piIndex);
            bool bRTL = RightToLeft == RightToLeft.Yes && RightToLeftLayout;
            return new Rectangle(bRTL ? r.Left + 4 : r.Right - iMark - 4, r.Top + (r.Height - iMark) / 2, iMark, iMark);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= TabCount) return;
            Rectangle r = e.Bounds;
            bool bSel = e.Index == SelectedIndex;
            using (var br = new SolidBrush(bSel ? SystemColors.Window : SystemColors.Control)) e.Graphics.FillRectangle(br, r);
            Rectangle rM = rMark(e.Index);
            var rText = new Rectangle(r.X, r.Y, r.Width - iMark - 4, r.Height);
            if (rM.X < r.X + r.Width / 2) rText.X += iMark + 4;
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, rText, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            TextRenderer.DrawText(e.Graphics, "×", Font, rM, Color.DimGray,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
            base.OnDrawItem(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            for (int i = 0; i < TabCount; i++)
            {
                bool bHit = e.Button == MouseButtons.Left ? rMark(i).Contains(e.Location)
                          : e.Button == MouseButtons.Middle && GetTabRect(i).Contains(e.Location);
                if (bHit) { CloseTab(i); return; }
            }
        }

        // selects tab piIndex and raises TabClosing for it
        void CloseTab(int piIndex)
        {
            TabPage tp = TabPages[piIndex];
            SelectedTab = tp;
            TabClosing?.Invoke(this, new TabControlCancelEventArgs(tp, piIndex, false, TabControlAction.Deselecting));
        }
    }
}
