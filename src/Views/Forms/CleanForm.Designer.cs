namespace GaldeVio.Client.Views.Forms
{
    partial class CleanForm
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
            this.components = new System.ComponentModel.Container();
            this.closePBoxBtn = new System.Windows.Forms.PictureBox();
            this.gameCacheCheckBox = new System.Windows.Forms.CheckBox();
            this.screenCacheCheckBox = new System.Windows.Forms.CheckBox();
            this.IECacheCheckBox = new System.Windows.Forms.CheckBox();
            this.gameCacheSizeLabel = new System.Windows.Forms.Label();
            this.screenCacheSizeLabel = new System.Windows.Forms.Label();
            this.IECacheOptionLabel = new System.Windows.Forms.Label();
            this.IEOptionMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.historyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cookiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tempToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.formdataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.selectedCountLabel = new System.Windows.Forms.Label();
            this.cleanCompletePanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.uncleanSizeLabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cleanedSizeLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cleanDoingPanel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.closePBoxBtn)).BeginInit();
            this.IEOptionMenuStrip.SuspendLayout();
            this.cleanCompletePanel.SuspendLayout();
            this.cleanDoingPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // closePBoxBtn
            // 
            this.closePBoxBtn.Image = global::GaldeVio.Client.Properties.Resources.close;
            this.closePBoxBtn.Location = new System.Drawing.Point(461, 0);
            this.closePBoxBtn.Name = "closePBoxBtn";
            this.closePBoxBtn.Size = new System.Drawing.Size(25, 25);
            this.closePBoxBtn.TabIndex = 0;
            this.closePBoxBtn.TabStop = false;
            this.closePBoxBtn.Click += new System.EventHandler(this.closePBoxBtn_Click);
            // 
            // gameCacheCheckBox
            // 
            this.gameCacheCheckBox.AutoSize = true;
            this.gameCacheCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.gameCacheCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.gameCacheCheckBox.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gameCacheCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gameCacheCheckBox.Location = new System.Drawing.Point(9, 102);
            this.gameCacheCheckBox.Name = "gameCacheCheckBox";
            this.gameCacheCheckBox.Size = new System.Drawing.Size(125, 25);
            this.gameCacheCheckBox.TabIndex = 1;
            this.gameCacheCheckBox.Text = "清理游戏缓存";
            this.gameCacheCheckBox.UseVisualStyleBackColor = false;
            // 
            // screenCacheCheckBox
            // 
            this.screenCacheCheckBox.AutoSize = true;
            this.screenCacheCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.screenCacheCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.screenCacheCheckBox.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.screenCacheCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.screenCacheCheckBox.Location = new System.Drawing.Point(9, 133);
            this.screenCacheCheckBox.Name = "screenCacheCheckBox";
            this.screenCacheCheckBox.Size = new System.Drawing.Size(125, 25);
            this.screenCacheCheckBox.TabIndex = 1;
            this.screenCacheCheckBox.Text = "清理截图缓存";
            this.screenCacheCheckBox.UseVisualStyleBackColor = false;
            // 
            // IECacheCheckBox
            // 
            this.IECacheCheckBox.AutoSize = true;
            this.IECacheCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.IECacheCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            this.IECacheCheckBox.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IECacheCheckBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IECacheCheckBox.Location = new System.Drawing.Point(9, 164);
            this.IECacheCheckBox.Name = "IECacheCheckBox";
            this.IECacheCheckBox.Size = new System.Drawing.Size(75, 25);
            this.IECacheCheckBox.TabIndex = 1;
            this.IECacheCheckBox.Text = "清理IE";
            this.IECacheCheckBox.UseVisualStyleBackColor = false;
            // 
            // gameCacheSizeLabel
            // 
            this.gameCacheSizeLabel.BackColor = System.Drawing.Color.Transparent;
            this.gameCacheSizeLabel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gameCacheSizeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(196)))), ((int)(((byte)(255)))));
            this.gameCacheSizeLabel.Location = new System.Drawing.Point(133, 102);
            this.gameCacheSizeLabel.Name = "gameCacheSizeLabel";
            this.gameCacheSizeLabel.Size = new System.Drawing.Size(93, 23);
            this.gameCacheSizeLabel.TabIndex = 2;
            this.gameCacheSizeLabel.Text = "120.57MB";
            this.gameCacheSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // screenCacheSizeLabel
            // 
            this.screenCacheSizeLabel.BackColor = System.Drawing.Color.Transparent;
            this.screenCacheSizeLabel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.screenCacheSizeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(196)))), ((int)(((byte)(255)))));
            this.screenCacheSizeLabel.Location = new System.Drawing.Point(133, 134);
            this.screenCacheSizeLabel.Name = "screenCacheSizeLabel";
            this.screenCacheSizeLabel.Size = new System.Drawing.Size(93, 21);
            this.screenCacheSizeLabel.TabIndex = 2;
            this.screenCacheSizeLabel.Text = "43.32MB";
            this.screenCacheSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // IECacheOptionLabel
            // 
            this.IECacheOptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.IECacheOptionLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.IECacheOptionLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline);
            this.IECacheOptionLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(196)))), ((int)(((byte)(255)))));
            this.IECacheOptionLabel.Location = new System.Drawing.Point(133, 165);
            this.IECacheOptionLabel.Name = "IECacheOptionLabel";
            this.IECacheOptionLabel.Size = new System.Drawing.Size(93, 21);
            this.IECacheOptionLabel.TabIndex = 2;
            this.IECacheOptionLabel.Text = "临时文件";
            this.IECacheOptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.IECacheOptionLabel.Click += new System.EventHandler(this.IECacheOptionLabel_Click);
            // 
            // IEOptionMenuStrip
            // 
            this.IEOptionMenuStrip.AutoSize = false;
            this.IEOptionMenuStrip.BackColor = System.Drawing.Color.White;
            this.IEOptionMenuStrip.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IEOptionMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.historyToolStripMenuItem,
            this.cookiesToolStripMenuItem,
            this.tempToolStripMenuItem,
            this.formdataToolStripMenuItem,
            this.passwardToolStripMenuItem,
            this.allToolStripMenuItem});
            this.IEOptionMenuStrip.Name = "IEOptionMenuStrip";
            this.IEOptionMenuStrip.ShowImageMargin = false;
            this.IEOptionMenuStrip.Size = new System.Drawing.Size(86, 160);
            // 
            // historyToolStripMenuItem
            // 
            this.historyToolStripMenuItem.AutoSize = false;
            this.historyToolStripMenuItem.BackColor = System.Drawing.Color.White;
            this.historyToolStripMenuItem.Name = "historyToolStripMenuItem";
            this.historyToolStripMenuItem.Size = new System.Drawing.Size(84, 26);
            this.historyToolStripMenuItem.Text = "历史记录";
            // 
            // cookiesToolStripMenuItem
            // 
            this.cookiesToolStripMenuItem.AutoSize = false;
            this.cookiesToolStripMenuItem.Name = "cookiesToolStripMenuItem";
            this.cookiesToolStripMenuItem.Size = new System.Drawing.Size(84, 26);
            this.cookiesToolStripMenuItem.Text = "Cookies";
            // 
            // tempToolStripMenuItem
            // 
            this.tempToolStripMenuItem.AutoSize = false;
            this.tempToolStripMenuItem.Name = "tempToolStripMenuItem";
            this.tempToolStripMenuItem.Size = new System.Drawing.Size(84, 26);
            this.tempToolStripMenuItem.Text = "临时文件";
            // 
            // formdataToolStripMenuItem
            // 
            this.formdataToolStripMenuItem.AutoSize = false;
            this.formdataToolStripMenuItem.Name = "formdataToolStripMenuItem";
            this.formdataToolStripMenuItem.Size = new System.Drawing.Size(84, 26);
            this.formdataToolStripMenuItem.Text = "表单数据";
            // 
            // passwardToolStripMenuItem
            // 
            this.passwardToolStripMenuItem.AutoSize = false;
            this.passwardToolStripMenuItem.Name = "passwardToolStripMenuItem";
            this.passwardToolStripMenuItem.Size = new System.Drawing.Size(84, 26);
            this.passwardToolStripMenuItem.Text = "保存密码";
            // 
            // allToolStripMenuItem
            // 
            this.allToolStripMenuItem.AutoSize = false;
            this.allToolStripMenuItem.Name = "allToolStripMenuItem";
            this.allToolStripMenuItem.Size = new System.Drawing.Size(84, 26);
            this.allToolStripMenuItem.Text = "清除所有";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label1.Location = new System.Drawing.Point(3, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 31);
            this.label1.TabIndex = 4;
            this.label1.Text = "小主子该清缓存啦~";
            // 
            // selectedCountLabel
            // 
            this.selectedCountLabel.AutoSize = true;
            this.selectedCountLabel.BackColor = System.Drawing.Color.Transparent;
            this.selectedCountLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.selectedCountLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.selectedCountLabel.Location = new System.Drawing.Point(9, 58);
            this.selectedCountLabel.Name = "selectedCountLabel";
            this.selectedCountLabel.Size = new System.Drawing.Size(111, 17);
            this.selectedCountLabel.TabIndex = 5;
            this.selectedCountLabel.Text = "已选择1项清理类型";
            // 
            // cleanCompletePanel
            // 
            this.cleanCompletePanel.BackColor = System.Drawing.Color.White;
            this.cleanCompletePanel.Controls.Add(this.label2);
            this.cleanCompletePanel.Controls.Add(this.label5);
            this.cleanCompletePanel.Controls.Add(this.uncleanSizeLabel);
            this.cleanCompletePanel.Controls.Add(this.label4);
            this.cleanCompletePanel.Controls.Add(this.cleanedSizeLabel);
            this.cleanCompletePanel.Controls.Add(this.label3);
            this.cleanCompletePanel.Location = new System.Drawing.Point(30, 40);
            this.cleanCompletePanel.Name = "cleanCompletePanel";
            this.cleanCompletePanel.Size = new System.Drawing.Size(230, 196);
            this.cleanCompletePanel.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label2.Location = new System.Drawing.Point(5, 30);
            this.label2.Margin = new System.Windows.Forms.Padding(0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(224, 31);
            this.label2.TabIndex = 4;
            this.label2.Text = "小主子清理完成啦~";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label5.Location = new System.Drawing.Point(9, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "及时清理缓存文件，可提升运行速度";
            // 
            // uncleanSizeLabel
            // 
            this.uncleanSizeLabel.BackColor = System.Drawing.Color.Transparent;
            this.uncleanSizeLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uncleanSizeLabel.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uncleanSizeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(196)))), ((int)(((byte)(255)))));
            this.uncleanSizeLabel.Location = new System.Drawing.Point(96, 125);
            this.uncleanSizeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.uncleanSizeLabel.Name = "uncleanSizeLabel";
            this.uncleanSizeLabel.Size = new System.Drawing.Size(86, 21);
            this.uncleanSizeLabel.TabIndex = 5;
            this.uncleanSizeLabel.Text = "23.51MB";
            this.uncleanSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.uncleanSizeLabel.Click += new System.EventHandler(this.uncleanSizeLabel_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.label4.Location = new System.Drawing.Point(7, 125);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 21);
            this.label4.TabIndex = 5;
            this.label4.Text = "可清理缓存";
            // 
            // cleanedSizeLabel
            // 
            this.cleanedSizeLabel.BackColor = System.Drawing.Color.Transparent;
            this.cleanedSizeLabel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cleanedSizeLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(196)))), ((int)(((byte)(255)))));
            this.cleanedSizeLabel.Location = new System.Drawing.Point(71, 66);
            this.cleanedSizeLabel.Margin = new System.Windows.Forms.Padding(0);
            this.cleanedSizeLabel.Name = "cleanedSizeLabel";
            this.cleanedSizeLabel.Size = new System.Drawing.Size(68, 17);
            this.cleanedSizeLabel.TabIndex = 5;
            this.cleanedSizeLabel.Text = "43.57MB";
            this.cleanedSizeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label3.Location = new System.Drawing.Point(8, 66);
            this.label3.Margin = new System.Windows.Forms.Padding(0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "已清理缓存";
            // 
            // cleanDoingPanel
            // 
            this.cleanDoingPanel.BackColor = System.Drawing.Color.White;
            this.cleanDoingPanel.Controls.Add(this.label1);
            this.cleanDoingPanel.Controls.Add(this.gameCacheCheckBox);
            this.cleanDoingPanel.Controls.Add(this.screenCacheCheckBox);
            this.cleanDoingPanel.Controls.Add(this.selectedCountLabel);
            this.cleanDoingPanel.Controls.Add(this.IECacheCheckBox);
            this.cleanDoingPanel.Controls.Add(this.gameCacheSizeLabel);
            this.cleanDoingPanel.Controls.Add(this.IECacheOptionLabel);
            this.cleanDoingPanel.Controls.Add(this.screenCacheSizeLabel);
            this.cleanDoingPanel.Location = new System.Drawing.Point(30, 40);
            this.cleanDoingPanel.Name = "cleanDoingPanel";
            this.cleanDoingPanel.Size = new System.Drawing.Size(230, 196);
            this.cleanDoingPanel.TabIndex = 6;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::GaldeVio.Client.Properties.Resources.cleanBtn;
            this.pictureBox1.Location = new System.Drawing.Point(282, 53);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(180, 180);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // CleanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::GaldeVio.Client.Properties.Resources.cleanbkg;
            this.ClientSize = new System.Drawing.Size(490, 258);
            this.Controls.Add(this.cleanDoingPanel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.cleanCompletePanel);
            this.Controls.Add(this.closePBoxBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CleanForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "CleanForm";
            ((System.ComponentModel.ISupportInitialize)(this.closePBoxBtn)).EndInit();
            this.IEOptionMenuStrip.ResumeLayout(false);
            this.cleanCompletePanel.ResumeLayout(false);
            this.cleanCompletePanel.PerformLayout();
            this.cleanDoingPanel.ResumeLayout(false);
            this.cleanDoingPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox closePBoxBtn;
        private System.Windows.Forms.CheckBox gameCacheCheckBox;
        private System.Windows.Forms.CheckBox screenCacheCheckBox;
        private System.Windows.Forms.CheckBox IECacheCheckBox;
        private System.Windows.Forms.Label gameCacheSizeLabel;
        private System.Windows.Forms.Label screenCacheSizeLabel;
        private System.Windows.Forms.Label IECacheOptionLabel;
        private System.Windows.Forms.ContextMenuStrip IEOptionMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem historyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cookiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tempToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem formdataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem passwardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem allToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label selectedCountLabel;
        private System.Windows.Forms.Panel cleanCompletePanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label uncleanSizeLabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label cleanedSizeLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel cleanDoingPanel;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
