// Stand-in for the DevExpress print preview (DevExpress.XtraPrinting.Preview): a DocumentViewer
// shows a report's document as it is, header lines above a read-only table of its rows and footer
// lines below, and prints the same lines through the Windows Forms print dialog.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>
    /// Its child controls are named "header" and "footer" (labels) and "rows" (a DataGridView of
    /// the cells as text).
    /// </summary>
    public class DocumentViewer : UserControl
    {
        private XtraReport report;

        public XtraReport DocumentSource
        {
            get { return report; }
            set { report = value; Display(value); }
        }

        private void Display(XtraReport document)
        {
            if (document.rows == null)
                document.CreateDocument(false);
            Controls.Clear();
            var grid = new DataGridView
            {
                Name = "rows", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, BackgroundColor = SystemColors.Window,
            };
            foreach (string caption in document.captions)
                grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = caption, SortMode = DataGridViewColumnSortMode.NotSortable });
            foreach (string[] cells in document.rows)
                grid.Rows.Add(cells);
            var print = new Button { Text = "Print", AutoSize = true };
            print.Click += (s, e) => Print();
            // Added fill first, then the edges, so that the docking leaves the table the rest.
            Controls.Add(grid);
            Controls.Add(new Label { Name = "footer", Dock = DockStyle.Bottom, AutoSize = true, Padding = new Padding(8), Text = string.Join("\n", document.footer) });
            Controls.Add(new Label { Name = "header", Dock = DockStyle.Top, AutoSize = true, Padding = new Padding(8), Text = string.Join("\n", document.header) });
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.Add(print);
            Controls.Add(bar);
        }

        /// <summary>
        /// Prints the header lines, the captions, the rows (the page's width shared by the
        /// columns) and the footer lines, as many lines to a page as fit.
        /// </summary>
        private void Print()
        {
            var lines = new List<string[]>();
            lines.AddRange(report.header.Select(line => new[] { line }));
            lines.Add(report.captions);
            lines.AddRange(report.rows);
            lines.AddRange(report.footer.Select(line => new[] { line }));
            int next = 0;
            using (var document = new PrintDocument { DocumentName = report.DisplayName })
            using (var dialog = new PrintDialog { Document = document, UseEXDialog = true })
            {
                document.BeginPrint += (s, e) => next = 0;
                document.PrintPage += (s, e) =>
                {
                    Rectangle page = e.MarginBounds;
                    float y = page.Top, height = Font.GetHeight(e.Graphics);
                    while (next < lines.Count && (y == page.Top || y + height <= page.Bottom))
                    {
                        string[] cells = lines[next++];
                        float width = (float)page.Width / cells.Length;
                        for (int i = 0; i < cells.Length; i++)
                            e.Graphics.DrawString(cells[i], Font, Brushes.Black, new RectangleF(page.Left + i * width, y, width, height));
                        y += height;
                    }
                    e.HasMorePages = next < lines.Count;
                };
                try
                {
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        document.Print();
                }
                catch (InvalidPrinterException e)
                {
                    MessageBox.Show(this, e.Message, report.DisplayName);
                }
            }
        }
    }
}
