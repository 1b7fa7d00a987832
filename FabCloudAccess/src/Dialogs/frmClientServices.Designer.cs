namespace FabCloudAccess.Dialogs
{
    partial class frmClientServices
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClientServices));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.browserContextStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.reloadItem = new System.Windows.Forms.ToolStripMenuItem();
            this.browserContextStrip.SuspendLayout();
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
            this.webBrowser1.Size = new System.Drawing.Size(784, 502);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
            // 
            // browserContextStrip
            // 
            this.browserContextStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reloadItem});
            this.browserContextStrip.Name = "browserContextStrip";
            this.browserContextStrip.Size = new System.Drawing.Size(111, 26);
            // 
            // reloadItem
            // 
            this.reloadItem.Image = global::FabCloudAccess.Properties.Resources.reload_blue;
            this.reloadItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reloadItem.Name = "reloadItem";
            this.reloadItem.Size = new System.Drawing.Size(110, 22);
            this.reloadItem.Text = "Reload";
            this.reloadItem.Click += new System.EventHandler(this.reloadItem_Click);
            // 
            // frmClientServices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 502);
            this.Controls.Add(this.webBrowser1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClientServices";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Autodesk";
            this.browserContextStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ContextMenuStrip browserContextStrip;
        private System.Windows.Forms.ToolStripMenuItem reloadItem;
    }
}
