// Stand-in for DevExpress WinForms file dialogs (DevExpress.XtraEditors.XtraOpenFileDialog,
// XtraFolderBrowserDialog): components around the Windows Forms dialogs. The dialog outlives the
// component's Dispose, so a screen that disposes it in a using block can show it again.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraOpenFileDialog : Component
    {
        private readonly OpenFileDialog dialog = new OpenFileDialog();

        public XtraOpenFileDialog(IContainer container) { container.Add(this); }

        public string FileName
        {
            get { return dialog.FileName; }
            set { dialog.FileName = value; }
        }
    }

    public class XtraFolderBrowserDialog : Component
    {
        private readonly FolderBrowserDialog dialog = new FolderBrowserDialog();

        public XtraFolderBrowserDialog(IContainer container) { container.Add(this); }

        public string SelectedPath
        {
            get { return dialog.SelectedPath; }
        }

        public DialogResult ShowDialog()
        {
            return dialog.ShowDialog();
        }
    }
}
