/*
 * Runs a borderless cache-cleaning dialog over two folders under the application path ("cache" and
 * "Screenshots") and an optional browser-data clear through rundll32. The constructor measures
 * both folders, ticks the game-cache box and shows the selection panel. Clicking the large image
 * deletes the checked targets, then swaps to the result panel and measures again. The size fields
 * carry the previous total into the next calculateSize call, so the cleaned amount is the drop
 * between two measurements; clicking the remaining-size label returns to the selection panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GaldeVio.Client.Common;
using GaldeVio.Client.Properties;
using System.IO;
using System.Diagnostics;

namespace GaldeVio.Client.Views.Forms
{
    public partial class CleanForm : Form
    {
        /// <summary>
        /// Drag state. moving is set on mouse-down and cleared on mouse-up; oldMousePosition is the
        /// client point where the press happened.
        /// </summary>
        private bool moving = false;
        private Point oldMousePosition;

        /// <summary>
        /// Kept in step by the three CheckedChanged handlers, each adding one when its box is
        /// ticked and subtracting one when it is cleared; it is only shown in selectedCountLabel.
        /// </summary>
        private int selectedCount; // 清理项目选择
        private long gameCacheSize; // 游戏缓存文件大小
        private long screenCacheSize; // 截图缓存文件大小
        /// <summary>
        /// Total of both folders at the last measurement, read by calculateSize before being
        /// overwritten so it can work out how much was removed.
        /// </summary>
        private long mutiCacheSize;
        private long cleanedCacheSize;//已清理的缓存大小

        /// <summary>
        /// Argument text passed to rundll32; the switch in IEOptionToolStripMenuItem_Click appends
        /// a number chosen by the menu item text.
        /// </summary>
        private const string ieOptionPrefix = " InetCpl.cpl,ClearMyTracksByProcess ";
        /// <summary>
        /// Starts with the same suffix as the "临时文件" case, matching the label's initial text.
        /// </summary>
        private string ieOptionString = ieOptionPrefix + "8";//IE缓存清理选项

        public CleanForm()
        {
            InitializeComponent();
            // Handlers are bound before the box is ticked on the next lines, so that tick raises
            // CheckedChanged and selectedCount goes from 0 to 1.
            bindEventOperation();
            calculateSize();
            // The first calculateSize call has no earlier total (mutiCacheSize is still 0), so the
            // cleaned amount it stores is discarded here.
            cleanedCacheSize = 0;
            gameCacheCheckBox.Checked = true;
            cleanCompletePanel.Visible = false;
            cleanDoingPanel.Visible = true;
        }
        private void calculateSize()
        {
            gameCacheSize = GetFilesSize(AllGlobalData.AppPath + "cache");
            screenCacheSize = GetFilesSize(AllGlobalData.AppPath + "Screenshots");
            // Must run before the next line: it subtracts the new sizes from the old total.
            // Example: old total 100 MB, then game cache 0 and screenshots 40 MB gives 100 - 0 -
            // 40 = 60 MB cleaned.
            cleanedCacheSize = mutiCacheSize - gameCacheSize - screenCacheSize;
            mutiCacheSize = gameCacheSize + screenCacheSize;

            this.gameCacheSizeLabel.Text = CountSize(gameCacheSize);
            this.screenCacheSizeLabel.Text = CountSize(screenCacheSize);
            this.cleanedSizeLabel.Text = CountSize(cleanedCacheSize);
            this.uncleanSizeLabel.Text = CountSize(mutiCacheSize);
        }
        private void bindEventOperation()
        {
            this.MouseDown += CleanForm_MouseDown;
            this.MouseMove += CleanForm_MouseMove;
            this.MouseUp += CleanForm_MouseUp;

            this.historyToolStripMenuItem.Click += IEOptionToolStripMenuItem_Click;
            this.cookiesToolStripMenuItem.Click += IEOptionToolStripMenuItem_Click;
            this.tempToolStripMenuItem.Click += IEOptionToolStripMenuItem_Click;
            this.formdataToolStripMenuItem.Click += IEOptionToolStripMenuItem_Click;
            this.passwardToolStripMenuItem.Click += IEOptionToolStripMenuItem_Click;
            this.allToolStripMenuItem.Click += IEOptionToolStripMenuItem_Click;

            this.gameCacheCheckBox.CheckedChanged += GameCacheCheckBox_CheckedChanged;
            this.screenCacheCheckBox.CheckedChanged += ScreenCacheCheckBox_CheckedChanged;
            this.IECacheCheckBox.CheckedChanged += IECacheCheckBox_CheckedChanged;
        }

        private void IECacheCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (IECacheCheckBox.Checked)
            {
                selectedCount++;
            }
            else
            {
                selectedCount--;
            }
            selectedCountLabel.Text = "已选择" + selectedCount + "项清理类型";
        }

        private void ScreenCacheCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (screenCacheCheckBox.Checked)
            {
                selectedCount++;
            }
            else
            {
                selectedCount--;
            }
            selectedCountLabel.Text = "已选择" + selectedCount + "项清理类型";
        }

        private void GameCacheCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (gameCacheCheckBox.Checked)
            {
                selectedCount++;
            }
            else
            {
                selectedCount--;
            }
            selectedCountLabel.Text = "已选择" + selectedCount + "项清理类型";
        }

        private void IEOptionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch ((sender as ToolStripMenuItem).Text)
            {
                case "历史记录":
                    ieOptionString = ieOptionPrefix + "1";
                    break;
                case "Cookies":
                    ieOptionString = ieOptionPrefix + "2";
                    break;
                case "临时文件":
                    ieOptionString = ieOptionPrefix + "8";
                    break;
                case "表单数据":
                    ieOptionString = ieOptionPrefix + "16";
                    break;
                case "保存密码":
                    ieOptionString = ieOptionPrefix + "32";
                    break;
                case "清除所有":
                    ieOptionString = ieOptionPrefix + "255";
                    break;
            }
            IECacheOptionLabel.Text = (sender as ToolStripMenuItem).Text;
        }

        private void CleanForm_MouseUp(object sender, MouseEventArgs e)
        {
            this.moving = false;
        }

        private void CleanForm_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves only while the left button is held after a press that started a drag.
            if (e.Button != MouseButtons.Left || !moving) return;
            // e.Location is relative to the form, which has already moved with earlier events, so
            // the offset from the press point is this step's movement alone. Adding it keeps the
            // cursor over the same client point.
            Point change = new Point(e.Location.X - oldMousePosition.X, e.Location.Y - oldMousePosition.Y);
            this.Location += new Size(change);
        }

        private void CleanForm_MouseDown(object sender, MouseEventArgs e)
        {
            // A maximized window is not dragged.
            if (this.WindowState != FormWindowState.Maximized)
            {
                this.oldMousePosition = e.Location;
                this.moving = true;
            }
        }

        private void closePBoxBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void IECacheOptionLabel_Click(object sender, EventArgs e)
        {
            // Opens the option menu at (12, 26) relative to the label, just below its 21-pixel
            // height.
            IEOptionMenuStrip.Show(IECacheOptionLabel, new Point(12, 26));
        }

        private void uncleanSizeLabel_Click(object sender, EventArgs e)
        {
            // Returns to the selection panel and measures again; with no change on disk since the
            // last measurement, the cleaned label becomes 0.00 Byte.
            cleanCompletePanel.Visible = false;
            cleanDoingPanel.Visible = true;
            calculateSize();
        }

        private void DeleteFolder(string folderPath)
        {
            DirectoryInfo df = new DirectoryInfo(folderPath);
            if (!df.Exists)
            {
                return;
            }
            // Lists every file in the whole tree and deletes those first, then deletes each
            // top-level subdirectory recursively. The root folder itself is kept, and an item that
            // fails to delete is skipped without stopping the rest.
            FileInfo[] dfi = df.GetFiles("*", SearchOption.AllDirectories);
            DirectoryInfo[] dchild = df.GetDirectories();
            if (dfi.Length != 0)
            {
                foreach (FileInfo fi in dfi)
                {
                    try
                    {
                        fi.Delete();
                    }
                    catch { }
                }
            }
            if (dchild.Length != 0)
            {
                foreach (DirectoryInfo di in dchild)
                {
                    try
                    {
                        di.Delete(true);
                    }
                    catch { }
                }
            }
        }

        private void cleanIEOption(string param)
        {
            try
            {
                // ShellExecute starts rundll32 hidden and returns without waiting for the clear to
                // finish; any exception is swallowed.
                NativeMethods.ShellExecute(IntPtr.Zero, "open", "rundll32.exe", param, "", NativeMethods.ShowCommands.SW_HIDE);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取文件大小
        /// </summary>
        /// <param name="sFilePath">指定文件夹路径</param>
        /// <returns></returns>
        private long GetFilesSize(string sFilePath)
        {
            // Sums the length of every file in the tree; a missing folder gives 0. If an exception
            // occurs, the sum so far is returned, which is 0 when the listing itself fails.
            long Size = 0;
            DirectoryInfo dfoler = new DirectoryInfo(sFilePath);
            if (!dfoler.Exists)
            {
                return Size;
            }
            try
            {
                foreach (FileInfo fi in dfoler.GetFiles("*", SearchOption.AllDirectories))
                {
                    Size += fi.Length;
                }
            }
            catch
            {

            }
            return Size;
        }

        /// <summary>
        /// 转换成相对应的单位
        /// </summary>
        /// <param name="Size"></param>
        /// <returns></returns>
        private string CountSize(long Size)
        {
            // Picks the largest 1024-based unit the value reaches and prints two decimals.
            // Example: 126,426,808 bytes is at least 1024² and under 1024³, so it is divided by
            // 1,048,576 to give "120.57 MB". Values under 1024, including negatives, print as e.g.
            // "500.00 Byte".
            string m_strSize = "";
            if (Size < Math.Pow(1024, 1))
                m_strSize = Size.ToString("F2") + " Byte";
            else if (Size >= Math.Pow(1024, 1) && Size < Math.Pow(1024, 2))
                m_strSize = (Size / Math.Pow(1024, 1)).ToString("F2") + " KB";
            else if (Size >= Math.Pow(1024, 2) && Size < Math.Pow(1024, 3))
                m_strSize = (Size / Math.Pow(1024, 2)).ToString("F2") + " MB";
            else if (Size >= Math.Pow(1024, 3))
                m_strSize = (Size / Math.Pow(1024, 3)).ToString("F2") + " GB";
            return m_strSize;
        }

        // 清理选项
        private void CleanOption()
        {
            // Each checked target is handled on its own: screenshots first, then the game cache,
            // then the browser clear with the option last picked from the menu.
            if (screenCacheCheckBox.Checked)
            {
                DeleteFolder(AllGlobalData.AppPath + "Screenshots");
            }
            if (gameCacheCheckBox.Checked)
            {
                DeleteFolder(AllGlobalData.AppPath + "cache");
            }
            if (IECacheCheckBox.Checked)
            {
                cleanIEOption(ieOptionString);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            this.pictureBox1.Image = GaldeVio.Client.Properties.Resources.cleananimation;
            label1.Text = "正在清理";
            // Paints the in-progress image and label before the deletion below holds the UI thread.
            Application.DoEvents();
            Stopwatch stopWatch = new Stopwatch();
            stopWatch.Start();
            // Deletion runs on the UI thread, so the form stays unresponsive until it returns.
            // Afterwards the button image and heading are restored, the result panel is shown, and
            // calculateSize computes the cleaned amount from the size drop.
            CleanOption();
            stopWatch.Stop();
            double second = stopWatch.Elapsed.TotalSeconds;
            pictureBox1.Image = GaldeVio.Client.Properties.Resources.cleanBtn;
            label1.Text = "小主子该清缓存啦~";
            cleanCompletePanel.Visible = true;
            cleanDoingPanel.Visible = false;
            calculateSize();
        }
    }
}
