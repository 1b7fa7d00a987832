namespace FabCloudAccess.Dialogs
{
    partial class frmSignOn
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSignOn));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.browserContextStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.reloadItem = new System.Windows.Forms.ToolStripMenuItem();
            this.back = new System.Windows.Forms.ToolStripMenuItem();
            this.progressBox = new System.Windows.Forms.PictureBox();
            this.browserContextStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBox)).BeginInit();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.ContextMenuStrip = this.browserContextStrip;
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(342, 322);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            // 
            // browserContextStrip
            // 
            this.browserContextStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reloadItem,
            this.back});
            this.browserContextStrip.Name = "browserContextStrip";
            this.browserContextStrip.Size = new System.Drawing.Size(113, 48);
            this.browserContextStrip.Opening += new System.ComponentModel.CancelEventHandler(this.browserContextStrip_Opening);
            // 
            // reloadItem
            // 
            this.reloadItem.Image = global::FabCloudAccess.Properties.Resources.reload_blue;
            this.reloadItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reloadItem.Name = "reloadItem";
            this.reloadItem.Size = new System.Drawing.Size(112, 22);
            this.reloadItem.Text = "Reload";
            this.reloadItem.Click += new System.EventHandler(this.reloadItem_Click);
            // 
            // back
            // 
            this.back.Image = global::FabCloudAccess.Properties.Resources.back;
            this.back.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.back.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.back.Name = "back";
            this.back.Size = new System.Drawing.Size(112, 22);
            this.back.Text = "Back";
            this.back.Click += new System.EventHandler(this.back_Click);
            // 
            // progressBox
            // 
            this.progressBox.Image = global::FabCloudAccess.Properties.Resources.ajax_dark;
            this.progressBox.Location = new System.Drawing.Point(151, 119);
            this.progressBox.Name = "progressBox";
            this.progressBox.Size = new System.Drawing.Size(32, 32);
            this.progressBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.progressBox.TabIndex = 1;
            this.progressBox.TabStop = false;
            // 
            // frmSignOn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(342, 322);
            this.Controls.Add(this.progressBox);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSignOn";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Autodesk - Sign In";
            this.Load += new System.EventHandler(this.frmSignOn_Load);
            this.browserContextStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ContextMenuStrip browserContextStrip;
        private System.Windows.Forms.ToolStripMenuItem reloadItem;
        private System.Windows.Forms.ToolStripMenuItem back;
        private System.Windows.Forms.PictureBox progressBox;
    }
}
