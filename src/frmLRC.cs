/*
 * Shows a song's lyrics. The constructor starts an asynchronous UTF-8 download from the lyrics
 * page, and the completion handler replaces the placeholder text with the lyric lines or an error
 * message.
 */
using System;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Google_Music_Box
{
    public partial class frmLRC : Form
    {
        public frmLRC(string id, string name, bool topMost)
        {
            InitializeComponent();
            Text = name + " - 歌词";
            TopMost = topMost;
            WebClient wc = new WebClient();
            wc.Encoding = Encoding.UTF8;
            wc.DownloadStringCompleted += wc_DownloadStringCompleted;
            wc.DownloadStringAsync(new Uri("http://www.google.cn/music/lyrics?id=" + id));
        }

        private void wc_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            // Carriage returns are stripped too, so splitting on newline leaves no trailing \r on
            // any line.
            if (e.Error != null)
                txtLrc.Text = "无法获取歌词";
            else
                // Drops the [mm:ss.xx] and [ti:...] tags, leaving the lyric text.
                txtLrc.Lines = Regex.Replace(e.Result, @"\[[^\]]*\]|\r", "").Trim().Split('\n');
        }
    }
}
