using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Google_Music_Box
{
    /// <summary>
    /// Label that wraps its text to its width, breaking between characters where there are no
    /// spaces, with LineDistance extra pixels between lines.
    /// </summary>
    public class MultiLabel : Control
    {
        private int iLineDistance = 0;

        public MultiLabel(IContainer container)
        {
            container.Add(this);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public int LineDistance
        {
            get { return iLineDistance; }
            set { iLineDistance = value; this.Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string strRest = this.Text;
            int iY = 0;
            using (Brush brush = new SolidBrush(this.ForeColor))
            {
                while (strRest.Length > 0)
                {
                    // GDI+ reports how many characters fit on the one line the 1 pixel high area
                    // shows, breaking at spaces or between Chinese characters.
                    int iChars, iLines;
                    e.Graphics.MeasureString(strRest, this.Font, new SizeF(this.Width, 1), StringFormat.GenericDefault, out iChars, out iLines);
                    iChars = Math.Max(iChars, 1);
                    e.Graphics.DrawString(strRest.Substring(0, iChars), this.Font, brush, 0, iY);
                    strRest = strRest.Substring(iChars).TrimStart();
                    iY += this.Font.Height + iLineDistance;
                }
            }
        }
    }
}
