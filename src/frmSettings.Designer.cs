namespace Google_Music_Box
{
    partial class frmSettings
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
            this.tabSettings = new System.Windows.Forms.TabControl();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.chkTopMost = new System.Windows.Forms.CheckBox();
            this.chkMusicTip = new System.Windows.Forms.CheckBox();
            this.chkShowCloseMsg = new System.Windows.Forms.CheckBox();
            this.lblCloseWay = new System.Windows.Forms.Label();
            this.cboCloseWay = new System.Windows.Forms.ComboBox();
            this.lblStartShow = new System.Windows.Forms.Label();
            this.cboStartShow = new System.Windows.Forms.ComboBox();
            this.lblStartRank = new System.Windows.Forms.Label();
            this.cboStartRank = new System.Windows.Forms.ComboBox();
            this.tpPlay = new System.Windows.Forms.TabPage();
            this.chkAutoPlay = new System.Windows.Forms.CheckBox();
            this.chkRecordLastPlay = new System.Windows.Forms.CheckBox();
            this.lblSongNums = new System.Windows.Forms.Label();
            this.nudSongNums = new System.Windows.Forms.NumericUpDown();
            this.lblSongNumsTip = new System.Windows.Forms.Label();
            this.tpHotkey = new System.Windows.Forms.TabPage();
            this.lblKey0 = new System.Windows.Forms.Label();
            this.txtKey0 = new System.Windows.Forms.TextBox();
            this.lblKey1 = new System.Windows.Forms.Label();
            this.txtKey1 = new System.Windows.Forms.TextBox();
            this.lblKey2 = new System.Windows.Forms.Label();
            this.txtKey2 = new System.Windows.Forms.TextBox();
            this.lblKey3 = new System.Windows.Forms.Label();
            this.txtKey3 = new System.Windows.Forms.TextBox();
            this.lblKey4 = new System.Windows.Forms.Label();
            this.txtKey4 = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabSettings.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.tpPlay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSongNums)).BeginInit();
            this.tpHotkey.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabSettings
            // 
            this.tabSettings.Controls.Add(this.tpGeneral);
            this.tabSettings.Controls.Add(this.tpPlay);
            this.tabSettings.Controls.Add(this.tpHotkey);
            this.tabSettings.Location = new System.Drawing.Point(8, 8);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.SelectedIndex = 0;
            this.tabSettings.Size = new System.Drawing.Size(328, 210);
            this.tabSettings.TabIndex = 0;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.chkTopMost);
            this.tpGeneral.Controls.Add(this.chkMusicTip);
            this.tpGeneral.Controls.Add(this.chkShowCloseMsg);
            this.tpGeneral.Controls.Add(this.lblCloseWay);
            this.tpGeneral.Controls.Add(this.cboCloseWay);
            this.tpGeneral.Controls.Add(this.lblStartShow);
            this.tpGeneral.Controls.Add(this.cboStartShow);
            this.tpGeneral.Controls.Add(this.lblStartRank);
            this.tpGeneral.Controls.Add(this.cboStartRank);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneral.Size = new System.Drawing.Size(320, 184);
            this.tpGeneral.TabIndex = 0;
            this.tpGeneral.Text = "常规";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // chkTopMost
            // 
            this.chkTopMost.AutoSize = true;
            this.chkTopMost.Location = new System.Drawing.Point(16, 16);
            this.chkTopMost.Name = "chkTopMost";
            this.chkTopMost.Size = new System.Drawing.Size(96, 16);
            this.chkTopMost.TabIndex = 0;
            this.chkTopMost.Text = "窗口总在最前";
            this.chkTopMost.UseVisualStyleBackColor = true;
            // 
            // chkMusicTip
            // 
            this.chkMusicTip.AutoSize = true;
            this.chkMusicTip.Location = new System.Drawing.Point(16, 40);
            this.chkMusicTip.Name = "chkMusicTip";
            this.chkMusicTip.Size = new System.Drawing.Size(132, 16);
            this.chkMusicTip.TabIndex = 1;
            this.chkMusicTip.Text = "播放歌曲时弹出提示";
            this.chkMusicTip.UseVisualStyleBackColor = true;
            // 
            // chkShowCloseMsg
            // 
            this.chkShowCloseMsg.AutoSize = true;
            this.chkShowCloseMsg.Location = new System.Drawing.Point(16, 64);
            this.chkShowCloseMsg.Name = "chkShowCloseMsg";
            this.chkShowCloseMsg.Size = new System.Drawing.Size(132, 16);
            this.chkShowCloseMsg.TabIndex = 2;
            this.chkShowCloseMsg.Text = "关闭窗口时询问方式";
            this.chkShowCloseMsg.UseVisualStyleBackColor = true;
            // 
            // lblCloseWay
            // 
            this.lblCloseWay.AutoSize = true;
            this.lblCloseWay.Location = new System.Drawing.Point(14, 96);
            this.lblCloseWay.Name = "lblCloseWay";
            this.lblCloseWay.Size = new System.Drawing.Size(65, 12);
            this.lblCloseWay.TabIndex = 3;
            this.lblCloseWay.Text = "关闭按钮：";
            // 
            // cboCloseWay
            // 
            this.cboCloseWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCloseWay.Items.AddRange(new object[] {
            "隐藏到任务栏通知区域",
            "退出程序"});
            this.cboCloseWay.Location = new System.Drawing.Point(100, 92);
            this.cboCloseWay.Name = "cboCloseWay";
            this.cboCloseWay.Size = new System.Drawing.Size(160, 20);
            this.cboCloseWay.TabIndex = 4;
            // 
            // lblStartShow
            // 
            this.lblStartShow.AutoSize = true;
            this.lblStartShow.Location = new System.Drawing.Point(14, 126);
            this.lblStartShow.Name = "lblStartShow";
            this.lblStartShow.Size = new System.Drawing.Size(77, 12);
            this.lblStartShow.TabIndex = 5;
            this.lblStartShow.Text = "启动时显示：";
            // 
            // cboStartShow
            // 
            this.cboStartShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartShow.Items.AddRange(new object[] {
            "使用提示",
            "上次搜索结果",
            "排行榜"});
            this.cboStartShow.Location = new System.Drawing.Point(100, 122);
            this.cboStartShow.Name = "cboStartShow";
            this.cboStartShow.Size = new System.Drawing.Size(160, 20);
            this.cboStartShow.TabIndex = 6;
            this.cboStartShow.SelectedIndexChanged += new System.EventHandler(this.cboStartShow_SelectedIndexChanged);
            // 
            // lblStartRank
            // 
            this.lblStartRank.AutoSize = true;
            this.lblStartRank.Location = new System.Drawing.Point(14, 156);
            this.lblStartRank.Name = "lblStartRank";
            this.lblStartRank.Size = new System.Drawing.Size(53, 12);
            this.lblStartRank.TabIndex = 7;
            this.lblStartRank.Text = "排行榜：";
            // 
            // cboStartRank
            // 
            this.cboStartRank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStartRank.Items.AddRange(new object[] {
            "华语热歌",
            "华语新歌",
            "欧美热歌",
            "欧美新歌",
            "日韩热歌",
            "流行热歌",
            "摇滚热歌",
            "嘻哈热歌",
            "影视热歌",
            "民族热歌",
            "拉丁热歌",
            "R&B热歌",
            "乡村热歌",
            "民谣热歌",
            "灵歌热歌",
            "轻音乐热歌",
            "爵士蓝调热歌"});
            this.cboStartRank.Location = new System.Drawing.Point(100, 152);
            this.cboStartRank.Name = "cboStartRank";
            this.cboStartRank.Size = new System.Drawing.Size(160, 20);
            this.cboStartRank.TabIndex = 8;
            // 
            // tpPlay
            // 
            this.tpPlay.Controls.Add(this.chkAutoPlay);
            this.tpPlay.Controls.Add(this.chkRecordLastPlay);
            this.tpPlay.Controls.Add(this.lblSongNums);
            this.tpPlay.Controls.Add(this.nudSongNums);
            this.tpPlay.Controls.Add(this.lblSongNumsTip);
            this.tpPlay.Location = new System.Drawing.Point(4, 22);
            this.tpPlay.Name = "tpPlay";
            this.tpPlay.Padding = new System.Windows.Forms.Padding(3);
            this.tpPlay.Size = new System.Drawing.Size(320, 184);
            this.tpPlay.TabIndex = 1;
            this.tpPlay.Text = "播放";
            this.tpPlay.UseVisualStyleBackColor = true;
            // 
            // chkAutoPlay
            // 
            this.chkAutoPlay.AutoSize = true;
            this.chkAutoPlay.Location = new System.Drawing.Point(16, 16);
            this.chkAutoPlay.Name = "chkAutoPlay";
            this.chkAutoPlay.Size = new System.Drawing.Size(108, 16);
            this.chkAutoPlay.TabIndex = 0;
            this.chkAutoPlay.Text = "启动时自动播放";
            this.chkAutoPlay.UseVisualStyleBackColor = true;
            // 
            // chkRecordLastPlay
            // 
            this.chkRecordLastPlay.AutoSize = true;
            this.chkRecordLastPlay.Location = new System.Drawing.Point(16, 40);
            this.chkRecordLastPlay.Name = "chkRecordLastPlay";
            this.chkRecordLastPlay.Size = new System.Drawing.Size(132, 16);
            this.chkRecordLastPlay.TabIndex = 1;
            this.chkRecordLastPlay.Text = "记住上次播放的歌曲";
            this.chkRecordLastPlay.UseVisualStyleBackColor = true;
            // 
            // lblSongNums
            // 
            this.lblSongNums.AutoSize = true;
            this.lblSongNums.Location = new System.Drawing.Point(14, 72);
            this.lblSongNums.Name = "lblSongNums";
            this.lblSongNums.Size = new System.Drawing.Size(101, 12);
            this.lblSongNums.TabIndex = 2;
            this.lblSongNums.Text = "每次搜索歌曲数：";
            // 
            // nudSongNums
            // 
            this.nudSongNums.Location = new System.Drawing.Point(120, 68);
            this.nudSongNums.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.nudSongNums.Name = "nudSongNums";
            this.nudSongNums.Size = new System.Drawing.Size(60, 21);
            this.nudSongNums.TabIndex = 3;
            // 
            // lblSongNumsTip
            // 
            this.lblSongNumsTip.AutoSize = true;
            this.lblSongNumsTip.Location = new System.Drawing.Point(186, 72);
            this.lblSongNumsTip.Name = "lblSongNumsTip";
            this.lblSongNumsTip.Size = new System.Drawing.Size(71, 12);
            this.lblSongNumsTip.TabIndex = 4;
            this.lblSongNumsTip.Text = "（0 为不限）";
            // 
            // tpHotkey
            // 
            this.tpHotkey.Controls.Add(this.lblKey0);
            this.tpHotkey.Controls.Add(this.txtKey0);
            this.tpHotkey.Controls.Add(this.lblKey1);
            this.tpHotkey.Controls.Add(this.txtKey1);
            this.tpHotkey.Controls.Add(this.lblKey2);
            this.tpHotkey.Controls.Add(this.txtKey2);
            this.tpHotkey.Controls.Add(this.lblKey3);
            this.tpHotkey.Controls.Add(this.txtKey3);
            this.tpHotkey.Controls.Add(this.lblKey4);
            this.tpHotkey.Controls.Add(this.txtKey4);
            this.tpHotkey.Location = new System.Drawing.Point(4, 22);
            this.tpHotkey.Name = "tpHotkey";
            this.tpHotkey.Padding = new System.Windows.Forms.Padding(3);
            this.tpHotkey.Size = new System.Drawing.Size(320, 184);
            this.tpHotkey.TabIndex = 2;
            this.tpHotkey.Text = "热键";
            this.tpHotkey.UseVisualStyleBackColor = true;
            // 
            // lblKey0
            // 
            this.lblKey0.AutoSize = true;
            this.lblKey0.Location = new System.Drawing.Point(14, 20);
            this.lblKey0.Name = "lblKey0";
            this.lblKey0.Size = new System.Drawing.Size(95, 12);
            this.lblKey0.TabIndex = 0;
            this.lblKey0.Text = "显示/隐藏窗口：";
            // 
            // txtKey0
            // 
            this.txtKey0.BackColor = System.Drawing.SystemColors.Window;
            this.txtKey0.Location = new System.Drawing.Point(112, 16);
            this.txtKey0.Name = "txtKey0";
            this.txtKey0.ReadOnly = true;
            this.txtKey0.Size = new System.Drawing.Size(190, 21);
            this.txtKey0.TabIndex = 1;
            this.txtKey0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // lblKey1
            // 
            this.lblKey1.AutoSize = true;
            this.lblKey1.Location = new System.Drawing.Point(14, 52);
            this.lblKey1.Name = "lblKey1";
            this.lblKey1.Size = new System.Drawing.Size(71, 12);
            this.lblKey1.TabIndex = 2;
            this.lblKey1.Text = "播放/暂停：";
            // 
            // txtKey1
            // 
            this.txtKey1.BackColor = System.Drawing.SystemColors.Window;
            this.txtKey1.Location = new System.Drawing.Point(112, 48);
            this.txtKey1.Name = "txtKey1";
            this.txtKey1.ReadOnly = true;
            this.txtKey1.Size = new System.Drawing.Size(190, 21);
            this.txtKey1.TabIndex = 3;
            this.txtKey1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // lblKey2
            // 
            this.lblKey2.AutoSize = true;
            this.lblKey2.Location = new System.Drawing.Point(14, 84);
            this.lblKey2.Name = "lblKey2";
            this.lblKey2.Size = new System.Drawing.Size(53, 12);
            this.lblKey2.TabIndex = 4;
            this.lblKey2.Text = "上一首：";
            // 
            // txtKey2
            // 
            this.txtKey2.BackColor = System.Drawing.SystemColors.Window;
            this.txtKey2.Location = new System.Drawing.Point(112, 80);
            this.txtKey2.Name = "txtKey2";
            this.txtKey2.ReadOnly = true;
            this.txtKey2.Size = new System.Drawing.Size(190, 21);
            this.txtKey2.TabIndex = 5;
            this.txtKey2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // lblKey3
            // 
            this.lblKey3.AutoSize = true;
            this.lblKey3.Location = new System.Drawing.Point(14, 116);
            this.lblKey3.Name = "lblKey3";
            this.lblKey3.Size = new System.Drawing.Size(53, 12);
            this.lblKey3.TabIndex = 6;
            this.lblKey3.Text = "下一首：";
            // 
            // txtKey3
            // 
            this.txtKey3.BackColor = System.Drawing.SystemColors.Window;
            this.txtKey3.Location = new System.Drawing.Point(112, 112);
            this.txtKey3.Name = "txtKey3";
            this.txtKey3.ReadOnly = true;
            this.txtKey3.Size = new System.Drawing.Size(190, 21);
            this.txtKey3.TabIndex = 7;
            this.txtKey3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // lblKey4
            // 
            this.lblKey4.AutoSize = true;
            this.lblKey4.Location = new System.Drawing.Point(14, 148);
            this.lblKey4.Name = "lblKey4";
            this.lblKey4.Size = new System.Drawing.Size(41, 12);
            this.lblKey4.TabIndex = 8;
            this.lblKey4.Text = "静音：";
            // 
            // txtKey4
            // 
            this.txtKey4.BackColor = System.Drawing.SystemColors.Window;
            this.txtKey4.Location = new System.Drawing.Point(112, 144);
            this.txtKey4.Name = "txtKey4";
            this.txtKey4.ReadOnly = true;
            this.txtKey4.Size = new System.Drawing.Size(190, 21);
            this.txtKey4.TabIndex = 9;
            this.txtKey4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(180, 226);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(261, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 257);
            this.Controls.Add(this.tabSettings);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.tabSettings.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.tpGeneral.PerformLayout();
            this.tpPlay.ResumeLayout(false);
            this.tpPlay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSongNums)).EndInit();
            this.tpHotkey.ResumeLayout(false);
            this.tpHotkey.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabSettings;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.CheckBox chkTopMost;
        private System.Windows.Forms.CheckBox chkMusicTip;
        private System.Windows.Forms.CheckBox chkShowCloseMsg;
        private System.Windows.Forms.Label lblCloseWay;
        private System.Windows.Forms.ComboBox cboCloseWay;
        private System.Windows.Forms.Label lblStartShow;
        private System.Windows.Forms.ComboBox cboStartShow;
        private System.Windows.Forms.Label lblStartRank;
        private System.Windows.Forms.ComboBox cboStartRank;
        private System.Windows.Forms.TabPage tpPlay;
        private System.Windows.Forms.CheckBox chkAutoPlay;
        private System.Windows.Forms.CheckBox chkRecordLastPlay;
        private System.Windows.Forms.Label lblSongNums;
        private System.Windows.Forms.NumericUpDown nudSongNums;
        private System.Windows.Forms.Label lblSongNumsTip;
        private System.Windows.Forms.TabPage tpHotkey;
        private System.Windows.Forms.Label lblKey0;
        private System.Windows.Forms.TextBox txtKey0;
        private System.Windows.Forms.Label lblKey1;
        private System.Windows.Forms.TextBox txtKey1;
        private System.Windows.Forms.Label lblKey2;
        private System.Windows.Forms.TextBox txtKey2;
        private System.Windows.Forms.Label lblKey3;
        private System.Windows.Forms.TextBox txtKey3;
        private System.Windows.Forms.Label lblKey4;
        private System.Windows.Forms.TextBox txtKey4;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
