// Stand-in for the DevExpress report engine (DevExpress.XtraReports): a report is a layout file
// (plain XML, see below), a data table and named parameters. CreateDocument turns them into text:
// header lines, column captions, one line of cells per data row, footer lines. Nothing is drawn
// that the data source and the parameters do not hold.
//
// Layout file:
//   <Report Title="window title">
//     <Parameter Name="P_Date" />                       declares a parameter (Parameters["P_Date"])
//     <Header>Date: {P_Date:dd/MM/yyyy}</Header>       a line above the table; {Name[:format]} is a parameter's value
//     <Column Field="price" Caption="Price" Format="N2" />  a table column bound to a data column by name
//     <Footer>{P_footer_title}</Footer>                a line below the table
//   </Report>
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        /// <summary>
        /// The parameter of that name, or null when the layout does not declare it.
        /// </summary>
        public Parameter this[string name]
        {
            get { return this.FirstOrDefault(p => p.Name == name); }
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport
    {
        private readonly List<string> headerTemplates = new List<string>();
        private readonly List<string> footerTemplates = new List<string>();
        private readonly List<string[]> columns = new List<string[]>();

        // The document that CreateDocument built, read by the preview.
        internal List<string> header, footer;
        internal string[] captions;
        internal List<string[]> rows;

        public string DisplayName { get; set; }
        public object DataSource { get; set; }
        /// <summary>
        /// Kept; the stand-in never asks the user for parameter values.
        /// </summary>
        public bool RequestParameters { get; set; } = true;
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        /// <summary>
        /// Reads a layout file; throws when it is missing or not a layout.
        /// </summary>
        public static XtraReport FromFile(string path, bool loadState)
        {
            var xml = new XmlDocument();
            // Through a FileStream, so that Mono's MONO_IOMAP maps the backslashes of the path.
            using (var stream = File.OpenRead(path))
                xml.Load(stream);
            XmlElement root = xml.DocumentElement;
            if (root.Name != "Report")
                throw new FormatException(path + " is not a report layout.");
            var report = new XtraReport { DisplayName = root.GetAttribute("Title") };
            foreach (XmlElement e in root.ChildNodes.OfType<XmlElement>())
            {
                if (e.Name == "Parameter")
                    report.Parameters.Add(new Parameter { Name = e.GetAttribute("Name") });
                else if (e.Name == "Header")
                    report.headerTemplates.Add(e.InnerText);
                else if (e.Name == "Footer")
                    report.footerTemplates.Add(e.InnerText);
                else if (e.Name == "Column")
                    report.columns.Add(new[] { e.GetAttribute("Field"), e.GetAttribute("Caption"), e.GetAttribute("Format") });
            }
            return report;
        }

        /// <summary>
        /// Builds the document from the layout, the parameters' values and the rows of the
        /// DataSource (a DataTable); a column the table lacks stays empty.
        /// </summary>
        public void CreateDocument(bool buildForInstantPreview)
        {
            header = headerTemplates.Select(Fill).Where(line => line.Trim().Length > 0).ToList();
            footer = footerTemplates.Select(Fill).Where(line => line.Trim().Length > 0).ToList();
            captions = columns.Select(c => c[1]).ToArray();
            rows = new List<string[]>();
            var table = DataSource as DataTable;
            if (table == null)
                return;
            foreach (DataRow row in table.Rows)
                rows.Add(columns.Select(c => table.Columns.Contains(c[0]) ? Text(row[c[0]], c[2]) : "").ToArray());
        }

        private string Fill(string template)
        {
            return Regex.Replace(template, @"\{(\w+)(?::([^}]*))?\}",
                m => Text(Parameters[m.Groups[1].Value]?.Value, m.Groups[2].Value));
        }

        private static string Text(object value, string format)
        {
            var formattable = value as IFormattable;
            if (formattable != null && !string.IsNullOrEmpty(format))
                return formattable.ToString(format, CultureInfo.CurrentCulture);
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }
}
