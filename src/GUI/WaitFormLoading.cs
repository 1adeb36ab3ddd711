using System.Drawing;
using System.Windows.Forms;

namespace WELTETOR.GUI
{
    /// <summary>
    /// Shown by SplashScreenManager while a screen loads its data.
    /// </summary>
    public class WaitFormLoading : DevExpress.XtraWaitForm.WaitForm
    {
        public WaitFormLoading()
        {
            FormBorderStyle = FormBorderStyle.None;
            ClientSize = new Size(220, 60);
            Controls.Add(new Label { Text = "Loading ...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
