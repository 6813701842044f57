namespace Google_Music_Box
{
    partial class frmTips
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
            this.timerMove = new System.Windows.Forms.Timer(this.components);
            this.timerStay = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerMove
            // 
            this.timerMove.Interval = 10;
            this.timerMove.Tick += new System.EventHandler(this.timerMove_Tick);
            // 
            // timerStay
            // 
            this.timerStay.Interval = 5000;
            this.timerStay.Tick += new System.EventHandler(this.timerStay_Tick);
            // 
            // frmTips
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(260, 80);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmTips";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "歌曲提示";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmTips_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmTips_MouseClick);
            this.VisibleChanged += new System.EventHandler(this.frmTips_VisibleChanged);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timerMove;
        private System.Windows.Forms.Timer timerStay;
    }
}
