/*
 * Downloads one song to a file the user picks. When the form is shown it asks for a path, then
 * scrapes the real link from a page fetched through frmMain.GetHtml. It fetches that link
 * asynchronously with WebClient and shows progress in the bar and label. Closing the form cancels
 * the transfer, and a failed or cancelled download deletes the partial file.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Google_Music_Box
{
    public partial class frmDown : Form
    {
        string strID;
        string strName;
        string strFile;
        /// <summary>
        /// Each form owns its WebClient, so CancelAsync in FormClosing stops only this form's
        /// transfer.
        /// </summary>
        WebClient wc = new WebClient();

        public frmDown(string id, string name, bool topMost)
        {
            InitializeComponent();
            strID = id;
            strName = name;
            Text = name + " - 下载";
            TopMost = topMost;
            wc.DownloadProgressChanged += wc_DownloadProgressChanged;
            wc.DownloadFileCompleted += wc_DownloadFileCompleted;
        }

        private void frmDown_Shown(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.FileName = strName + ".mp3";
            // Cancelling the dialog closes the form before any request is made.
            if (sfd.ShowDialog(this) == DialogResult.OK)
                Download(sfd.FileName);
            else
                Close();
        }

        private void Download(string file)
        {
            strFile = file;
            // Takes the href of the first link whose text is 下载; its &amp; entities are turned
            // back into & before the Uri is built.
            Match m = Regex.Match(frmMain.GetHtml(frmMain.strDownloadURL + strID), "<a href=\"([^\"]+)\">下载</a>");
            if (m.Success)
                wc.DownloadFileAsync(new Uri(m.Groups[1].Value.Replace("&amp;", "&")), file);
            else
                ShowResult("无法获取下载地址");
        }

        private void ShowResult(string msg)
        {
            lblInfo.Text = msg;
            MessageBox.Show(this, msg, Text);
        }

        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            pgbDown.Value = e.ProgressPercentage;
            lblInfo.Text = e.ProgressPercentage + "%";
        }

        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A cancelled or failed transfer can leave a partial file behind, so it is deleted
            // here.
            if (e.Cancelled || e.Error != null)
                File.Delete(strFile);
            // A cancel comes from closing the window, so there is nobody left to tell.
            if (!e.Cancelled)
                ShowResult(e.Error == null ? "下载完成" : "下载失败：" + e.Error.Message);
        }

        private void frmDown_FormClosing(object sender, FormClosingEventArgs e)
        {
            wc.CancelAsync();
        }
    }
}
