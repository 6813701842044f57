using System;
using System.Drawing;
using System.Windows.Forms;

namespace Google_Music_Box
{
    /// <summary>
    /// Song notice that rises at the bottom right of the screen, stays a few seconds and goes down
    /// again.
    /// </summary>
    public partial class frmTips : Form
    {
        private string strTitle;
        private string strText;
        private Rectangle rTitle;
        private Rectangle rText;
        private Rectangle rClose;
        private int iState = 0;
        /// <summary>
        /// Title and text stay on one line and end in an ellipsis when too long.
        /// </summary>
        private StringFormat sfTip = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter };

        public frmTips()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 0 hidden, 1 rising, 2 shown, 3 going down.
        /// </summary>
        public int CurrentState
        {
            get { return iState; }
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // WS_EX_TOPMOST instead of the TopMost property, which activates the form when it
                // is shown.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x8;
                return cp;
            }
        }

        public void SetBackgroundBitmap(Image image, Color transparencyColor)
        {
            this.BackgroundImage = image;
            this.TransparencyKey = transparencyColor;
            // The form takes the image's size, and pixels of transparencyColor show through.
            this.Size = image.Size;
        }

        public void ShowForm(string title, string text, Rectangle rectTitle, Rectangle rectText, Rectangle rectClose)
        {
            strTitle = title;
            strText = text;
            rTitle = rectTitle;
            rText = rectText;
            rClose = rectClose;
            Rectangle rArea = Screen.PrimaryScreen.WorkingArea;
            // It starts just below the working area, out of sight.
            this.Location = new Point(rArea.Right - this.Width, rArea.Bottom);
            iState = 1;
            this.Show();
            // Show does not repaint a notice that is already visible, so new text needs a repaint.
            this.Invalidate();
            timerMove.Start();
        }

        /// <summary>
        /// Keeps the notice shown and starts its stay again.
        /// </summary>
        public void StayForm()
        {
            timerStay.Stop();
            timerStay.Start();
        }

        private void timerMove_Tick(object sender, EventArgs e)
        {
            int iTop = Screen.PrimaryScreen.WorkingArea.Bottom - this.Height;
            if (iState == 1)
            {
                // It rises 5 pixels per 10 ms tick, so an 80-pixel notice takes 16 ticks. The
                // clamp makes Top land exactly on iTop, which the equality test needs.
                this.Top = Math.Max(this.Top - 5, iTop);
                if (this.Top == iTop)
                {
                    timerMove.Stop();
                    iState = 2;
                    timerStay.Start();
                }
            }
            else if ((this.Top += 5) >= iTop + this.Height)
                this.Hide();
        }

        private void timerStay_Tick(object sender, EventArgs e)
        {
            // It fires once per stay, then timerMove takes the notice down.
            timerStay.Stop();
            iState = 3;
            timerMove.Start();
        }

        private void frmTips_VisibleChanged(object sender, EventArgs e)
        {
            // Any hiding, by the timer, the close button or the main window, ends the notice.
            if (!this.Visible)
            {
                timerMove.Stop();
                timerStay.Stop();
                iState = 0;
            }
        }

        private void frmTips_MouseClick(object sender, MouseEventArgs e)
        {
            // rClose is in client coordinates, like e.Location.
            if (rClose.Contains(e.Location))
                this.Hide();
        }

        private void frmTips_Paint(object sender, PaintEventArgs e)
        {
            using (Font fontTitle = new Font(this.Font, FontStyle.Bold))
                e.Graphics.DrawString(strTitle, fontTitle, Brushes.Black, Rectangle.Intersect(rTitle, new Rectangle(0, 0, rClose.Left, this.Height)), sfTip);
            e.Graphics.DrawString(strText, this.Font, Brushes.DimGray, Rectangle.Intersect(rText, this.ClientRectangle), sfTip);
            // The cross is drawn 8 pixels inside rClose on each side.
            e.Graphics.DrawLine(Pens.Gray, rClose.Left + 8, rClose.Top + 8, rClose.Right - 8, rClose.Bottom - 8);
            e.Graphics.DrawLine(Pens.Gray, rClose.Left + 8, rClose.Bottom - 8, rClose.Right - 8, rClose.Top + 8);
        }
    }
}
