// Stand-in for the ReportViewer control (Microsoft.Reporting.WinForms), written for BelvaVia: no .rdlc is rendered; RefreshReport shows the report's name, its parameters and each data source's rows in a grid.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }
        public string Name { get; set; }
        public List<string> Values { get; }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class LocalReport
    {
        private readonly List<ReportParameter> lstParams = new List<ReportParameter>();
        public string ReportEmbeddedResource { get; set; }
        public string ReportPath { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
        /// <summary>A parameter set again under the same name replaces the earlier one.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                lstParams.RemoveAll(o => o.Name == p.Name);
                lstParams.Add(p);
            }
        }
        public void SetParameters(ReportParameter parameter) => SetParameters(new[] { parameter });
        /// <summary>
        /// GetParameters here gives back the parameters passed to SetParameters, with one that was
        /// set again moved to the end; the library instead returns ReportParameterInfo objects read
        /// from the report definition.
        /// </summary>
        public IList<ReportParameter> GetParameters() => lstParams.AsReadOnly();
    }

    public class ReportViewer : UserControl
    {
        private readonly Label lblReport = new Label { Name = "lblReport", Dock = DockStyle.Top, Height = 24, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly ListBox lstParameters = new ListBox { Name = "lstParameters", Dock = DockStyle.Top, Height = 90, IntegralHeight = false };
        private readonly TabControl tabData = new TabControl { Name = "tabData", Dock = DockStyle.Fill };

        public ReportViewer()
        {
            Controls.Add(tabData);
            Controls.Add(lstParameters);
            Controls.Add(lblReport);
        }
        public LocalReport LocalReport { get; } = new LocalReport();

        /// <summary>Shows the report's name, its parameters (name = value) and one grid per data source.</summary>
        public void RefreshReport()
        {
            lblReport.Text = LocalReport.ReportPath ?? LocalReport.ReportEmbeddedResource ?? "";
            lstParameters.Items.Clear();
            foreach (ReportParameter p in LocalReport.GetParameters())
                lstParameters.Items.Add(p.Name + " = " + string.Join(", ", p.Values));
            tabData.TabPages.Clear();
            foreach (ReportDataSource ds in LocalReport.DataSources)
            {
                object oData = ds.Value;
                // an enumerable that is not a list is copied, so the grid can bind to it
                if (oData is IEnumerable en && !(oData is IList) && !(oData is IListSource)) oData = en.Cast<object>().ToList();
                DataGridView dgv = new DataGridView
                {
                    Name = "dgv_" + ds.Name, Dock = DockStyle.Fill, ReadOnly = true,
                    AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                    DataSource = new BindingSource { DataSource = oData }
                };
                TabPage tp = new TabPage(ds.Name);
                tp.Controls.Add(dgv);
                tabData.TabPages.Add(tp);
            }
        }
    }
}
