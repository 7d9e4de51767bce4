// Stand-in for the Chromium control of Xilium.CefGlue.WindowsForms: it paints the address it was
// last sent to (StartUrl, then LoadUrl) instead of the page, so a screen shows where it is.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Xilium.CefGlue.WindowsForms
{
    public class CefWebBrowser : Control
    {
        public CefWebBrowser()
        {
            BackColor = Color.White;
            Browser = new CefBrowser(this);
        }

        public string StartUrl
        {
            get { return startUrl; }
            set { startUrl = value; Text = value; Invalidate(); }
        }
        private string startUrl;

        public CefBrowser Browser { get; private set; }

        public event EventHandler<BeforePopupEventArgs> BeforePopup;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix);
        }
    }

    public sealed class BeforePopupEventArgs : EventArgs { }
}
