/*
 * Starts the Windows Forms program by showing frmPass as a modal dialog, and runs the message loop
 * on mdiMain only when that dialog returns OK.
 */
using System;
using System.Windows.Forms;

namespace BelvaVia
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmPass fp = new frmPass();
            // Any result other than OK ends Main without starting the message loop, so the program
            // exits.
            if (fp.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Application.Run(new mdiMain());
        }
    }
}
