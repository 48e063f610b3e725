using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace SelCh
{
    public class About : FormEx
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbAppName;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.Label lbWebsite;
        private System.Windows.Forms.LinkLabel llWebsite;
        private System.Windows.Forms.Button btnOK;

        public About()
        {
            InitializeComponent();
            this.Text = Constants.TXT_ABOUT;
            lbAppName.Text = Constants.APP_NAME;
            lbVersion.Text = Constants.TXT_VERSION + " " + typeof(Program).Assembly.GetName().Version;
            lbWebsite.Text = Constants.TXT_WEBSITE_TEXT;
            llWebsite.Text = Constants.TXT_WEBSITE_NAME;
        }

        private void llWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Constants.TXT_WEBSITE_URL);
        }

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
            this.lbAppName = new System.Windows.Forms.Label();
            this.lbVersion = new System.Windows.Forms.Label();
            this.lbWebsite = new System.Windows.Forms.Label();
            this.llWebsite = new System.Windows.Forms.LinkLabel();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbAppName
            // 
            this.lbAppName.AutoSize = true;
            this.lbAppName.Location = new System.Drawing.Point(13, 15);
            this.lbAppName.Name = "lbAppName";
            this.lbAppName.TabIndex = 0;
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.Location = new System.Drawing.Point(13, 40);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.TabIndex = 1;
            // 
            // lbWebsite
            // 
            this.lbWebsite.AutoSize = true;
            this.lbWebsite.Location = new System.Drawing.Point(13, 65);
            this.lbWebsite.Name = "lbWebsite";
            this.lbWebsite.TabIndex = 2;
            // 
            // llWebsite
            // 
            this.llWebsite.AutoSize = true;
            this.llWebsite.Location = new System.Drawing.Point(84, 65);
            this.llWebsite.Name = "llWebsite";
            this.llWebsite.TabIndex = 3;
            this.llWebsite.TabStop = true;
            this.llWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llWebsite_LinkClicked);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(117, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // About
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(308, 130);
            this.Controls.Add(this.lbAppName);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.lbWebsite);
            this.Controls.Add(this.llWebsite);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
