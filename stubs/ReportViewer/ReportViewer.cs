// Stand-in for Microsoft ReportViewer (Microsoft.Reporting.WinForms), which is not served here.
// A plain viewer: RefreshReport reads the embedded report definition (.rdlc), takes the data
// source its table names, and shows that source's rows in a grid with the report's fields as
// columns. It draws no report layout. A report that isn't embedded shows an error, as the real
// viewer does.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public string Name { get; set; }

        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();

        public ReportDataSourceCollection DataSources { get { return dataSources; } }

        public string ReportEmbeddedResource { get; set; }
    }

    public class ReportViewer : Control
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly DataGridView grid = new DataGridView();
        private readonly Label message = new Label();

        public ReportViewer()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.Visible = false;
            message.Dock = DockStyle.Fill;
            Controls.Add(grid);
            Controls.Add(message);
        }

        public LocalReport LocalReport { get { return localReport; } }

        /// <summary>
        /// Runs to the end on the calling thread; the real RefreshReport processes the report in
        /// the background.
        /// </summary>
        public void RefreshReport()
        {
            grid.Columns.Clear();
            grid.Rows.Clear();
            Stream definition = FindResource(localReport.ReportEmbeddedResource);
            if (definition == null)
            {
                Show("An error occurred during local report processing.\nThe report definition for report '"
                    + localReport.ReportEmbeddedResource + "' has not been specified.");
                return;
            }
            XDocument report;
            using (definition)
                report = XDocument.Load(definition);
            XNamespace ns = report.Root.Name.Namespace;
            // Only the first DataSetName in the definition is used, so a report with several data
            // sets shows one; the real viewer renders each data region from its own source.
            XElement table = report.Descendants(ns + "DataSetName").FirstOrDefault();
            string dataSetName = table != null ? table.Value : (string)report.Descendants(ns + "DataSet").First().Attribute("Name");
            XElement dataSet = report.Descendants(ns + "DataSet").First(d => (string)d.Attribute("Name") == dataSetName);
            string[] fields = dataSet.Descendants(ns + "DataField").Select(f => f.Value).ToArray();
            ReportDataSource source = localReport.DataSources.FirstOrDefault(s => s.Name == dataSetName);
            if (source == null)
            {
                Show("A data source instance has not been supplied for the data source '" + dataSetName + "'.");
                return;
            }

            foreach (string field in fields)
                grid.Columns.Add(field, field);
            foreach (object item in Items(source.Value))
                grid.Rows.Add(fields.Select(f => Field(item, f)).ToArray());
            message.Text = "";
            message.Visible = false;
            grid.Visible = true;
        }

        private void Show(string error)
        {
            message.Text = error;
            message.Visible = true;
            grid.Visible = false;
        }

        private static Stream FindResource(string name)
        {
            if (String.IsNullOrEmpty(name))
                return null;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.IsDynamic)
                    continue;
                if (assembly.GetManifestResourceNames().Contains(name))
                    return assembly.GetManifestResourceStream(name);
            }
            return null;
        }

        private static IEnumerable Items(object value)
        {
            if (value is DataTable)
                return ((DataTable)value).DefaultView;
            if (value is IListSource)
                return ((IListSource)value).GetList();
            return value as IEnumerable ?? new object[0];
        }

        private static object Field(object item, string field)
        {
            if (item is DataRowView)
            {
                DataRowView row = (DataRowView)item;
                return row.Row.Table.Columns.Contains(field) ? row[field] : null;
            }
            PropertyDescriptor property = TypeDescriptor.GetProperties(item).Find(field, true);
            return property == null ? null : property.GetValue(item);
        }
    }
}
