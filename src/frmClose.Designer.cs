namespace Google_Music_Box
{
    partial class frmClose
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmClose));
            this.chkNoRemClose = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rboClose1 = new System.Windows.Forms.RadioButton();
            this.rboClose2 = new System.Windows.Forms.RadioButton();
            this.lblInfo = new System.Windows.Forms.Label();
            this.picwarning = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picwarning)).BeginInit();
            this.SuspendLayout();
            // 
            // chkNoRemClose
            // 
            this.chkNoRemClose.AutoSize = true;
            this.chkNoRemClose.Location = new System.Drawing.Point(8, 92);
            this.chkNoRemClose.Name = "chkNoRemClose";
            this.chkNoRemClose.Size = new System.Drawing.Size(72, 16);
            this.chkNoRemClose.TabIndex = 40;
            this.chkNoRemClose.Text = "不再提醒";
            this.chkNoRemClose.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(202, 88);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 39;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(121, 88);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 38;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.rboClose1);
            this.panel1.Controls.Add(this.rboClose2);
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.picwarning);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 79);
            this.panel1.TabIndex = 41;
            // 
            // rboClose1
            // 
            this.rboClose1.AutoSize = true;
            this.rboClose1.Location = new System.Drawing.Point(88, 32);
            this.rboClose1.Name = "rboClose1";
            this.rboClose1.Size = new System.Drawing.Size(143, 16);
            this.rboClose1.TabIndex = 41;
            this.rboClose1.Text = "隐藏到任务栏通知区域";
            this.rboClose1.UseVisualStyleBackColor = true;
            // 
            // rboClose2
            // 
            this.rboClose2.AutoSize = true;
            this.rboClose2.Checked = true;
            this.rboClose2.Location = new System.Drawing.Point(88, 57);
            this.rboClose2.Name = "rboClose2";
            this.rboClose2.Size = new System.Drawing.Size(71, 16);
            this.rboClose2.TabIndex = 40;
            this.rboClose2.TabStop = true;
            this.rboClose2.Text = "退出程序";
            this.rboClose2.UseVisualStyleBackColor = true;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(86, 11);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(161, 12);
            this.lblInfo.TabIndex = 39;
            this.lblInfo.Text = "您点击了关闭按钮，您是想：";
            // 
            // picwarning
            // 
            this.picwarning.Image = global::Google_Music_Box.Properties.Resources.Warning;
            this.picwarning.Location = new System.Drawing.Point(22, 11);
            this.picwarning.Name = "picwarning";
            this.picwarning.Size = new System.Drawing.Size(48, 48);
            this.picwarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picwarning.TabIndex = 38;
            this.picwarning.TabStop = false;
            // 
            // frmClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(284, 122);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chkNoRemClose);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClose";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关闭提示";
            this.Load += new System.EventHandler(this.frmClose_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picwarning)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkNoRemClose;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rboClose1;
        private System.Windows.Forms.RadioButton rboClose2;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.PictureBox picwarning;
    }
}
