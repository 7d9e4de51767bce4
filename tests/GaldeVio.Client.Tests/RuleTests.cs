/*
 * Checks the rules under the jobs directly, without opening MainFrame: AppSetting's config round
 * trip, StringTool's URL parsing, null answers from the HttpManager calls, and CleanForm's size
 * text and IE clearing options. CleanForm members are addressed by name strings, so renaming them
 * breaks these tests.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GaldeVio.Client.Common;
using GaldeVio.Client.Common.HttpManager;
using GaldeVio.Client.Views.Forms;
using NUnit.Framework;

namespace GaldeVio.Client.Tests
{
    /// <summary>The rules and error paths that the jobs rest on.</summary>
    [TestFixture]
    public class RuleTests
    {
        [Test]
        public void Settings_SeedWriteAndReadBack()
        {
            // Ends with a separator because the file path is formed by appending the file name
            // directly, as the edit below also does.
            string path = Path.Combine(Path.GetTempPath(), "galdevio-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            AppSetting setting = AppSetting.getInstance();
            setting.initSetting(path);
            setting.readSetting(path);
            // The seeded defaults read back as the text 0, false flags and a closeToTask of 0.
            Assert.AreEqual(new object[] { "0", false, false, 0, "0", "0" }, Values(setting));

            setting.downloadPath = "/games";
            setting.enableBoss = true;
            setting.autoStart = true;
            setting.closeToTask = 2;
            setting.bossKey = "Alt+Q";
            setting.currentSkin = "blue";
            setting.writeSetting(path);
            // Changed in memory after writing, so matching values can only come from the read.
            setting.enableBoss = setting.autoStart = false;
            setting.closeToTask = 0;
            setting.readSetting(path);
            Assert.AreEqual(new object[] { "/games", true, true, 2, "Alt+Q", "blue" }, Values(setting));

            // Only closeToTask was written as 2, so this changes its stored value to 7; the read
            // leaves the in-memory 1 as it was, so 7 is not accepted.
            File.WriteAllText(path + "GaldeVioClient.config", File.ReadAllText(path + "GaldeVioClient.config").Replace("Value=\"2\"", "Value=\"7\""));
            setting.closeToTask = 1;
            setting.readSetting(path);
            Assert.AreEqual(1, setting.closeToTask);
        }

        private static object[] Values(AppSetting s)
        {
            // Same order as the keys in the config file.
            return new object[] { s.downloadPath, s.enableBoss, s.autoStart, s.closeToTask, s.bossKey, s.currentSkin };
        }

        [Test]
        public void StringTool_ReadsQueryValuesAndRoot()
        {
            const string play = "http://www.gamebox.example/PCBox/index.php?type=web&action=game_play&server_id=12&x=1";
            Assert.AreEqual("12", StringTool.getServerid(play));
            // The key must match as a whole: xserver_id and ghost do not count as server_id and
            // host.
            Assert.AreEqual("", StringTool.getServerid("http://www.gamebox.example/game.php?xserver_id=3"));
            Assert.AreEqual("a.gamebox.example", StringTool.getHost("http://www.gamebox.example/game.php?client=pc&host=a.gamebox.example"));
            Assert.AreEqual("", StringTool.getHost("http://www.gamebox.example/game.php?ghost=a"));
            // The root keeps the scheme and host and drops the path and query.
            Assert.AreEqual("http://www.gamebox.example", StringTool.GetRootUrl(play));
        }

        [Test]
        public void HttpManager_ErrorAnswersGiveNull()
        {
            Assert.IsNull(UserDoAction.Login("alice", "wrong"));
            Assert.IsNull(HttpTool.getImage("http://www.gamebox.example/avatar.php?user_id=9999"));
            Assert.IsNull(GameDoAction.getGameByHost("unknown.gamebox.example"));
            // The wuxia host, whose game JobTests expects not to run in CEF.
            Assert.AreEqual("wuxia.gamebox.example", AllGlobalData.gameHostWithIE);
        }

        [Test]
        public void CleanForm_SizeUnitsAndIeOptions()
        {
            using (CleanForm clean = new CleanForm())
            {
                // The IE clearing option is 8 before any menu choice.
                Assert.AreEqual(" InetCpl.cpl,ClearMyTracksByProcess 8", Ui.Get<string>(clean, "ieOptionString"));
                // Pairs of byte count and expected text: units step by 1024 and show two decimals,
                // for example 1536 / 1024 = 1.50 KB and 3 << 20 bytes = 3.00 MB.
                var sizes = new object[] { 512L, "512.00 Byte", 1536L, "1.50 KB", 3L << 20, "3.00 MB", 5L << 30, "5.00 GB" };
                for (int i = 0; i < sizes.Length; i += 2)
                {
                    Assert.AreEqual(sizes[i + 1], Ui.Call(clean, "CountSize", sizes[i]));
                }
                // Each menu item puts its own flag number into the command and its text into the
                // option label; the all item gives 255.
                var options = new[] { "historyToolStripMenuItem", "1", "cookiesToolStripMenuItem", "2", "tempToolStripMenuItem", "8",
                    "formdataToolStripMenuItem", "16", "passwardToolStripMenuItem", "32", "allToolStripMenuItem", "255" };
                for (int i = 0; i < options.Length; i += 2)
                {
                    ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(clean, options[i]);
                    item.PerformClick();
                    Assert.AreEqual(" InetCpl.cpl,ClearMyTracksByProcess " + options[i + 1], Ui.Get<string>(clean, "ieOptionString"));
                    Assert.AreEqual(item.Text, Ui.Find<Label>(clean, "IECacheOptionLabel").Text);
                }
            }
        }
    }
}
