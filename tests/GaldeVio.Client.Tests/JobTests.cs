/*
 * Drives MainFrame and the forms it opens the way a user would, one test per job, and checks the
 * windows, tabs, files and shared AllGlobalData state that result. SetUp gives each test a fresh
 * temporary current directory and an empty account list, and TearDown disposes every open form, so
 * tests share no accounts, cookies or windows. The helpers run in a set order:
 * ShowFrameWithAccounts logs accounts in through SmallForm before it builds the frame. StartGame
 * and OpenGame then pick a game in the SmallForm that the frame opens, and EnterServer or
 * NewWindow pass addresses to the game page's new-window handling.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using GaldeVio.Client.Common;
using GaldeVio.Client.Views.Forms;
using GaldeVio.Client.Views.MyControl;
using NUnit.Framework;
using Xilium.CefGlue.WindowsForms;

namespace GaldeVio.Client.Tests
{
    /// <summary>
    /// One test a job of JOBS.md, through MainFrame and the forms it opens, against the gamebox
    /// stand-in that test.sh starts. Cookies and screenshots land in a temporary working folder.
    /// </summary>
    [TestFixture]
    public class JobTests
    {
        /// <summary>
        /// Set by ShowFrameWithAccounts or by a test; Tabs and StartGame read it, so it must be
        /// built before they run.
        /// </summary>
        private MainFrame frame;
        /// <summary>
        /// Per-test temporary folder that is also the current directory, so relative files such as
        /// cookies.txt are read from it.
        /// </summary>
        private string work;

        [SetUp]
        public void SetUp()
        {
            work = Path.Combine(Path.GetTempPath(), "galdevio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            Environment.CurrentDirectory = work;
            // AllGlobalData is static and outlives a single test, so accounts left by an earlier
            // test are cleared here.
            AllGlobalData.userlist.Clear();
            AllGlobalData.curuser = null;
        }

        [TearDown]
        public void TearDown()
        {
            // Copied to an array first because disposing a form takes it out of
            // Application.OpenForms while the collection is being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
        }

        // ---- helpers: the program's own windows, as a user goes through them ----

        private static void AddAccount(SmallForm small, string name, string password)
        {
            Ui.Find<TextBox>(small, "userNameTextBox").Text = name;
            Ui.Find<TextBox>(small, "passwordTextBox").Text = password;
            Ui.Click(small, "addUserBtn");
        }

        private void ShowFrameWithAccounts(params string[] names)
        {
            // The SmallForm is used only to log in; the accounts stay in AllGlobalData.userlist
            // after it is disposed, and MainFrame is built from that state afterwards. Each
            // password is the name followed by 123, for example alice/alice123.
            using (SmallForm small = new SmallForm())
            {
                foreach (string name in names)
                {
                    AddAccount(small, name, name + "123");
                }
            }
            frame = new MainFrame();
            frame.Show();
            // Processes queued window messages after Show, so work that showing the frame triggers
            // has run before the test goes on.
            Application.DoEvents();
        }

        private TabControl Tabs
        {
            get { return Ui.Find<TabControl>(frame, "tabControl"); }
        }

        /// <summary>小号与游戏 → pick the game → 开始游戏; returns the message shown instead, if any.</summary>
        private string StartGame(string gameName)
        {
            // Stays null when no message box appears.
            string message = null;
            Ui.Modal(() => Ui.Click(frame, "smallBtn"), small =>
            {
                ListBox games = Ui.Find<ListBox>(small, "gameListBox");
                // IndexOf gives -1 for an unknown name, and SmallForm's start button then returns
                // without opening anything.
                games.SelectedIndex = games.Items.IndexOf(gameName);
                message = Ui.Modal(() => Ui.Click(small, "startGameBtn"));
                small.Close();
            });
            Application.DoEvents();
            return message;
        }

        private GameView OpenGame(string gameName)
        {
            Assert.IsNull(StartGame(gameName));
            // The new game tab is selected and holds its GameView as the first control.
            return (GameView)Tabs.SelectedTab.Controls[0];
        }

        private string[] Cookies()
        {
            // A missing file reads as no cookies, so a test can compare contents without catching
            // an exception.
            return File.Exists("cookies.txt") ? File.ReadAllLines("cookies.txt") : new string[0];
        }

        private string SelectedAddress()
        {
            // Reads back the address that the selected tab's browser control was given.
            return ((CefWebBrowser)Tabs.SelectedTab.Controls[0]).StartUrl;
        }

        private static void EnterServer(GameView game, string serverId)
        {
            WebBrowser page = Ui.Get<WebBrowser>(game, "webbrowser");
            // The play address with a server id, for example playUrl + "&server_id=3", is what
            // enters a server.
            NewWindow(page, AllGlobalUrl.playUrl + "&server_id=" + serverId);
        }

        private static CancelEventArgs NewWindow(WebBrowser page, string statusText)
        {
            Ui.Set(page, "status", statusText);
            // Returned so the caller can check whether the handler set Cancel.
            CancelEventArgs e = new CancelEventArgs();
            Ui.Call(page, "OnNewWindow", e);
            return e;
        }

        // ---- 1-18 ----

        [Test]
        public void Start_CreatesAndReadsTheConfigBesideTheExe()
        {
            // The config is deleted so the frame has to create it, and bossKey is set to unset so
            // that reading 0 back proves the newly written defaults were loaded.
            string config = AppDomain.CurrentDomain.BaseDirectory + "GaldeVioClient.config";
            File.Delete(config);
            AllGlobalData.setting.bossKey = "unset";

            frame = new MainFrame();

            Assert.AreEqual(AppDomain.CurrentDomain.BaseDirectory, AllGlobalData.AppPath);
            XmlDocument doc = new XmlDocument();
            doc.Load(config);
            CollectionAssert.AreEqual(
                new[] { "downloadPath", "enableBoss", "autoStart", "closeToTask", "bossKey", "currentSkin" },
                doc.DocumentElement.ChildNodes.Cast<XmlElement>().Select(key => key.GetAttribute("Name")));
            Assert.IsTrue(doc.DocumentElement.ChildNodes.Cast<XmlElement>().All(key => key.GetAttribute("Value") == "0"));
            Assert.AreEqual("0", AllGlobalData.setting.bossKey);

            // A Chromium child launch ends with its exit code and opens nothing (no network warning).
            ProcessStartInfo renderer = new ProcessStartInfo("mono", "GaldeVio.Client.exe --type=renderer")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
            };
            // CefRuntime.ExecuteProcess returns 0 for any argument that starts with --type=, so
            // the child should exit at once with code 0. It is killed after 20 seconds so that a
            // hang fails the test instead of leaving a process behind.
            using (Process child = Process.Start(renderer))
            {
                bool ended = child.WaitForExit(20000);
                if (!ended) child.Kill();
                Assert.IsTrue(ended);
                Assert.AreEqual(0, child.ExitCode);
            }
        }

        [Test]
        public void Accounts_LogInOnceThenDeleteMovesTheCurrentUser()
        {
            int updates = 0;
            SmallForm small = new SmallForm();
            small.UpdateSmallEventHandler += () => updates++;

            // Each of the three adds (alice, alice again, bob) passes login and fires the update
            // event, so updates reaches 3. The duplicate alice is not listed twice, and alice,
            // added first, stays current.
            AddAccount(small, "alice", "alice123");
            AddAccount(small, "alice", "alice123");
            AddAccount(small, "bob", "bob123");
            Assert.AreEqual(new[] { "alice", "bob" }, AllGlobalData.userlist.Select(u => u.user_name));
            Assert.AreEqual("alice", AllGlobalData.curuser.user_name);
            Assert.AreEqual(3, updates);

            // A failed login shows the error, fires no update and adds nothing.
            string message = Ui.Modal(() => AddAccount(small, "carol", "wrong"));
            Assert.AreEqual("登录失败，请检查账号和密码", message);
            Assert.AreEqual(2, AllGlobalData.userlist.Count);

            Ui.Find<ListBox>(small, "userListBox").SelectedIndex = 0;
            // Deleting alice, the current account, makes bob current. The rebuilt list then
            // selects bob at index 0, so the second click deletes him without a new selection and
            // leaves no current account, for 5 updates in all.
            Ui.Click(small, "delUserBtn");
            Assert.AreEqual(new[] { "bob" }, AllGlobalData.userlist.Select(u => u.user_name));
            Assert.AreEqual("bob", AllGlobalData.curuser.user_name);
            Ui.Click(small, "delUserBtn");
            Assert.IsNull(AllGlobalData.curuser);
            Assert.AreEqual(5, updates);
        }

        [Test]
        public void OpenGame_TabWithGamePageCookiesAndIeChoice()
        {
            frame = new MainFrame();
            string message = null;
            // With no accounts yet, showing the frame is expected to bring up a SmallForm, where
            // starting a game shows the no-account message and opens no tab.
            Ui.Modal(() => { frame.Show(); Application.DoEvents(); }, small =>
            {
                message = Ui.Modal(() => Ui.Click(small, "startGameBtn"));
                small.Close();
            });
            Assert.AreEqual("请先添加小号", message);
            Assert.AreEqual(0, Tabs.TabCount);

            // A second MainFrame, built after alice logs in, takes the place of the first in
            // frame; the first stays open until TearDown.
            ShowFrameWithAccounts("alice");
            GameView game = OpenGame("wuxia");

            Assert.AreEqual("alice|wuxia", Tabs.SelectedTab.Text);
            Assert.AreEqual(AllGlobalUrl.gameBaseUrl + "wuxia.gamebox.example", Ui.Get<string>(game, "url"));
            Assert.AreSame(Ui.Find<Panel>(game, "panel_web_left"), Ui.Get<WebBrowser>(game, "browserleft").Parent);
            // wuxia is the host held in AllGlobalData.gameHostWithIE (see RuleTests), and its view
            // is expected not to run the game in CEF, while sanguo's view does.
            Assert.IsFalse(Ui.Get<bool>(game, "isCefRunningGame"));
            // The five cookies are written for the site root in the order id, name, nick, email,
            // token; the token comes from the login, so it is read rather than fixed.
            string token = AllGlobalData.curuser.user_token;
            CollectionAssert.AreEqual(new[]
            {
                "http://www.gamebox.example\tuser_id=1001", "http://www.gamebox.example\tuser_name=alice",
                "http://www.gamebox.example\tuser_nick=Alice", "http://www.gamebox.example\tuser_email=alice@gamebox.example",
                "http://www.gamebox.example\tuser_token=" + token,
            }, Cookies());
            Assert.IsTrue(Ui.Get<bool>(OpenGame("sanguo"), "isCefRunningGame"));
        }

        [Test]
        public void AccountList_ToggleCloseAndOpenTheGameForAnotherAccount()
        {
            ShowFrameWithAccounts("alice", "bob");
            GameView game = OpenGame("sanguo");
            Panel left = Ui.Find<Panel>(game, "panel_left");

            // The account panel is opened, closed and then opened again before its list is used.
            Ui.Click(game, "smallPBBtn");
            Assert.IsTrue(left.Visible);
            Ui.Click(game, "closePBox");
            Assert.IsFalse(left.Visible);
            Ui.Click(game, "smallPBBtn");

            ListView accounts = Ui.Find<ListView>(game, "listView_account");
            Assert.AreEqual(new[] { "alice", "bob" }, accounts.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.AreEqual(2, accounts.LargeImageList.Images.Count);
            accounts.Items[1].Selected = true;
            // A left click with bob's item selected opens sanguo for bob in a second tab instead
            // of changing the current tab.
            Ui.Call(accounts, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.AreEqual("bob|sanguo", Tabs.SelectedTab.Text);
            Assert.AreEqual(2, Tabs.TabCount);
        }

        [Test]
        public void Refresh_SetsTheCookiesAgain()
        {
            ShowFrameWithAccounts("alice");
            GameView game = OpenGame("wuxia");
            // Deleted so that the five lines read back can only come from the refresh.
            File.Delete("cookies.txt");

            Ui.Click(game, "refreshPBBtn");

            Assert.AreEqual(5, Cookies().Length);
        }

        [Test]
        public void Fullscreen_RefusedBeforeAServerThenMovesTheGameBrowserAndBack()
        {
            ShowFrameWithAccounts("alice");
            GameView game = OpenGame("sanguo");
            // Before a server is entered the page is not in game mode, so fullscreen is refused
            // with a message.
            Assert.AreEqual("非游戏模式下不允许全屏", Ui.Modal(() => Ui.Click(game, "fullscreenPBBtn")));

            EnterServer(game, "3");
            CefWebBrowser browser = Ui.Get<CefWebBrowser>(game, "browser");
            Ui.Click(game, "fullscreenPBBtn");
            FullScreenForm full = Ui.Get<FullScreenForm>(game, "fullScreenForm");
            // Fullscreen moves the same CEF browser control into FullScreenForm; exiting puts it
            // back under panel_index and leaves the form hidden.
            Assert.AreSame(full, browser.Parent);

            Ui.Click(full, "exitBtn");
            Assert.AreSame(Ui.Find<Panel>(game, "panel_index"), browser.Parent);
            Assert.IsFalse(full.Visible);
        }

        [Test]
        public void Clean_CountsCleansAndRecountsTheCacheFolders()
        {
            ShowFrameWithAccounts("alice");
            GameView game = OpenGame("sanguo");
            // Redirected so the cleaner counts the cache and Screenshots folders inside the
            // temporary folder.
            AllGlobalData.AppPath = work + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Path.Combine(work, "cache", "sub"));
            File.WriteAllBytes(Path.Combine(work, "cache", "sub", "a.bin"), new byte[2048]);
            Directory.CreateDirectory(Path.Combine(work, "Screenshots"));
            File.WriteAllBytes(Path.Combine(work, "Screenshots", "s.jpg"), new byte[1024]);

            Ui.Modal(() => Ui.Click(game, "clearPBBtn"), clean =>
            {
                // 2048 bytes shows as 2.00 KB and 1024 bytes as 1.00 KB.
                Assert.AreEqual("2.00 KB", Ui.Find<Label>(clean, "gameCacheSizeLabel").Text);
                Assert.AreEqual("1.00 KB", Ui.Find<Label>(clean, "screenCacheSizeLabel").Text);
                Ui.Find<CheckBox>(clean, "screenCacheCheckBox").Checked = true;
                Ui.Find<CheckBox>(clean, "IECacheCheckBox").Checked = true;
                // Checking two boxes gives three selected types, so one type is already selected
                // when the form opens.
                Assert.AreEqual("已选择3项清理类型", Ui.Find<Label>(clean, "selectedCountLabel").Text);
                Ui.Get<ToolStripMenuItem>(clean, "cookiesToolStripMenuItem").PerformClick();
                // The cookies file written when the game opened is still present before cleaning.
                Assert.IsNotEmpty(Cookies());

                Ui.Click(clean, "pictureBox1");
                Assert.IsFalse(File.Exists("cookies.txt"));
                Assert.IsTrue(Ui.Find<Panel>(clean, "cleanCompletePanel").Visible);
                // The cleaned size is 2048 + 1024 bytes = 3.00 KB; the cache folder is emptied but
                // kept, and the Screenshots folder also remains.
                Assert.AreEqual("3.00 KB", Ui.Find<Label>(clean, "cleanedSizeLabel").Text);
                Assert.AreEqual("0.00 Byte", Ui.Find<Label>(clean, "uncleanSizeLabel").Text);
                Assert.IsEmpty(Directory.GetFileSystemEntries(Path.Combine(work, "cache")));
                Assert.IsTrue(Directory.Exists(Path.Combine(work, "Screenshots")));

                File.WriteAllBytes(Path.Combine(work, "cache", "b.bin"), new byte[512]);
                // Clicking the remaining-size label recounts the sizes: a new 512-byte file shows
                // as 512.00 Byte, and the cleaning panel is shown again.
                Ui.Click(clean, "uncleanSizeLabel");
                Assert.AreEqual("512.00 Byte", Ui.Find<Label>(clean, "gameCacheSizeLabel").Text);
                Assert.IsTrue(Ui.Find<Panel>(clean, "cleanDoingPanel").Visible);
                clean.Close();
            });
        }

        [Test]
        public void ToolbarPages_OpenTabsAtTheirAddresses()
        {
            ShowFrameWithAccounts("alice");
            GameView game = OpenGame("sanguo");
            // 11 is the game_id that the gift address in the next test carries for sanguo.
            var pages = new[]
            {
                new[] { "creditsPBBtn", AllGlobalUrl.creditsUrl },
                new[] { "firstpayPBBtn", AllGlobalUrl.firstpayUrl + "11" },
                new[] { "voucherPBBtn", AllGlobalUrl.payGameUrl },
                new[] { "supportPBBtn", AllGlobalUrl.serviceUrl },
            };
            foreach (string[] page in pages)
            {
                Ui.Click(game, page[0]);
                Assert.AreEqual(page[1], SelectedAddress(), page[0]);
            }
            Assert.AreEqual(5, Tabs.TabCount);
        }

        [Test]
        public void Gift_OpensBesideTheGamePanelWithTheUsersParameters()
        {
            ShowFrameWithAccounts("alice");
            GameView game = OpenGame("sanguo");
            // Server 4 is entered so that the gift address carries server_id=4.
            EnterServer(game, "4");

            Ui.Click(game, "getgiftPBBtn");

            GiftForm gift = Application.OpenForms.OfType<GiftForm>().Single();
            Assert.AreEqual("http://www.gamebox.example/PCBox/index.php?type=web&action=gifts&user_id=1001&user_token="
                + AllGlobalData.curuser.user_token + "&game_id=11&server_id=4", Ui.Find<CefWebBrowser>(gift, "giftBrowser").StartUrl);
            Point panel = game.PointToScreen(Ui.Find<Panel>(game, "panel_index").Location);
            // The gift window sits 200 pixels to the right of the game panel's top-left corner on
            // screen.
            Assert.AreEqual(new Point(panel.X + 200, panel.Y), gift.Location);
        }

        [Test]
        public void Screenshot_SavedInScreenshotsThenSharedAndCopied()
        {
            ShowFrameWithAccounts("alice");
            GameView game = OpenGame("sanguo");
            string info = null;

            Ui.Modal(() => Ui.Click(game, "screensharePBBtn"), share =>
            {
                info = Ui.Find<Label>(share, "infoLabel").Text;
                Ui.Click(share, "copyBtn");
                share.Close();
            });

            string shot = Directory.GetFiles(Path.Combine(work, "Screenshots"), "screen_*.jpg").Single();
            // The share text starts with the account name and a space and ends with the path of
            // the single saved screen_*.jpg.
            StringAssert.StartsWith("alice ", info);
            StringAssert.EndsWith(shot, info);
            Assert.IsTrue(Clipboard.ContainsImage());
        }

        [Test]
        public void Shortcut_WritesTheGameUrlFileOnTheDesktop()
        {
            ShowFrameWithAccounts("alice");
            GameView game = OpenGame("xiyou");
            string shortcut = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), "xiyou.url");
            File.Delete(shortcut);

            Ui.Click(game, "shortcutPBBtn");

            CollectionAssert.AreEqual(new[] { "[InternetShortcut]", "URL=" + AllGlobalUrl.gameBaseUrl + "xiyou.gamebox.example" },
                File.ReadAllLines(shortcut));
        }

        [Test]
        public void BossKey_MinimisesTheMainWindow()
        {
            ShowFrameWithAccounts("alice");
            GameView game = OpenGame("sanguo");

            Ui.Click(game, "bosskeyPBBtn");

            // Xvfb runs no window manager to iconify the window, so the state asked of Mono's Form is read.
            Assert.AreEqual(FormWindowState.Minimized, Ui.Get<FormWindowState>(frame, "window_state"));
        }

        [Test]
        public void PageScript_OpensGameAndSmallGameTabs()
        {
            ShowFrameWithAccounts("alice", "bob");
            GameView game = OpenGame("sanguo");
            // The current user is switched to bob, yet the tab opened by the script is expected to
            // carry alice, the account of the view that the script runs in.
            AllGlobalData.curuser = AllGlobalData.userlist[1];
            JavaScriptEvent js = (JavaScriptEvent)Ui.Get<WebBrowser>(game, "webbrowser").ObjectForScripting;

            js.OpenGame("tiandi.gamebox.example", "tiandi");
            Assert.AreEqual("alice|tiandi", Tabs.SelectedTab.Text);

            // A small game opens a tab titled with its name at the given swf address.
            js.OpenSmallGame("7", "tetris", "http://www.minigames.example/tetris.swf");
            Assert.AreEqual("tetris", Tabs.SelectedTab.Text);
            Assert.AreEqual("http://www.minigames.example/tetris.swf", SelectedAddress());
        }

        [Test]
        public void NewWindows_FollowTheStatusText()
        {
            ShowFrameWithAccounts("alice");
            GameView game = OpenGame("sanguo");
            WebBrowser page = Ui.Get<WebBrowser>(game, "webbrowser");

            // A download address is left to the page and not cancelled; a pay-game address with
            // any query is cancelled and opens the fixed pay page in a tab.
            Assert.IsFalse(NewWindow(page, "http://www.gamebox.example/download/client.zip").Cancel);
            Assert.IsTrue(NewWindow(page, "http://www.gamebox.example/pay-game.php?x=1").Cancel);
            Assert.AreEqual(AllGlobalUrl.payGameUrl, SelectedAddress());
            // A game.php address with a host opens that game for the view's account, and any other
            // address opens in a tab at that address.
            NewWindow(page, "http://www.gamebox.example/game.php?client=pcclient&host=xiyou.gamebox.example");
            Assert.AreEqual("alice|xiyou", Tabs.SelectedTab.Text);
            NewWindow(page, "http://www.gamebox.example/news.php");
            Assert.AreEqual("http://www.gamebox.example/news.php", SelectedAddress());

            // Entering server 9 starts gaming: the CEF browser gets the play address with user_id,
            // user_name and user_token appended, and sits in panel_index.
            NewWindow(page, AllGlobalUrl.playUrl + "&server_id=9");
            Assert.IsTrue(game.isGaming);
            CefWebBrowser browser = Ui.Get<CefWebBrowser>(game, "browser");
            StringAssert.StartsWith(AllGlobalUrl.playUrl + "&server_id=9&user_id=1001&user_name=alice&user_token=", browser.StartUrl);
            Assert.AreSame(Ui.Find<Panel>(game, "panel_index"), browser.Parent);

            int tabs = Tabs.TabCount;
            // An unrelated WebBrowser with blank status opens nothing, while the view's left
            // browser with blank status opens the pay page.
            NewWindow(new WebBrowser(), "");
            Assert.AreEqual(tabs, Tabs.TabCount, "blank status is a pay page only while gaming");
            NewWindow(Ui.Get<WebBrowser>(game, "browserleft"), "");
            Assert.AreEqual(AllGlobalUrl.payGameUrl, SelectedAddress());

            // Selecting the first tab beforehand means the pay address read afterwards comes from
            // the new tab that the popup handler opens.
            Tabs.SelectedIndex = 0;
            ((EventHandler<BeforePopupEventArgs>)Ui.Get<Delegate>(browser, "BeforePopup"))(browser, new BeforePopupEventArgs());
            Assert.AreEqual(AllGlobalUrl.payGameUrl, SelectedAddress());

            GameView ieGame = OpenGame("wuxia");
            EnterServer(ieGame, "2");
            Assert.IsTrue(ieGame.isGaming);
            // The wuxia view enters gaming without creating a CEF browser.
            Assert.IsNull(Ui.Get<CefWebBrowser>(ieGame, "browser"));

            // A game tab opened with a server id enters that server once the view has loaded.
            Ui.Call(frame, "OpenGame", "wuxia.gamebox.example", "wuxia", "alice", "5");
            // Processing messages lets the view finish loading, which is when server id 5 is
            // entered.
            Application.DoEvents();
            Assert.IsTrue(((GameView)Tabs.SelectedTab.Controls[0]).isGaming);
        }

        [Test]
        public void CloseTab_DoubleClickReleasesTheGameBrowsers()
        {
            ShowFrameWithAccounts("alice");
            GameView game = OpenGame("sanguo");
            WebBrowser page = Ui.Get<WebBrowser>(game, "webbrowser");
            WebBrowser left = Ui.Get<WebBrowser>(game, "browserleft");

            // A double-click on the tab strip closes the selected tab and disposes both of its
            // WebBrowser controls.
            Ui.Call(Tabs, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));

            Assert.AreEqual(0, Tabs.TabCount);
            Assert.IsTrue(page.IsDisposed);
            Assert.IsTrue(left.IsDisposed);
        }

        [Test]
        public void Errors_AreLoggedWithTheCallingMethod()
        {
            // error.log is written under AppPath, which is redirected here to the temporary
            // folder.
            AllGlobalData.AppPath = work + Path.DirectorySeparatorChar;

            AppBasicTool.SubmitLog(AppBasicTool.GetMethodInfo() + "boom");

            // The single log line ends with the calling class and method, a colon and the message.
            StringAssert.EndsWith("JobTests.Errors_AreLoggedWithTheCallingMethod: boom", File.ReadAllLines(Path.Combine(work, "error.log")).Single());
        }
    }
}
