/*
 * Borderless maximised window that holds one added control and, on exit, hands it back via
 * AllGlobalData.Webs and BackViewEvent before closing.
 */
using System;
using System.Windows.Forms;
using GaldeVio.Client.Common;

namespace GaldeVio.Client.Views.Forms
{
    public partial class FullScreenForm : Form
    {
        public delegate void BackViewEventHandler();
        public event BackViewEventHandler BackViewEvent;

        private Control gameBrowser;

        public FullScreenForm()
        {
            InitializeComponent();
        }

        //游戏浏览器放入后，退出按钮保持在最前
        private void FullScreenForm_ControlAdded(object sender, ControlEventArgs e)
        {
            // The designer adds exitBtn itself, so only other controls count as the browser.
            if (e.Control != exitBtn)
            {
                gameBrowser = e.Control;
                exitBtn.BringToFront();
            }
        }

        //退出全屏，把游戏浏览器交回游戏界面
        private void exitBtn_Click(object sender, EventArgs e)
        {
            // Set before the event fires, so handlers find it.
            AllGlobalData.Webs = gameBrowser;
            BackViewEvent?.Invoke();
            this.Close();
        }
    }
}
