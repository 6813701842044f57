namespace Google_Music_Box
{
    partial class frmAbout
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.lnkAuthor = new System.Windows.Forms.LinkLabel();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.lnkURL = new System.Windows.Forms.LinkLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.picAbout = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picAbout)).BeginInit();
            this.SuspendLayout();
            // 
            // lnkAuthor
            // 
            this.lnkAuthor.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.lnkAuthor.AutoSize = true;
            this.lnkAuthor.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAuthor.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkAuthor.Location = new System.Drawing.Point(129, 123);
            this.lnkAuthor.Name = "lnkAuthor";
            this.lnkAuthor.Size = new System.Drawing.Size(83, 12);
            this.lnkAuthor.TabIndex = 28;
            this.lnkAuthor.TabStop = true;
            this.lnkAuthor.Text = "LorleLix(dortavia)";
            this.lnkAuthor.Visible = false;
            this.lnkAuthor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAuthor_LinkClicked);
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCopyright.Location = new System.Drawing.Point(21, 123);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(281, 12);
            this.lblCopyright.TabIndex = 30;
            this.lblCopyright.Text = "版权所有 (C) 2009 LorleLix(dortavia) 保留所有权利。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(21, 146);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(317, 12);
            this.label2.TabIndex = 29;
            this.label2.Text = "本软件中使用的音乐来源及其相关商标为 Google Inc 所有";
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.BackColor = System.Drawing.SystemColors.Window;
            this.lbl_version.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_version.Location = new System.Drawing.Point(19, 58);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(79, 17);
            this.lbl_version.TabIndex = 27;
            this.lbl_version.Text = "2.1.0.0 BETA";
            // 
            // lnkURL
            // 
            this.lnkURL.ActiveLinkColor = System.Drawing.Color.DarkOrange;
            this.lnkURL.AutoSize = true;
            this.lnkURL.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkURL.LinkColor = System.Drawing.Color.RoyalBlue;
            this.lnkURL.Location = new System.Drawing.Point(21, 172);
            this.lnkURL.Name = "lnkURL";
            this.lnkURL.Size = new System.Drawing.Size(161, 12);
            this.lnkURL.TabIndex = 26;
            this.lnkURL.TabStop = true;
            this.lnkURL.Text = "http://player.example";
            this.lnkURL.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkURL_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(276, 167);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 25;
            this.btnClose.Text = "确定";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // picAbout
            // 
            this.picAbout.Image = global::Google_Music_Box.Properties.Resources.about;
            this.picAbout.Location = new System.Drawing.Point(0, 2);
            this.picAbout.Name = "picAbout";
            this.picAbout.Size = new System.Drawing.Size(356, 110);
            this.picAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAbout.TabIndex = 24;
            this.picAbout.TabStop = false;
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(356, 193);
            this.Controls.Add(this.lnkAuthor);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.lnkURL);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.picAbout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "关于 谷歌音乐盒2";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picAbout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.LinkLabel lnkAuthor;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_version;
        private System.Windows.Forms.LinkLabel lnkURL;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.PictureBox picAbout;
    }
}
