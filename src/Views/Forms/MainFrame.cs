/*
 * Main window: loads settings from the program directory, then opens pages as tabs. SmallForm
 * opens as a modal dialog on the first show when AllGlobalData.curuser is null and on the button;
 * its events open game tabs and refresh every game tab's account list. GameView tabs can in turn
 * open more games, plain web pages and small games, and minimise the window with the boss key.
 * Double-clicking closes the selected tab, releasing a GameView first.
 */
using System;
using System.Windows.Forms;
using GaldeVio.Client.Common;
using GaldeVio.Client.Views.MyControl;
using Xilium.CefGlue.WindowsForms;

namespace GaldeVio.Client.Views.Forms
{
    public partial class MainFrame : Form
    {
        public MainFrame()
        {
            InitializeComponent();
            // 程序目录（带结尾分隔符），配置、日志与缓存都放在这里
            AllGlobalData.AppPath = AppDomain.CurrentDomain.BaseDirectory;
            // initSetting runs before readSetting, both against AppPath, so AppPath must be set
            // first.
            AllGlobalData.setting.initSetting(AllGlobalData.AppPath);
            AllGlobalData.setting.readSetting(AllGlobalData.AppPath);
        }

        private void MainFrame_Shown(object sender, EventArgs e)
        {
            // 还没有小号时先打开小号管理
            if (AllGlobalData.curuser == null)
            {
                // Reuses the button handler so the first show behaves like a click.
                smallBtn_Click(sender, e);
            }
        }

        //小号与游戏按钮
        private void smallBtn_Click(object sender, EventArgs e)
        {
            SmallForm smallForm = new SmallForm();
            smallForm.OpenGameEventHandler += new SmallForm.OpenGameEvent(OpenGame);
            smallForm.UpdateSmallEventHandler += new SmallForm.UpdateSmallEvent(UpdateSmall);
            // A fresh dialog per click, with its handlers wired before ShowDialog blocks.
            smallForm.ShowDialog(this);
        }

        //打开游戏标签页
        private void OpenGame(string gHost, string gName, string uName, string sId)
        {
            GameView gameView = new GameView(gHost, gName, uName, sId);
            // Game views can open further tabs through these events, all routed back into this
            // form.
            gameView.OpenGameEventHandler += new GameView.OpenGameEvent(OpenGame);
            gameView.OpenNewUrlEventHandler += new GameView.OpenNewUrlEvent(OpenNewUrl);
            gameView.OpenSmallGameEventHandler += new GameView.OpenSmallGameEvent(OpenSmallGame);
            gameView.BossKeyClicked += new GameView.BossKeyClickedEvent(BossKey);
            AddTab(gameView.getTitle(), gameView);
        }

        //打开网页标签页
        private void OpenNewUrl(string url)
        {
            AddTab(url, new CefWebBrowser { StartUrl = url });
        }

        //打开小游戏标签页
        private void OpenSmallGame(string gId, string gName, string url)
        {
            AddTab(gName, new CefWebBrowser { StartUrl = url });
        }

        private void AddTab(string title, Control content)
        {
            // 先选中标签页再放入内容，游戏界面在可见时加载，之后的尺寸变化才按收起的小号栏布局
            TabPage page = new TabPage(title);
            tabControl.TabPages.Add(page);
            tabControl.SelectedTab = page;
            content.Dock = DockStyle.Fill;
            page.Controls.Add(content);
        }

        //小号变动后刷新每个游戏的小号列表
        private void UpdateSmall()
        {
            // Only the first control of a tab is checked, which AddTab makes the content; web tabs
            // give null and are skipped.
            foreach (TabPage page in tabControl.TabPages)
            {
                (page.Controls[0] as GameView)?.UpdateUserList();
            }
        }

        //老板键，最小化主窗口
        private void BossKey(object sender)
        {
            WindowState = FormWindowState.Minimized;
        }

        //双击标签关闭
        private void tabControl_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TabPage page = tabControl.SelectedTab;
            if (page == null)
            {
                return;
            }
            (page.Controls[0] as GameView)?.Delrelease();
            tabControl.TabPages.Remove(page);
            page.Dispose();
        }
    }
}
