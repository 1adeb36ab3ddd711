using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;

namespace WELTETOR.GUI
{
    /// <summary>
    /// The preview window that the print buttons open with a report whose document is built.
    /// </summary>
    public class Docshow : DevExpress.XtraEditors.XtraForm
    {
        public Docshow(XtraReport report)
        {
            Text = report.DisplayName;
            ClientSize = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new DocumentViewer { Dock = DockStyle.Fill, DocumentSource = report });
        }
    }
}
