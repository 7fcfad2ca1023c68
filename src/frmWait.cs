/*
 * Builds a small fixed tool window with an empty title, centred on screen and kept above other
 * windows, holding one label that fills it with a centred "please wait" message.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BelvaVia
{
    /// <summary>A small "please wait" window, shown while a long report is prepared.</summary>
    public class frmWait : Form
    {
        public frmWait()
        {
            Name = "frmWait";
            Text = "";
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(260, 60);
            TopMost = true;
            Controls.Add(new Label { Text = "الرجاء الانتظار ...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Tahoma", 11F) });
        }
    }
}
