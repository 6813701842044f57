/*
 * A user control that shows one of five built-in tips at a time and lets the left and right arrow
 * images step through them. The constructor fills in the tip text, a random index is chosen when
 * the control loads, and the two click handlers move that index with wraparound. Each arrow swaps
 * to a hover image on mouse move and back on mouse leave.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Google_Music_Box
{
    public class ctlHelper : UserControl
    {
        private PictureBox picHelperBk;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private PictureBox picLeft;
        private PictureBox picRight;
        private MultiLabel mlblContent;
        /// <summary>
        /// Sized from iNum, so adding a tip means raising iNum and adding a matching assignment in
        /// the constructor.
        /// </summary>
        private string[] strContent = new string[iNum];
        /// <summary>
        /// Index of the tip on screen, which the click handlers keep in 0..iNum-1.
        /// </summary>
        private int iCurrent = 0;
        /// <summary>
        /// The number of tips in strContent.
        /// </summary>
        private const int iNum = 5;
        private Random ran = new Random();
        private IContainer components = null;
        public ctlHelper()
        {
            this.InitializeComponent();
            strContent[0] = "您可以直接使用您电脑的媒体快捷键来控制播放器。操作更顺心、更快捷！";
            strContent[1] = "想做成便携版？别忘把配置文件(Config.xml)放到程序运行文件的同级目录哦~";
            strContent[2] = "点击播放列表右下角的图标，可以导入或导出播放列表。利用它可以创建一个属于您自己的歌单哦！";
            strContent[3] = "在搜索列表或播放列表中，选中某一项右键，点击右键菜单的最后一项，可以搜索当前选中的歌手、歌曲或专辑。";
            strContent[4] = "别忘了使用\"列表筛选\"功能哦~  它能够帮您从\"排行榜\"的榜单中，筛选出您最喜欢的歌手的上榜歌曲。";
        }
        private void helper_Load(object sender, EventArgs e)
        {
            // Each load starts on a random tip, replacing the designer text.
            iCurrent = ran.Next(iNum);
            mlblContent.Text = strContent[iCurrent];
        }

        /// <summary>
        /// Shows the hover image while the pointer is over the arrow; MouseLeave restores the idle
        /// image that InitializeComponent sets.
        /// </summary>
        private void picLeft_MouseMove(object sender, MouseEventArgs e)
        {
            picLeft.Image = Properties.Resources.helper_left;
        }

        private void picLeft_MouseLeave(object sender, EventArgs e)
        {
            picLeft.Image = Properties.Resources.helper_left2;
        }

        private void picRight_MouseMove(object sender, MouseEventArgs e)
        {
            picRight.Image = Properties.Resources.helper_right;
        }

        private void picRight_MouseLeave(object sender, EventArgs e)
        {
            picRight.Image = Properties.Resources.helper_right2;
        }

        private void picRight_Click(object sender, EventArgs e)
        {
            // Increment, then wrap: from the last tip this reaches iNum and resets to 0.
            if ((iCurrent += 1) >= iNum)
                iCurrent = 0;
            mlblContent.Text = strContent[iCurrent];
        }

        private void picLeft_Click(object sender, EventArgs e)
        {
            // From index 0 this reaches -1 and resets to the last tip.
            if ((iCurrent -= 1) < 0)
                iCurrent = iNum - 1;
            mlblContent.Text = strContent[iCurrent];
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlHelper));
            this.picLeft = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picHelperBk = new System.Windows.Forms.PictureBox();
            this.picRight = new System.Windows.Forms.PictureBox();
            this.mlblContent = new MultiLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelperBk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).BeginInit();
            this.SuspendLayout();
            // 
            // picLeft
            // 
            this.picLeft.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLeft.Image = Properties.Resources.helper_left2;
            this.picLeft.Location = new System.Drawing.Point(0, 62);
            this.picLeft.Name = "picLeft";
            this.picLeft.Size = new System.Drawing.Size(40, 55);
            this.picLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLeft.TabIndex = 6;
            this.picLeft.TabStop = false;
            this.picLeft.MouseLeave += new System.EventHandler(this.picLeft_MouseLeave);
            this.picLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picLeft_MouseMove);
            this.picLeft.Click += new System.EventHandler(this.picLeft_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(203, 102);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(155, 65);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Properties.Resources.helper_title;
            this.pictureBox2.Location = new System.Drawing.Point(65, 17);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(150, 35);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // picHelperBk
            // 
            this.picHelperBk.Image = ((System.Drawing.Image)(resources.GetObject("picHelperBk.Image")));
            this.picHelperBk.Location = new System.Drawing.Point(40, 0);
            this.picHelperBk.Name = "picHelperBk";
            this.picHelperBk.Size = new System.Drawing.Size(330, 175);
            this.picHelperBk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHelperBk.TabIndex = 0;
            this.picHelperBk.TabStop = false;
            // 
            // picRight
            // 
            this.picRight.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRight.Image = Properties.Resources.helper_right2;
            this.picRight.Location = new System.Drawing.Point(370, 62);
            this.picRight.Name = "picRight";
            this.picRight.Size = new System.Drawing.Size(40, 55);
            this.picRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRight.TabIndex = 7;
            this.picRight.TabStop = false;
            this.picRight.MouseLeave += new System.EventHandler(this.picRight_MouseLeave);
            this.picRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picRight_MouseMove);
            this.picRight.Click += new System.EventHandler(this.picRight_Click);
            // 
            // mlblContent
            // 
            this.mlblContent.ForeColor = System.Drawing.Color.Gray;
            this.mlblContent.LineDistance = 5;
            this.mlblContent.Location = new System.Drawing.Point(63, 60);
            this.mlblContent.Name = "mlblContent";
            this.mlblContent.Size = new System.Drawing.Size(295, 61);
            this.mlblContent.TabIndex = 8;
            this.mlblContent.Text = "别忘了使用\"列表筛选\"功能哦~  它能够帮您从\"排行榜\"的榜单中，筛选出您最喜欢的歌手的上榜歌曲。";
            // 
            // ctlHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.mlblContent);
            this.Controls.Add(this.picRight);
            this.Controls.Add(this.picLeft);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.picHelperBk);
            this.Name = "ctlHelper";
            this.Size = new System.Drawing.Size(410, 175);
            this.Load += new System.EventHandler(this.helper_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHelperBk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
