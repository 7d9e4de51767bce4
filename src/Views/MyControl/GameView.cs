/*
 * Shows one game inside a user control with three areas: a toolbar of picture-box buttons, a
 * hideable left panel with the account list and a recommendation page, and a main panel that first
 * shows the game's page in a WinForms WebBrowser. Picking a server logs in, either from a link in
 * that page or from the constructor's server id once the control loads. The login runs either in
 * that same WebBrowser or in a CefGlue browser that replaces it, depending on whether the host is
 * listed in AllGlobalData.gameHostWithIE. Popups, links and most buttons are not opened here; they
 * become the OpenGame, OpenNewUrl, OpenSmallGame and BossKeyClicked events for the owner, often
 * after writing game_id, server_id or targetUser into AllGlobalData. Screenshots of the main panel
 * are shrunk when very wide, watermarked and saved as JPEG for the share form.
 */
using GaldeVio.Client.Properties;
using GaldeVio.Client.Common;
using GaldeVio.Client.Common.HttpManager;
using GaldeVio.Client.Views.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace GaldeVio.Client.Views.MyControl
{
    /// <summary>
    /// The owner subscribes to the four events to open games, URLs and the boss key. It calls
    /// Delrelease when the view closes so that the browsers are blanked.
    /// </summary>
    public class GameView : UserControl
    {
        #region 变量定义
        /// <summary>
        /// Stays null until loginGame runs for a host not in gameHostWithIE. Refresh, Delrelease
        /// and the login path check it for null to pick the browser to act on.
        /// </summary>
        private Xilium.CefGlue.WindowsForms.CefWebBrowser browser;
        /// <summary>
        /// Holds the game's page built in GameView_Load. For a CEF game, loginGame disposes it and
        /// sets it to null, so it is used again only when browser is null.
        /// </summary>
        private WebBrowser webbrowser;
        /// <summary>
        /// Holds the recommendation page in the lower part of the left panel.
        /// </summary>
        private WebBrowser browserleft;
        /// <summary>
        /// A new form is created on each full-screen click; the field keeps the latest one.
        /// </summary>
        private FullScreenForm fullScreenForm;
        /// <summary>
        /// Set in GameView_Load to gameBaseUrl plus the host, and read by setCookies to decide
        /// whether to write cookies.
        /// </summary>
        private string url;
        /// <summary>
        /// Starts true, but GameView_Load sets it false and hides the panel. SizeChanged and the
        /// two toggle buttons read it to size and place panel_index.
        /// </summary>
        private bool leftPanelShown = true;
        /// <summary>
        /// Is the current global user when no account name is given. Otherwise it is the first
        /// entry in userlist whose user_name equals the name exactly.
        /// </summary>
        private UserBean curUser;
        /// <summary>
        /// Set true by loginGame and not reset in this class. It enables full screen and turns a
        /// new window with no link text into the pay page.
        /// </summary>
        public bool isGaming;
        /// <summary>
        /// Carries host, game name, account name and server id. An empty server id opens the game
        /// without entering a server.
        /// </summary>
        public delegate void OpenGameEvent(string gHost, string gName, string uName,string sId);
        public delegate void OpenNewUrlEvent(string Url);
        public delegate void OpenSmallGameEvent(string gId, string gName, string Url);
        public delegate void BossKeyClickedEvent(object sender);
        public int Tabcount { get; set; }
        public event OpenGameEvent OpenGameEventHandler;
        public event OpenNewUrlEvent OpenNewUrlEventHandler;
        public event OpenSmallGameEvent OpenSmallGameEventHandler;
        public event BossKeyClickedEvent BossKeyClicked;
        /// <summary>
        /// These four identify the running game. gameid and serverid are copied into AllGlobalData
        /// before any popup is handed on.
        /// </summary>
        private string gameid = "";
        private string serverid = "";
        private string gamehost = "";
        private string gamename = "";
        /// <summary>
        /// A single ToolTip is shared by every hover handler, so each Show replaces the previous
        /// tip.
        /// </summary>
        private ToolTip tip = new ToolTip();
        /// <summary>
        /// True unless the host is in gameHostWithIE. loginGame and the full-screen button use it
        /// to choose between the CEF browser and the WebBrowser.
        /// </summary>
        private bool isCefRunningGame = true;
        #endregion

        #region 构造函数

        /// <summary>
        /// When uName is empty the global current user is chosen. When sId is empty, only the
        /// game's page is shown until a server link in it is clicked.
        /// </summary>
        public GameView(string gHost, string gName, string uName = "", string sId = "")
        {
            // Double buffering with UserPaint and AllPaintingInWmPaint makes GameView_Paint's
            // gradient draw off-screen in one pass, which limits flicker while resizing.
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.UpdateStyles();
            // This must run before UpdateUserList, because that method fills listView_account and
            // imageListLargeIcon, which are created here.
            InitializeComponent();
            this.gamehost = gHost;
            this.gamename = gName;
            this.serverid = sId;
            // The id comes from looking up the host. It feeds the first-pay and gift URLs and
            // AllGlobalData.game_id.
            this.gameid = GameDoAction.getGameByHost(gamehost).game_id;

            if (string.IsNullOrEmpty(uName))
            {
                this.curUser = AllGlobalData.curuser;
            }
            else
            {
                // The comparison is exact and case-sensitive, and the loop stops at the first
                // match.
                foreach (var item in AllGlobalData.userlist)
                {
                    if (uName.Equals(item.user_name))
                    {
                        this.curUser = item;
                        break;
                    }
                }
            }

            // The list shows every account in AllGlobalData.userlist, not only curUser.
            UpdateUserList();
            // For example, a host found in gameHostWithIE gives false, so loginGame keeps the
            // WebBrowser and navigates it instead of creating a CEF browser.
            isCefRunningGame = !AllGlobalData.gameHostWithIE.Contains(gamehost);
            if (!string.IsNullOrEmpty(serverid))
            {
                // The game page's browser is made in GameView_Load, so the server is entered after it.
                this.Load += (sender, e) => loginGame(serverid);
            }
        }

        #endregion

        #region 加载
        //窗体大小变动事件
        private void GameView_SizeChanged(object sender, EventArgs e)
        {

            // The visible-panel case docks panel_index to the bottom at full height, undocks it,
            // and then cuts it to the width minus the left panel and the height minus the toolbar.
            // With the designer's 1300×796 control, a 210-pixel panel and a 28-pixel toolbar, that
            // gives 1090×768. Each branch pauses the UI thread for 50 ms between its two layout
            // steps.
            if (leftPanelShown)
            {
                panel_index.Dock = DockStyle.Bottom;
                panel_index.Height = this.Size.Height;
                System.Threading.Thread.Sleep(50);
                panel_index.Dock = DockStyle.None;
                panel_index.Size = new Size(this.Width - panel_left.Width, this.Height - topToolStrip.Height);

            }
            else
            {
                // With the left panel hidden, panel_index takes the full width below the toolbar,
                // for example 1300×768 at (0, 28).
                panel_index.Dock = DockStyle.None;
                panel_index.Height = this.Size.Height;
                System.Threading.Thread.Sleep(50);
                panel_index.Location = new Point(0, topToolStrip.Height);
                panel_index.Size = new Size(this.Width, this.Height - topToolStrip.Height);
            }
        }

        //界面加载事件      

        private void GameView_Load(object sender, EventArgs e)
        {
            // The hover tooltips and highlight images are wired here rather than in
            // InitializeComponent.
            topTooltripTipsStatusEventBinding();
            // The mute button stays hidden, so it never shows in the toolbar.
            mutePBBtn.Visible = false;
            panel_web_left.Height = 270;
            panel_web_left.Width = 210;

            panel_left.Width = 210;
            panel_left.Height = this.Height - topToolStrip.Height;
            // The panel starts hidden even though the field starts true. Clearing the flag here
            // makes the first smallPBBtn click show the panel.
            leftPanelShown = false;
            panel_left.Hide();

            listView_account.Width = 210;

            //js回调类
            JavaScriptEvent js = new JavaScriptEvent();
            // A single script object serves both browsers, so game links in either page reach the
            // same handlers. Those handlers forward the links with the current user's name.
            js.OpenGameEventHandler += new JavaScriptEvent.OpenGameEvent(Js_OpenGameEventHandler);
            js.OpenSmallGameEventHandler += new JavaScriptEvent.OpenSmallGameEvent(Js_OpenSmallGameEventHandler);

            url = AllGlobalUrl.gameBaseUrl + gamehost;
            webbrowser = new WebBrowser();
            webbrowser.ScriptErrorsSuppressed = true;
            webbrowser.IsWebBrowserContextMenuEnabled = false;
            // Any attempt to open a new window is sent to webBrowser_NewWindow. There it becomes a
            // login, an event or an external browser instead of a popup.
            webbrowser.NewWindow += new System.ComponentModel.CancelEventHandler(webBrowser_NewWindow);
            webbrowser.ObjectForScripting = js;
            webbrowser.Dock = DockStyle.Fill;

            //加载游戏页面
            setCookies();
            // setCookies runs first so that the first request for the game page already carries
            // the user's cookies.
            webbrowser.Navigate(url);
            panel_index.Controls.Add(webbrowser);

            //开始加载下边页面
            browserleft = new WebBrowser();
            // The recommendation page uses the same script object and new-window handler as the
            // game page. A game link here is therefore handled just like one in the game page.
            browserleft.IsWebBrowserContextMenuEnabled = false;
            browserleft.ScrollBarsEnabled = false;
            browserleft.ScriptErrorsSuppressed = true;
            browserleft.ObjectForScripting = js;
            browserleft.NewWindow += new System.ComponentModel.CancelEventHandler(webBrowser_NewWindow);
            browserleft.Navigate(AllGlobalUrl.recommendUrl);
            panel_web_left.Controls.Add(browserleft);
            browserleft.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// 顶部栏Tips Status相关绑定事件
        /// </summary>
        private void topTooltripTipsStatusEventBinding()
        {
            // The two left-panel boxes get only a hover handler. Their images are not swapped, so
            // there is nothing to undo on leave.
            smallPBox.MouseHover += pictureBox_MouseHover;
            closePBox.MouseHover += pictureBox_MouseHover;

            // Each toolbar button gets both hover and leave handlers, so its highlight image is
            // put back when the pointer leaves.
            smallPBBtn.MouseHover += pictureBox_MouseHover;
            refreshPBBtn.MouseHover += pictureBox_MouseHover;
            clearPBBtn.MouseHover += pictureBox_MouseHover;
            fullscreenPBBtn.MouseHover += pictureBox_MouseHover;
            creditsPBBtn.MouseHover += pictureBox_MouseHover;
            firstpayPBBtn.MouseHover += pictureBox_MouseHover;
            getgiftPBBtn.MouseHover += pictureBox_MouseHover;
            screensharePBBtn.MouseHover += pictureBox_MouseHover;
            mutePBBtn.MouseHover += pictureBox_MouseHover;
            voucherPBBtn.MouseHover += pictureBox_MouseHover;
            shortcutPBBtn.MouseHover += pictureBox_MouseHover;
            supportPBBtn.MouseHover += pictureBox_MouseHover;
            bosskeyPBBtn.MouseHover += pictureBox_MouseHover;

            smallPBBtn.MouseLeave += pictureBox_MouseLeave;
            refreshPBBtn.MouseLeave += pictureBox_MouseLeave;
            clearPBBtn.MouseLeave += pictureBox_MouseLeave;
            fullscreenPBBtn.MouseLeave += pictureBox_MouseLeave;
            creditsPBBtn.MouseLeave += pictureBox_MouseLeave;
            firstpayPBBtn.MouseLeave += pictureBox_MouseLeave;
            getgiftPBBtn.MouseLeave += pictureBox_MouseLeave;
            screensharePBBtn.MouseLeave += pictureBox_MouseLeave;
            mutePBBtn.MouseLeave += pictureBox_MouseLeave;
            voucherPBBtn.MouseLeave += pictureBox_MouseLeave;
            shortcutPBBtn.MouseLeave += pictureBox_MouseLeave;
            supportPBBtn.MouseLeave += pictureBox_MouseLeave;
            bosskeyPBBtn.MouseLeave += pictureBox_MouseLeave;
        }

        /// <summary>
        /// 获取标题（用户名|游戏名）
        /// </summary>
        /// <returns></returns>
        public string getTitle()
        {
            // For user "abc" and game "X", the result is "abc|X".
            return curUser.user_name + "|" + gamename;
        }
        #endregion

        #region 销毁释放
        //窗体关闭之后执行的代码        
        public void Delrelease()
        {
            // The CEF browser is only pointed at about:blank; the two WebBrowsers are blanked and
            // then disposed. An exception in any step is logged with the method info and
            // swallowed, which skips the steps after it.
            try
            {
                if (browser != null)
                {
                    browser.Browser.GetMainFrame().LoadUrl("about:blank");
                }
                if (webbrowser != null)
                {
                    webbrowser.Navigate("about:blank");
                    webbrowser.Dispose();
                }
                if (browserleft != null)
                {
                    browserleft.Navigate("about:blank");
                    browserleft.Dispose();
                }
            }
            catch (Exception ex)
            {
                AppBasicTool.SubmitLog(AppBasicTool.GetMethodInfo() + ex.ToString());
            }
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// Rebuilds the list from scratch on every call. imageIndex counts only the accounts that
        /// made it in, so a head image that fails to load drops that account without shifting later
        /// icons. For accounts A, B and C with B failing, the images are [A, C] and the items A→0
        /// and C→1.
        /// </summary>
        public void UpdateUserList()
        {
            // The LargeIcon view makes the list draw its icons from LargeImageList.
            this.listView_account.View = View.LargeIcon;
            // BeginUpdate and EndUpdate keep the list from repainting for each added item.
            listView_account.BeginUpdate();
            this.imageListLargeIcon.Images.Clear();
            this.listView_account.Clear();//还原
            int imageIndex = 0;
            foreach (var item in AllGlobalData.userlist)
            {
                try
                {
                    Image image = UserDoAction.UserHead(item.user_id);
                    imageListLargeIcon.Images.Add(AppBasicTool.TransformImg(image));
                    ListViewItem l = new ListViewItem();
                    l.ImageIndex = imageIndex;//通过与imageList绑定，显示imageList中第i项图标    
                    l.Text = item.user_name;
                    listView_account.Items.Add(l);
                    imageIndex++;
                }
                catch (Exception ex)
                {
                    AppBasicTool.SubmitLog(AppBasicTool.GetMethodInfo() + ex.ToString());
                }
            }
            listView_account.LargeImageList = imageListLargeIcon;
            // This overrides the 70×70 size set in InitializeComponent.
            listView_account.LargeImageList.ImageSize = new Size(50, 50);
            listView_account.EndUpdate();
        }
        #endregion

        #region 事件处理
        private void Js_OpenSmallGameEventHandler(string gId, string gName, string Url)
        {
            OpenSmallGameEventHandler?.Invoke(gId, gName, Url);
        }

        /// <summary>
        /// The script's uName is ignored, so the request always carries the current user's name.
        /// </summary>
        private void Js_OpenGameEventHandler(string gHost, string gName, string uName,string sId)
        {
            OpenGameEventHandler?.Invoke(gHost, gName, curUser.user_name,sId);
        }

        /// <summary>
        /// The cases match the Name strings set in InitializeComponent. A control with any other
        /// name hits the default case and keeps its highlight image.
        /// </summary>
        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            switch (((PictureBox)sender).Name)
            {
                case "smallPBBtn":
                    smallPBBtn.Image = Resources.small_normal;
                    break;
                case "refreshPBBtn":
                    refreshPBBtn.Image = Resources.refresh_normal;
                    break;
                case "clearPBBtn":
                    clearPBBtn.Image = Resources.clear_normal;
                    break;
                case "fullscreenPBBtn":
                    fullscreenPBBtn.Image = Resources.fullscreen_normal;
                    break;
                case "creditsPBBtn":
                    creditsPBBtn.Image = Resources.credits_normal;
                    break;
                case "firstpayPBBtn":
                    firstpayPBBtn.Image = Resources.firstpay_normal;
                    break;
                case "getgiftPBBtn":
                    getgiftPBBtn.Image = Resources.getgift_normal;
                    break;
                case "screensharePBBtn":
                    screensharePBBtn.Image = Resources.screenshare_normal;
                    break;
                case "mutePBBtn":
                    mutePBBtn.Image = Resources.mute_normal;
                    break;
                case "voucherPBBtn":
                    voucherPBBtn.Image = Resources.voucher_normal;
                    break;
                case "shortcutPBBtn":
                    shortcutPBBtn.Image = Resources.shortcut_normal;
                    break;
                case "supportPBBtn":
                    supportPBBtn.Image = Resources.support_normal;
                    break;
                case "bosskeyPBBtn":
                    bosskeyPBBtn.Image = Resources.bosskey_normal;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The left-panel boxes only show a tip. Toolbar buttons swap to their highlight image, and
        /// the four right-anchored ones also show a tip.
        /// </summary>
        private void pictureBox_MouseHover(object sender, EventArgs e)
        {

            switch (((PictureBox)sender).Name)
            {
                case "smallPBox":
                    tip.Show("小号与游戏收藏管理", smallPBox);
                    break;
                case "closePBox":
                    tip.Show("关闭小号列表", closePBox);
                    break;

                case "smallPBBtn":
                    smallPBBtn.Image = Resources.small_highlight;
                    break;
                case "refreshPBBtn":
                    refreshPBBtn.Image = Resources.refresh_highlight;
                    break;
                case "clearPBBtn":
                    clearPBBtn.Image = Resources.clear_highlight;
                    break;
                case "fullscreenPBBtn":
                    fullscreenPBBtn.Image = Resources.fullscreen_highlight;
                    break;
                case "creditsPBBtn":
                    creditsPBBtn.Image = Resources.credits_highlight;
                    break;
                case "firstpayPBBtn":
                    firstpayPBBtn.Image = Resources.firstpay_highlight;
                    break;
                case "getgiftPBBtn":
                    getgiftPBBtn.Image = Resources.getgift_highlight;
                    break;
                case "screensharePBBtn":
                    screensharePBBtn.Image = Resources.screenshare_highlight;
                    break;
                case "mutePBBtn":
                    mutePBBtn.Image = Resources.mute_highlight;
                    break;
                case "voucherPBBtn":
                    voucherPBBtn.Image = Resources.voucher_highlight;
                    tip.Show("充值", voucherPBBtn);
                    break;
                case "shortcutPBBtn":
                    shortcutPBBtn.Image = Resources.shortcut_highlight;
                    tip.Show("添加快捷方式到桌面", shortcutPBBtn);
                    break;
                case "supportPBBtn":
                    supportPBBtn.Image = Resources.support_highlight;
                    tip.Show("客服", supportPBBtn);
                    break;
                case "bosskeyPBBtn":
                    bosskeyPBBtn.Image = Resources.bosskey_highlight;
                    tip.Show("老板键（Alt+Q）", bosskeyPBBtn);
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Every CEF popup is treated as a request for the pay page. The current game and server
        /// ids are stored first so the receiver can read them.
        /// </summary>
        void browser_BeforePopup(object sender, Xilium.CefGlue.WindowsForms.BeforePopupEventArgs e)
        {
            AllGlobalData.game_id = gameid;
            AllGlobalData.server_id = serverid;
            OpenNewUrlEventHandler?.Invoke(AllGlobalUrl.payGameUrl);
        }

        /// <summary>
        /// The link text in StatusText decides what happens to the new window. game_play with a
        /// server id logs in here; download lets the window open; bbs starts the external forum
        /// URL; pay-game raises the pay URL. An empty or "完成" status while gaming also raises the
        /// pay URL. Anything else is checked for a known game host and otherwise raised as a plain
        /// URL. A game_play link without a server id falls through to the host check.
        /// </summary>
        private void webBrowser_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The ids are stored before branching, so whatever is opened next can read the current
            // game and server.
            AllGlobalData.game_id = gameid;
            AllGlobalData.server_id = serverid;

            WebBrowser currentBrowser = (WebBrowser)sender;
            if (currentBrowser.StatusText.Contains("game_play"))
            {
                // This local shadows the field. loginGame writes the new id into the field.
                string serverid = StringTool.getServerid(currentBrowser.StatusText);
                if (!string.IsNullOrEmpty(serverid))
                {
                    loginGame(serverid);
                    e.Cancel = true;
                    return;
                }
            }
            else if (currentBrowser.StatusText.Contains("download"))
            {
                // This is the only branch that leaves Cancel false and lets the new window open.
                e.Cancel = false;
                return;
            }
            else if (currentBrowser.StatusText.Contains("bbs"))
            {
                System.Diagnostics.Process.Start(AllGlobalUrl.bbsUrl);
                e.Cancel = true;
                return;
            }
            else if (currentBrowser.StatusText.Contains("pay-game"))
            {
                OpenNewUrlEventHandler?.Invoke(AllGlobalUrl.payGameUrl);
                e.Cancel = true;
                return;
            }
            else if (currentBrowser.StatusText.Equals("") || currentBrowser.StatusText.Equals("完成"))
            {
                // When not gaming, the empty status falls through to the host lookup below.
                if (isGaming)
                {
                    OpenNewUrlEventHandler(AllGlobalUrl.payGameUrl);
                    e.Cancel = true;
                    return;
                }
            }

            // For a known game host, that game is opened for the current user with no server. An
            // unknown or empty host falls through to the plain-URL event.
            string host = StringTool.getHost(currentBrowser.StatusText);
            if (host != "")
            {
                GameBean gamebean = GameDoAction.getGameByHost(host);
                if (gamebean != null)
                {
                    OpenGameEventHandler?.Invoke(host, gamebean.game_name, curUser.user_name, "");
                    e.Cancel = true;
                    return;
                }
            }
            // targetUser is set so that the receiver of the URL knows which account it is for.
            AllGlobalData.targetUser = curUser;
            OpenNewUrlEventHandler?.Invoke(currentBrowser.StatusText);
            e.Cancel = true;
        }

        //设置cookie
        private void setCookies()
        {
            // Cookies are written only when the game URL contains mainUrl. They go to the root of
            // that URL through the WinINet cookie store that WebBrowser reads; the CEF browser
            // does not use this store.
            if (url.Contains(AllGlobalUrl.mainUrl))
            {
                string rootUrl = StringTool.GetRootUrl(url);
                NativeMethods.InternetSetCookie(rootUrl, "user_id", curUser.user_id);
                NativeMethods.InternetSetCookie(rootUrl, "user_name", curUser.user_name);
                NativeMethods.InternetSetCookie(rootUrl, "user_nick", curUser.user_nick);
                NativeMethods.InternetSetCookie(rootUrl, "user_email", curUser.user_email);
                NativeMethods.InternetSetCookie(rootUrl, "user_token", curUser.user_token);
            }
        }

        /// <summary>
        /// 退出全屏显示返回主界面事件响应处理函数
        /// </summary>
        private void BackView()
        {
            // Runs when the full-screen form raises BackViewEvent. It re-adds AllGlobalData.Webs
            // to panel_index.
            panel_index.Controls.Add(AllGlobalData.Webs);
        }

        //登陆游戏
        private void loginGame(string serverid)
        {
            // The id is stored first so that later popups and the gift URL use the server just
            // entered.
            this.serverid = serverid;
            // This query string is appended to playUrl. For server 12 and user id 7, it starts
            // "&server_id=12&user_id=7&user_name=".
            string loginUrl = "&server_id=" + serverid + "&user_id=" + curUser.user_id + "&user_name=" + curUser.user_name + "&user_token=" + curUser.user_token + "&user_email=" + curUser.user_email;
            isGaming = true;
            // For hosts in gameHostWithIE, the existing WebBrowser is reused and only navigated.
            if (!isCefRunningGame)
            {
                webbrowser.Navigate(AllGlobalUrl.playUrl + loginUrl);
                return;
            }

            // On the CEF path the WebBrowser is torn down. From then on browser is non-null, and
            // refresh and Delrelease act on it.
            if (webbrowser != null)
            {
                webbrowser.Navigate("");
                webbrowser.Dispose();
                webbrowser = null;
                panel_index.Controls.Remove(webbrowser);
            }
            //创建CEF游戏容器入口
            if (browser == null)
            {
                // The first login builds the CEF browser with the login URL as its start page.
                // Later logins, for example to another server, reuse it through LoadUrl.
                browser = new Xilium.CefGlue.WindowsForms.CefWebBrowser();
                // CEF popups are routed to browser_BeforePopup, which turns them into pay-page
                // requests.
                browser.BeforePopup += new EventHandler<Xilium.CefGlue.WindowsForms.BeforePopupEventArgs>(browser_BeforePopup);
                browser.StartUrl = AllGlobalUrl.playUrl + loginUrl;
                browser.Dock = DockStyle.Fill;//自适应宽度
                panel_index.Controls.Add(browser);
            }else{
                //刷新页面(修改因清理数据栏导致的无法刷新PM页面)
                browser.Browser.GetMainFrame().LoadUrl(AllGlobalUrl.playUrl + loginUrl);
            }
        }

        /// <summary>
        /// 截图保存
        /// </summary>
        /// <param name="imagePath"></param>
        /// <param name="folderName"></param>
        /// <param name="fileName"></param>
        private void saveGameScreenShot(out string imagePath, string folderName = "", string fileName = "")
        {
            //尝试获取服务器上水印图片
            Image waterImage = HttpTool.getImage("http://img.gamebox.example/attachment/images/PCBox/WaterMark/mark_logo.png");
            //服务器无法获取时加载本地水印
            if (waterImage == null)
            {
                waterImage = Resources.markImage;
            }
            // CopyFromScreen copies whatever is on screen over panel_index, so any window covering
            // it is captured too. The bitmap is the panel's size, for example 1088×765.
            Bitmap bmpGameArea = new Bitmap(panel_index.Width, panel_index.Height);
            Graphics g = Graphics.FromImage(bmpGameArea);
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.CopyFromScreen(panel_index.PointToScreen(Point.Empty), Point.Empty, panel_index.Size);
            g.Dispose();

            // Only captures at least 2560 wide are scaled. ZoomImage fits them into a 2560×1440
            // canvas.
            if (bmpGameArea.Width >= 2560)
            {
                bmpGameArea = ZoomImage(bmpGameArea, 1440, 2560);
            }

            // The watermark is copied into a new Bitmap for drawing, and the source image is
            // disposed once that copy exists.
            using (Bitmap waterMark = new Bitmap(waterImage))
                bmpGameArea = AddWaterMark(bmpGameArea, waterMark);
            waterImage.Dispose();
            if (string.IsNullOrEmpty(fileName))
            {
                // Without a name, the file is stamped with the time down to ten-thousandths of a
                // second.
                fileName = "screen_" + DateTime.Now.ToString("yyyyMMddHHmmss_ffff");
            }
            //获取截图保存路径
            imagePath = fileName + ".jpg";
            //如果文件夹不为空则将图片存入该目录
            if (!string.IsNullOrEmpty(folderName))
            {
                // The folder is created if it is missing. A relative folder such as "Screenshots"
                // resolves against the process's current directory.
                if (!Directory.Exists(folderName))
                    Directory.CreateDirectory(folderName);
                imagePath = Path.Combine(folderName, fileName + ".jpg");
            }
            // The image is always saved as JPEG, and the out parameter already holds the path that
            // is written.
            bmpGameArea.Save(imagePath, System.Drawing.Imaging.ImageFormat.Jpeg);
            bmpGameArea.Dispose();
        }
        /// <summary>
        /// 截图水印
        /// </summary>
        /// <param name="srcImage"></param>
        /// <param name="waterMark"></param>
        /// <returns></returns>
        private Bitmap AddWaterMark(Bitmap srcImage, Bitmap waterMark)
        {
            // If panel_index is at least 1200 tall, the watermark keeps its own height; otherwise
            // it is one sixth of the image height. The width keeps the watermark's aspect ratio.
            // For a 1088×765 capture and a 300×100 mark: height 127, width 381, margin 63, and the
            // top-left corner lands at (644, 575).
            int wmHeight = (panel_index.Height / 6) >= 200 ? waterMark.Height : (srcImage.Height / 6);
            int wmWeith = wmHeight * waterMark.Width / waterMark.Height;
            //水印间距
            int wmDistance = srcImage.Height / 12;
            int startX = srcImage.Width - wmWeith - wmDistance;
            int startY = srcImage.Height - wmHeight - wmDistance;

            var imgattr = new ImageAttributes();
            ColorMatrix icm =new ColorMatrix();
            // The identity matrix with Matrix33 at 0.5 halves every pixel's alpha.
            icm.Matrix33 = 0.5f;
            imgattr.SetColorMatrix(icm);

            Graphics g = Graphics.FromImage(srcImage);
            // The mark is drawn onto srcImage itself, and that same bitmap is returned rather than
            // a copy.
            g.DrawImage(
                waterMark,
                new Rectangle(startX, startY, wmWeith, wmHeight),
                0,
                0,
                waterMark.Width,
                waterMark.Height,
                 GraphicsUnit.Pixel,
                 imgattr
            );
            g.Dispose();
            imgattr.Dispose();
            //水印设置默认是50%透明度效果

            return srcImage;
        }

        /// <summary>
        /// 根据给定的高度与宽度缩放图片
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="destHeight"></param>
        /// <param name="destWidth"></param>
        /// <returns></returns>
        private Bitmap ZoomImage(Bitmap bitmap, int destHeight, int destWidth)
        {
            // Fits the image inside destWidth×destHeight, keeping its aspect ratio, and centers it
            // on a transparent canvas of exactly that size. The input is disposed when this
            // succeeds, and returned unchanged if any step throws.
            try
            {
                int width = 0, height = 0;
                //按比例缩放             
                int sourWidth = bitmap.Width;
                int sourHeight = bitmap.Height;
                if (sourHeight > destHeight || sourWidth > destWidth)
                {
                    // Cross-multiplying compares the two aspect ratios without floating point. For
                    // 3000×1200 into 2560×1440: 3000×1440 > 1200×2560, so the width becomes 2560
                    // and the height 1024, drawn at y = 208.
                    if ((sourWidth * destHeight) > (sourHeight * destWidth))
                    {
                        width = destWidth;
                        height = (destWidth * sourHeight) / sourWidth;
                    }
                    else
                    {
                        height = destHeight;
                        width = (sourWidth * destHeight) / sourHeight;
                    }
                }
                else
                {
                    // Images that already fit are not enlarged, but they are still centered on the
                    // full-size canvas.
                    width = sourWidth;
                    height = sourHeight;
                }

                Bitmap destBitmap = new Bitmap(destWidth, destHeight);
                Graphics g = Graphics.FromImage(destBitmap);
                g.Clear(Color.Transparent);
                g.CompositingQuality = CompositingQuality.HighQuality;

                g.SmoothingMode = SmoothingMode.HighQuality;

                g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                g.DrawImage(bitmap, new Rectangle((destWidth - width) / 2, (destHeight - height) / 2, width, height), 0, 0, bitmap.Width, bitmap.Height, GraphicsUnit.Pixel);
                g.Dispose();

                bitmap.Dispose();
                return destBitmap;
            }
            catch
            {
                return bitmap;
            }
        }
        #endregion

        #region 组件事件处理

        private void GameView_Paint(object sender, PaintEventArgs e)
        {
            // A horizontal white gradient is painted behind the toolbar from x = 60, going from
            // alpha 210 to 120. The bell-shaped blend has its focus at the right end.
            Rectangle Rect = new Rectangle(60, 0, Width - 60, this.topToolStrip.Height);
            using (LinearGradientBrush gradientBrush = new LinearGradientBrush(Rect, Color.FromArgb(210, 255, 255, 255), Color.FromArgb(120, 255, 255, 255), LinearGradientMode.Horizontal))
            {
                gradientBrush.SetSigmaBellShape(1.0f);
                e.Graphics.FillRectangle(gradientBrush, Rect);
            }
        }

        //左侧栏，用户列表点击响应事件处理函数
        private void listView_account_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks count. The first selected account's name is raised with this game
            // and an empty server id.
            if (e.Button == MouseButtons.Left)
            {
                foreach (ListViewItem li in listView_account.Items)
                {
                    if (li.Selected)
                    {

                        OpenGameEventHandler?.Invoke(gamehost, gamename, li.Text,"");

                        break;
                    }
                }
            }
        }

        //左侧栏，小号列表按钮corss

        private void smallPBox_Click(object sender, EventArgs e)
        {
            //小号管理

            SmallForm smallForm = new SmallForm();
            // Game-open requests from the account form pass through Js_OpenGameEventHandler, so
            // they carry the current user's name. UpdateSmallEvent rebuilds this view's account
            // list.
            smallForm.OpenGameEventHandler += new SmallForm.OpenGameEvent(Js_OpenGameEventHandler);
            smallForm.UpdateSmallEventHandler += new SmallForm.UpdateSmallEvent(UpdateUserList);
            smallForm.ShowDialog();
        }

        //左侧栏，小号列表关闭按钮

        private void closePBox_Click(object sender, EventArgs e)
        {

            // Does the same as the hide branch of smallPBBtn_Click.
            leftPanelShown = false;
            this.panel_index.Size = new Size(this.Size.Width, this.Size.Height - topToolStrip.Height);
            this.panel_index.Location = new Point(0, topToolStrip.Height);
            this.panel_left.Hide();

        }

        //上方工具栏，小号列表按钮   
        private void smallPBBtn_Click(object sender, EventArgs e)
        {

            // Toggles the left panel. With a 1300-wide control, showing it places panel_index 1090
            // wide at x = 210, and hiding it gives the full 1300 at x = 0.
            if (leftPanelShown)
            {

                leftPanelShown = false;
                this.panel_index.Size = new Size(this.Size.Width, this.Size.Height - topToolStrip.Height);
                this.panel_index.Location = new Point(0, topToolStrip.Height);
                this.panel_left.Hide();

            }
            else
            {

                leftPanelShown = true;
                this.panel_index.Size = new Size(this.Size.Width - panel_left.Width, this.Size.Height - topToolStrip.Height);
                this.panel_index.Location = new Point(panel_left.Width, topToolStrip.Height);
                this.panel_left.Show();
            }
        }

        //上方工具栏，刷新页面按钮
        private void refreshPBBtn_Click(object sender, EventArgs e)
        {
            // Reloads the CEF browser when one exists. Otherwise the cookies are written again
            // before the WebBrowser refreshes, so the page is reloaded with the current user's
            // values.
            if (browser != null)
            {
                browser.Browser.Reload();
            }
            else
            {
                setCookies();
                webbrowser.Refresh();
            }
        }

        //上方工具栏，全屏按钮
        private void fullscreenPBBtn_Click(object sender, EventArgs e)
        {
            // Adding the active browser to the new form's controls removes it from panel_index.
            // BackView later puts AllGlobalData.Webs back.
            if (isGaming)
            {
                fullScreenForm = new FullScreenForm();
                fullScreenForm.BackViewEvent += new FullScreenForm.BackViewEventHandler(BackView);
                if (isCefRunningGame)
                {
                    fullScreenForm.Controls.Add(browser);
                }
                else
                {
                    fullScreenForm.Controls.Add(webbrowser);
                }
                fullScreenForm.Show();
            }
            else
            {
                MessageBox.Show("非游戏模式下不允许全屏");
            }
        }

        //上方工具栏，清理按钮
        private void clearPBBtn_Click(object sender, EventArgs e)
        {
            CleanForm cleanForm = new CleanForm();
            cleanForm.ShowDialog();



        }

        //上方工具栏，积分商城按钮
        private void creditsPBBtn_Click(object sender, EventArgs e)
        {
            OpenNewUrlEventHandler?.Invoke(AllGlobalUrl.creditsUrl);
        }

        //上方工具栏，首充狂翻倍按钮
        private void firstpayPBBtn_Click(object sender, EventArgs e)
        {
            OpenNewUrlEventHandler?.Invoke(AllGlobalUrl.firstpayUrl + this.gameid);
        }

        //上方工具栏，免费领礼包
        private void getgiftPBBtn_Click(object sender, EventArgs e)
        {
            // The gift form opens without blocking, 200 pixels to the right of panel_index's
            // top-left corner in screen coordinates.
            GiftForm giftForm = new GiftForm("http://www.gamebox.example/PCBox/index.php" + "?type=web&action=gifts&user_id=" + curUser.user_id + "&user_token=" + curUser.user_token + "&game_id=" + this.gameid + "&server_id=" + this.serverid);
            giftForm.StartPosition = FormStartPosition.Manual;
            Point point = this.PointToScreen(this.panel_index.Location);
            giftForm.Location = new Point(point.X + 200, point.Y);
            giftForm.Show();
        }

        //上方工具栏，截图分享按钮
        private void screensharePBBtn_Click(object sender, EventArgs e)
        {
            // The screenshot goes into the "Screenshots" folder, and the path actually written is
            // passed to ShareForm.
            string imgPath = string.Empty;
            //保存并存储当前游戏截图
            saveGameScreenShot(out imgPath, "Screenshots");
            ShareForm shareForm = new ShareForm(curUser, imgPath);
            shareForm.ShowDialog();
        }

        //上方工具栏，静音按钮
        private void mutePBBtn_Click(object sender, EventArgs e)
        {

        }

        //上方工具栏，充值按钮
        private void voucherPBBtn_Click(object sender, EventArgs e)
        {
            OpenNewUrlEventHandler?.Invoke(AllGlobalUrl.payGameUrl);
        }

        //上方工具栏，添加快捷方式到桌班
        private void shortcutPBBtn_Click(object sender, EventArgs e)
        {
            // Writes a .url Internet-shortcut file named after the game, pointing at the game's
            // page. An existing file with that name is overwritten, and CreateDirectory does
            // nothing if the desktop folder already exists.
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            Directory.CreateDirectory(desktop);
            File.WriteAllText(Path.Combine(desktop, gamename + ".url"), "[InternetShortcut]\r\nURL=" + AllGlobalUrl.gameBaseUrl + gamehost + "\r\n");
        }

        //上方工具栏，客服按钮
        private void supportPBBtn_Click(object sender, EventArgs e)
        {
            OpenNewUrlEventHandler?.Invoke(AllGlobalUrl.serviceUrl);
        }

        //上方工具栏，老板键按钮
        private void bosskeyPBBtn_Click(object sender, EventArgs e)
        {
            // The clicked control is passed on to the owner's handler.
            BossKeyClicked?.Invoke(sender);
        }
        #endregion

        #region 组件设计器生成的代码

        private IContainer components;
        private Panel panel2;
        private Label label1;
        private Panel panel_web_left;
        private Panel panel_left;
        private Panel panel_index;
        private ListView listView_account;
        private ImageList imageListLargeIcon;
        private PictureBox closePBox;
        private PictureBox smallPBox;
        private Panel topToolStrip;
        private PictureBox fullscreenPBBtn;
        private PictureBox refreshPBBtn;
        private PictureBox smallPBBtn;
        private PictureBox bosskeyPBBtn;
        private PictureBox voucherPBBtn;
        private PictureBox shortcutPBBtn;
        private PictureBox supportPBBtn;
        private PictureBox creditsPBBtn;
        private PictureBox mutePBBtn;
        private PictureBox clearPBBtn;
        private PictureBox getgiftPBBtn;
        private PictureBox firstpayPBBtn;
        private PictureBox screensharePBBtn;

        /// <summary>
        /// The components container holds imageListLargeIcon, so disposing it also releases the
        /// icon list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// These positions match the 1300×796 design size. GameView_Load, SizeChanged and the
        /// toggle handlers later recompute the sizes of panel_index and panel_left.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panel2 = new Panel();
            this.closePBox = new PictureBox();
            this.smallPBox = new PictureBox();
            this.label1 = new Label();
            this.panel_web_left = new Panel();
            this.panel_left = new Panel();
            this.listView_account = new ListView();
            this.topToolStrip = new Panel();
            this.screensharePBBtn = new PictureBox();
            this.getgiftPBBtn = new PictureBox();
            this.firstpayPBBtn = new PictureBox();
            this.creditsPBBtn = new PictureBox();
            this.mutePBBtn = new PictureBox();
            this.clearPBBtn = new PictureBox();
            this.voucherPBBtn = new PictureBox();
            this.shortcutPBBtn = new PictureBox();
            this.supportPBBtn = new PictureBox();
            this.bosskeyPBBtn = new PictureBox();
            this.fullscreenPBBtn = new PictureBox();
            this.refreshPBBtn = new PictureBox();
            this.smallPBBtn = new PictureBox();
            this.panel_index = new Panel();
            this.imageListLargeIcon = new ImageList(this.components);
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.closePBox)).BeginInit();
            ((ISupportInitialize)(this.smallPBox)).BeginInit();
            this.panel_left.SuspendLayout();
            this.topToolStrip.SuspendLayout();
            ((ISupportInitialize)(this.screensharePBBtn)).BeginInit();
            ((ISupportInitialize)(this.getgiftPBBtn)).BeginInit();
            ((ISupportInitialize)(this.firstpayPBBtn)).BeginInit();
            ((ISupportInitialize)(this.creditsPBBtn)).BeginInit();
            ((ISupportInitialize)(this.mutePBBtn)).BeginInit();
            ((ISupportInitialize)(this.clearPBBtn)).BeginInit();
            ((ISupportInitialize)(this.voucherPBBtn)).BeginInit();
            ((ISupportInitialize)(this.shortcutPBBtn)).BeginInit();
            ((ISupportInitialize)(this.supportPBBtn)).BeginInit();
            ((ISupportInitialize)(this.bosskeyPBBtn)).BeginInit();
            ((ISupportInitialize)(this.fullscreenPBBtn)).BeginInit();
            ((ISupportInitialize)(this.refreshPBBtn)).BeginInit();
            ((ISupportInitialize)(this.smallPBBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.WhiteSmoke;
            this.panel2.Controls.Add(this.closePBox);
            this.panel2.Controls.Add(this.smallPBox);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(210, 40);
            this.panel2.TabIndex = 9;
            // 
            // closePBox
            // 
            this.closePBox.Image = Resources.close;
            this.closePBox.Location = new Point(181, 8);
            this.closePBox.Name = "closePBox";
            this.closePBox.Size = new Size(26, 24);
            this.closePBox.TabIndex = 7;
            this.closePBox.TabStop = false;
            this.closePBox.Click += new EventHandler(this.closePBox_Click);
            // 
            // smallPBox
            // 
            this.smallPBox.Image = Resources.acmane;
            this.smallPBox.Location = new Point(150, 10);
            this.smallPBox.Name = "smallPBox";
            this.smallPBox.Size = new Size(26, 24);
            this.smallPBox.TabIndex = 7;
            this.smallPBox.TabStop = false;
            this.smallPBox.Click += new EventHandler(this.smallPBox_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("微软雅黑", 10F);
            this.label1.ForeColor = Color.DeepSkyBlue;
            this.label1.Location = new Point(3, 14);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 20);
            this.label1.TabIndex = 6;
            this.label1.Text = "小号列表";
            // 
            // panel_web_left
            // 
            this.panel_web_left.BackColor = SystemColors.GrayText;
            this.panel_web_left.Dock = DockStyle.Bottom;
            this.panel_web_left.Location = new Point(0, 496);
            this.panel_web_left.Name = "panel_web_left";
            this.panel_web_left.Size = new Size(210, 269);
            this.panel_web_left.TabIndex = 16;
            // 
            // panel_left
            // 
            this.panel_left.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel_left.BackColor = Color.Transparent;
            this.panel_left.Controls.Add(this.listView_account);
            this.panel_left.Controls.Add(this.panel2);
            this.panel_left.Controls.Add(this.panel_web_left);
            this.panel_left.Cursor = Cursors.Default;
            this.panel_left.Location = new Point(0, 28);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new Size(210, 765);
            this.panel_left.TabIndex = 1;
            // 
            // listView_account
            // 
            this.listView_account.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.listView_account.BackColor = Color.Snow;
            this.listView_account.BorderStyle = BorderStyle.None;
            this.listView_account.Location = new Point(0, 40);
            this.listView_account.Name = "listView_account";
            this.listView_account.Size = new Size(210, 457);
            this.listView_account.TabIndex = 17;
            this.listView_account.UseCompatibleStateImageBehavior = false;
            this.listView_account.MouseClick += new MouseEventHandler(this.listView_account_MouseClick);
            // 
            // topToolStrip
            // 
            this.topToolStrip.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.topToolStrip.BackColor = Color.Transparent;
            this.topToolStrip.Controls.Add(this.screensharePBBtn);
            this.topToolStrip.Controls.Add(this.getgiftPBBtn);
            this.topToolStrip.Controls.Add(this.firstpayPBBtn);
            this.topToolStrip.Controls.Add(this.creditsPBBtn);
            this.topToolStrip.Controls.Add(this.mutePBBtn);
            this.topToolStrip.Controls.Add(this.clearPBBtn);
            this.topToolStrip.Controls.Add(this.voucherPBBtn);
            this.topToolStrip.Controls.Add(this.shortcutPBBtn);
            this.topToolStrip.Controls.Add(this.supportPBBtn);
            this.topToolStrip.Controls.Add(this.bosskeyPBBtn);
            this.topToolStrip.Controls.Add(this.fullscreenPBBtn);
            this.topToolStrip.Controls.Add(this.refreshPBBtn);
            this.topToolStrip.Controls.Add(this.smallPBBtn);
            this.topToolStrip.Location = new Point(0, 0);
            this.topToolStrip.Name = "topToolStrip";
            this.topToolStrip.Size = new Size(1298, 28);
            this.topToolStrip.TabIndex = 0;
            // 
            // screensharePBBtn
            // 
            this.screensharePBBtn.Cursor = Cursors.Hand;
            this.screensharePBBtn.Image = Resources.screenshare_normal;
            this.screensharePBBtn.Location = new Point(553, 3);
            this.screensharePBBtn.Name = "screensharePBBtn";
            this.screensharePBBtn.Size = new Size(77, 22);
            this.screensharePBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.screensharePBBtn.TabIndex = 1;
            this.screensharePBBtn.TabStop = false;
            this.screensharePBBtn.Click += new EventHandler(this.screensharePBBtn_Click);
            // 
            // getgiftPBBtn
            // 
            this.getgiftPBBtn.Cursor = Cursors.Hand;
            this.getgiftPBBtn.Image = Resources.getgift_normal;
            this.getgiftPBBtn.Location = new Point(470, 3);
            this.getgiftPBBtn.Name = "getgiftPBBtn";
            this.getgiftPBBtn.Size = new Size(77, 22);
            this.getgiftPBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.getgiftPBBtn.TabIndex = 1;
            this.getgiftPBBtn.TabStop = false;
            this.getgiftPBBtn.Click += new EventHandler(this.getgiftPBBtn_Click);
            // 
            // firstpayPBBtn
            // 
            this.firstpayPBBtn.Cursor = Cursors.Hand;
            this.firstpayPBBtn.Image = Resources.firstpay_normal;
            this.firstpayPBBtn.Location = new Point(387, 3);
            this.firstpayPBBtn.Name = "firstpayPBBtn";
            this.firstpayPBBtn.Size = new Size(77, 22);
            this.firstpayPBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.firstpayPBBtn.TabIndex = 1;
            this.firstpayPBBtn.TabStop = false;
            this.firstpayPBBtn.Click += new EventHandler(this.firstpayPBBtn_Click);
            // 
            // creditsPBBtn
            // 
            this.creditsPBBtn.Cursor = Cursors.Hand;
            this.creditsPBBtn.Image = Resources.credits_normal;
            this.creditsPBBtn.Location = new Point(304, 3);
            this.creditsPBBtn.Name = "creditsPBBtn";
            this.creditsPBBtn.Size = new Size(77, 22);
            this.creditsPBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.creditsPBBtn.TabIndex = 1;
            this.creditsPBBtn.TabStop = false;
            this.creditsPBBtn.Click += new EventHandler(this.creditsPBBtn_Click);
            // 
            // mutePBBtn
            // 
            this.mutePBBtn.Cursor = Cursors.Hand;
            this.mutePBBtn.Image = Resources.mute_normal;
            this.mutePBBtn.Location = new Point(636, 3);
            this.mutePBBtn.Name = "mutePBBtn";
            this.mutePBBtn.Size = new Size(51, 22);
            this.mutePBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.mutePBBtn.TabIndex = 1;
            this.mutePBBtn.TabStop = false;
            this.mutePBBtn.Click += new EventHandler(this.mutePBBtn_Click);
            // 
            // clearPBBtn
            // 
            this.clearPBBtn.Cursor = Cursors.Hand;
            this.clearPBBtn.Image = Resources.clear_normal;
            this.clearPBBtn.Location = new Point(190, 3);
            this.clearPBBtn.Name = "clearPBBtn";
            this.clearPBBtn.Size = new Size(51, 22);
            this.clearPBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.clearPBBtn.TabIndex = 1;
            this.clearPBBtn.TabStop = false;
            this.clearPBBtn.Click += new EventHandler(this.clearPBBtn_Click);
            // 
            // voucherPBBtn
            // 
            this.voucherPBBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.voucherPBBtn.Cursor = Cursors.Hand;
            this.voucherPBBtn.Image = Resources.voucher_normal;
            this.voucherPBBtn.Location = new Point(1177, 3);
            this.voucherPBBtn.Name = "voucherPBBtn";
            this.voucherPBBtn.Size = new Size(22, 22);
            this.voucherPBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.voucherPBBtn.TabIndex = 1;
            this.voucherPBBtn.TabStop = false;
            this.voucherPBBtn.Click += new EventHandler(this.voucherPBBtn_Click);
            // 
            // shortcutPBBtn
            // 
            this.shortcutPBBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.shortcutPBBtn.Cursor = Cursors.Hand;
            this.shortcutPBBtn.Image = Resources.shortcut_normal;
            this.shortcutPBBtn.Location = new Point(1207, 3);
            this.shortcutPBBtn.Name = "shortcutPBBtn";
            this.shortcutPBBtn.Size = new Size(22, 22);
            this.shortcutPBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.shortcutPBBtn.TabIndex = 1;
            this.shortcutPBBtn.TabStop = false;
            this.shortcutPBBtn.Click += new EventHandler(this.shortcutPBBtn_Click);
            // 
            // supportPBBtn
            // 
            this.supportPBBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.supportPBBtn.Cursor = Cursors.Hand;
            this.supportPBBtn.Image = Resources.support_normal;
            this.supportPBBtn.Location = new Point(1237, 3);
            this.supportPBBtn.Name = "supportPBBtn";
            this.supportPBBtn.Size = new Size(22, 22);
            this.supportPBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.supportPBBtn.TabIndex = 1;
            this.supportPBBtn.TabStop = false;
            this.supportPBBtn.Click += new EventHandler(this.supportPBBtn_Click);
            // 
            // bosskeyPBBtn
            // 
            this.bosskeyPBBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bosskeyPBBtn.Cursor = Cursors.Hand;
            this.bosskeyPBBtn.Image = Resources.bosskey_normal;
            this.bosskeyPBBtn.Location = new Point(1267, 3);
            this.bosskeyPBBtn.Name = "bosskeyPBBtn";
            this.bosskeyPBBtn.Size = new Size(22, 22);
            this.bosskeyPBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.bosskeyPBBtn.TabIndex = 1;
            this.bosskeyPBBtn.TabStop = false;
            this.bosskeyPBBtn.Click += new EventHandler(this.bosskeyPBBtn_Click);
            // 
            // fullscreenPBBtn
            // 
            this.fullscreenPBBtn.Cursor = Cursors.Hand;
            this.fullscreenPBBtn.Image = Resources.fullscreen_normal;
            this.fullscreenPBBtn.Location = new Point(247, 3);
            this.fullscreenPBBtn.Name = "fullscreenPBBtn";
            this.fullscreenPBBtn.Size = new Size(51, 22);
            this.fullscreenPBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.fullscreenPBBtn.TabIndex = 0;
            this.fullscreenPBBtn.TabStop = false;
            this.fullscreenPBBtn.Click += new EventHandler(this.fullscreenPBBtn_Click);
            // 
            // refreshPBBtn
            // 
            this.refreshPBBtn.Cursor = Cursors.Hand;
            this.refreshPBBtn.Image = Resources.refresh_normal;
            this.refreshPBBtn.Location = new Point(133, 3);
            this.refreshPBBtn.Name = "refreshPBBtn";
            this.refreshPBBtn.Size = new Size(51, 22);
            this.refreshPBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.refreshPBBtn.TabIndex = 0;
            this.refreshPBBtn.TabStop = false;
            this.refreshPBBtn.Click += new EventHandler(this.refreshPBBtn_Click);
            // 
            // smallPBBtn
            // 
            this.smallPBBtn.Cursor = Cursors.Hand;
            this.smallPBBtn.Image = Resources.small_normal;
            this.smallPBBtn.Location = new Point(76, 3);
            this.smallPBBtn.Name = "smallPBBtn";
            this.smallPBBtn.Size = new Size(51, 22);
            this.smallPBBtn.SizeMode = PictureBoxSizeMode.Zoom;
            this.smallPBBtn.TabIndex = 0;
            this.smallPBBtn.TabStop = false;
            this.smallPBBtn.Click += new EventHandler(this.smallPBBtn_Click);
            // 
            // panel_index
            // 
            this.panel_index.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_index.BackColor = SystemColors.ActiveCaption;
            this.panel_index.Location = new Point(210, 28);
            this.panel_index.Margin = new Padding(0);
            this.panel_index.Name = "panel_index";
            this.panel_index.Size = new Size(1088, 765);
            this.panel_index.TabIndex = 3;
            // 
            // imageListLargeIcon
            // 
            this.imageListLargeIcon.ColorDepth = ColorDepth.Depth24Bit;
            this.imageListLargeIcon.ImageSize = new Size(70, 70);
            this.imageListLargeIcon.TransparentColor = Color.Transparent;
            // 
            // GameView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.topToolStrip);
            this.Controls.Add(this.panel_index);
            this.Controls.Add(this.panel_left);
            this.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Name = "GameView";
            this.Size = new Size(1300, 796);
            this.Load += new EventHandler(this.GameView_Load);
            this.SizeChanged += new EventHandler(this.GameView_SizeChanged);
            this.Paint += new PaintEventHandler(this.GameView_Paint);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((ISupportInitialize)(this.closePBox)).EndInit();
            ((ISupportInitialize)(this.smallPBox)).EndInit();
            this.panel_left.ResumeLayout(false);
            this.topToolStrip.ResumeLayout(false);
            ((ISupportInitialize)(this.screensharePBBtn)).EndInit();
            ((ISupportInitialize)(this.getgiftPBBtn)).EndInit();
            ((ISupportInitialize)(this.firstpayPBBtn)).EndInit();
            ((ISupportInitialize)(this.creditsPBBtn)).EndInit();
            ((ISupportInitialize)(this.mutePBBtn)).EndInit();
            ((ISupportInitialize)(this.clearPBBtn)).EndInit();
            ((ISupportInitialize)(this.voucherPBBtn)).EndInit();
            ((ISupportInitialize)(this.shortcutPBBtn)).EndInit();
            ((ISupportInitialize)(this.supportPBBtn)).EndInit();
            ((ISupportInitialize)(this.bosskeyPBBtn)).EndInit();
            ((ISupportInitialize)(this.fullscreenPBBtn)).EndInit();
            ((ISupportInitialize)(this.refreshPBBtn)).EndInit();
            ((ISupportInitialize)(this.smallPBBtn)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
