// Stand-in for DevExpress WinForms splash and wait forms (DevExpress.XtraSplashScreen,
// DevExpress.XtraWaitForm): a wait form is shown without blocking and closed again; the overlay
// over a busy form is not drawn.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraEditors.XtraForm { }
}

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle { }

    public static class SplashScreenManager
    {
        private class OverlayHandle : IOverlaySplashScreenHandle { }

        private static Form waitForm;

        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner)
        {
            return new OverlayHandle();
        }

        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) { }

        public static void ShowForm(Form parentForm, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            CloseForm(false);
            waitForm = (Form)Activator.CreateInstance(formType);
            waitForm.StartPosition = FormStartPosition.CenterScreen;
            waitForm.ShowInTaskbar = false;
            waitForm.Show();
            waitForm.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (waitForm != null)
                waitForm.Close();
            waitForm = null;
        }
    }
}
