namespace GaldeVio.Client.Views.Forms
{
    partial class GiftForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.giftBrowser = new Xilium.CefGlue.WindowsForms.CefWebBrowser();
            this.SuspendLayout();
            // 
            // giftBrowser
            // 
            this.giftBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.giftBrowser.Location = new System.Drawing.Point(0, 0);
            this.giftBrowser.Name = "giftBrowser";
            this.giftBrowser.Size = new System.Drawing.Size(360, 480);
            this.giftBrowser.TabIndex = 0;
            // 
            // GiftForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 480);
            this.Controls.Add(this.giftBrowser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GiftForm";
            this.ShowInTaskbar = false;
            this.Text = "免费领礼包";
            this.ResumeLayout(false);

        }

        #endregion

        private Xilium.CefGlue.WindowsForms.CefWebBrowser giftBrowser;
    }
}
