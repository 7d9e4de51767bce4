// Stand-in for the Chromium engine of Xilium.CefGlue: a browser is the control that shows it, and
// a frame sends that control to a new address.
using System.Windows.Forms;

namespace Xilium.CefGlue
{
    public sealed class CefBrowser
    {
        private readonly CefFrame mainFrame;

        internal CefBrowser(Control view)
        {
            mainFrame = new CefFrame(view);
        }

        public CefFrame GetMainFrame()
        {
            return mainFrame;
        }

        public void Reload()
        {
            mainFrame.View.Invalidate();
        }
    }

    public sealed class CefFrame
    {
        internal CefFrame(Control view)
        {
            View = view;
        }

        internal Control View { get; private set; }

        public void LoadUrl(string url)
        {
            View.Text = url;
            View.Invalidate();
        }
    }
}
