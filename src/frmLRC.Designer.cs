namespace Google_Music_Box
{
    partial class frmLRC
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
            this.txtLrc = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtLrc
            // 
            this.txtLrc.BackColor = System.Drawing.SystemColors.Window;
            this.txtLrc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLrc.Location = new System.Drawing.Point(0, 0);
            this.txtLrc.Multiline = true;
            this.txtLrc.Name = "txtLrc";
            this.txtLrc.ReadOnly = true;
            this.txtLrc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLrc.Size = new System.Drawing.Size(300, 400);
            this.txtLrc.TabIndex = 0;
            this.txtLrc.Text = "正在获取歌词...";
            // 
            // frmLRC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.Controls.Add(this.txtLrc);
            this.Name = "frmLRC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "歌词";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtLrc;
    }
}
