/*
 * Shows a saved screenshot with its full path and the user's name, and copies the image to the
 * clipboard.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GaldeVio.Client.Common.HttpManager;

namespace GaldeVio.Client.Views.Forms
{
    public partial class ShareForm : Form
    {
        public ShareForm(UserBean user, string imagePath)
        {
            InitializeComponent();
            // 从内存读图，截图文件不被占用，清理缓存时可以删除
            screenPictureBox.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(imagePath)));
            infoLabel.Text = user.user_name + " 的游戏截图已保存到：" + Path.GetFullPath(imagePath);
        }

        //复制图片到剪贴板，方便分享
        private void copyBtn_Click(object sender, EventArgs e)
        {
            // Copies the image held in memory; the file on disk is not read again.
            Clipboard.SetImage(screenPictureBox.Image);
            copyBtn.Text = "已复制";
        }
    }
}
