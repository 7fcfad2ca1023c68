/*
 * Builds a maximized form that fills with a report viewer, loads a local report definition from
 * either a file path or an embedded resource, binds one required and one optional data source plus
 * any parameters, and then renders it.
 */
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace BelvaVia
{
    /// <summary>
    /// Shows one report: the report definition (an embedded resource name, or a file path when
    /// pbReportIsFile), its data sources and its parameters.
    /// </summary>
    public class frmReport : Form
    {
        private ReportViewer reportViewer1 = new ReportViewer();

        public frmReport(string psDataSetName1, string psDataSetName2, string psReport, object pDataSource1, object pDataSource2, ReportParameter[] pParameters, bool pbReportIsFile)
        {
            Name = "frmReport";
            Size = new System.Drawing.Size(900, 650);
            WindowState = FormWindowState.Maximized;
            reportViewer1.Dock = DockStyle.Fill;
            Controls.Add(reportViewer1);
            // Exactly one of the two definition sources is set, chosen by pbReportIsFile.
            if (pbReportIsFile) reportViewer1.LocalReport.ReportPath = psReport;
            else reportViewer1.LocalReport.ReportEmbeddedResource = psReport;
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(psDataSetName1, pDataSource1));
            // When pDataSource2 is null, psDataSetName2 is ignored.
            if (pDataSource2 != null) reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(psDataSetName2, pDataSource2));
            if (pParameters != null) reportViewer1.LocalReport.SetParameters(pParameters);
            // Rendering starts only once the definition, data and parameters are all set.
            reportViewer1.RefreshReport();
        }
    }
}
