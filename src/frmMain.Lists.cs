/*
 * Fills and drives the two song grids of the main window and the Windows Media Player control
 * behind them. AnalyzeSearchList copies a search or playlist answer into a temporary XML file. The
 * search grid dgvList feeds AddToList and PlaySong through its clicks, menus and check boxes, and
 * these append rows to dgvPlayList and matching items to Player.currentPlaylist, so a grid row
 * index is also the player item index. Song links come from GetMP3: they are fetched when a song
 * is added for immediate play, or for queued songs by ThreadLoadMusic when the row is played. The
 * shared field currentNum holds the index of the playing row, or -1 when the list is empty, and
 * the removal handlers shift it so it stays on the same song.
 */
#region
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using System.Xml;
using System.IO;
using System.Security.Cryptography;
using Google_Music_Box.Properties;
using Microsoft.Win32;
#endregion

namespace Google_Music_Box
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Reads the XML at url and rewrites each song into results/songList/song elements with a
        /// fixed set of children, then saves the result as GMusicList.xml in the temp folder. A
        /// type of 0 expects songs under results/songList; any other value expects them under
        /// results/playlist/songList. A NullReferenceException is thrown when the results, playlist
        /// or songList element is missing, or when a song lacks id, name, album, duration or one of
        /// the three flags.
        /// </summary>
        private void AnalyzeSearchList(string url, int type)
        {
            #region Save Search Result

            //Create the search list xml file
            XmlDocument doc = new XmlDocument();
            // The declaration is child 0 and the results root is child 1, which the code after the
            // loop relies on when it reaches the root through doc.ChildNodes.Item(1).
            doc.AppendChild(doc.CreateNode(XmlNodeType.XmlDeclaration, "", ""));
            XmlElement root = doc.CreateElement("", "results", "");
            doc.AppendChild(root);

            //Create the root node
            XmlElement xel1 = doc.CreateElement("songList");

            //Get the search results
            XmlDocument xd = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the answer
            // refers to.
            xd.XmlResolver = null;
            xd.Load(url);

            XmlNode xn;
            if (type == 0)
                xn = xd.SelectSingleNode("results").SelectSingleNode("songList").SelectSingleNode("song");
            else
                xn = xd.SelectSingleNode("results")
                    .SelectSingleNode("playlist")
                    .SelectSingleNode("songList")
                    .SelectSingleNode("song");

            if (xn != null)
            {
                // Walks the song siblings in order; each pass copies one song, moves to the next
                // sibling and steps over one comment node if one follows.
                while (xn != null)
                {
                    //Create the child node
                    XmlElement xel2 = doc.CreateElement("song");

                    AddXmlElement(doc, xel2, "id", xn.SelectSingleNode("id").InnerText);
                    AddXmlElement(doc, xel2, "name", xn.SelectSingleNode("name").InnerText);

                    string strArtist = "";
                    // Several artist elements are joined with single spaces and the trailing space
                    // is trimmed: artists A and B give "A B", and no artist gives an empty
                    // element.
                    for (int i = 0; i < xn.SelectNodes("artist").Count; i++)
                    {
                        strArtist += xn.SelectNodes("artist").Item(i).InnerText + " ";
                    }
                    AddXmlElement(doc, xel2, "artist", strArtist.TrimEnd());

                    AddXmlElement(doc, xel2, "album", xn.SelectSingleNode("album").InnerText);
                    AddXmlElement(doc, xel2, "duration", xn.SelectSingleNode("duration").InnerText);
                    AddXmlElement(doc, xel2, "canBeDownloaded", xn.SelectSingleNode("canBeDownloaded").InnerText);
                    AddXmlElement(doc, xel2, "hasFullLyrics", xn.SelectSingleNode("hasFullLyrics").InnerText);
                    AddXmlElement(doc, xel2, "canBeStreamed", xn.SelectSingleNode("canBeStreamed").InnerText);

                    // ringtoneUrl, artistId and albumId may be absent; an empty element is then
                    // written, so every output song has the same children.
                    if (xn.SelectSingleNode("ringtoneUrl") != null)
                        AddXmlElement(doc, xel2, "ringtoneUrl", xn.SelectSingleNode("ringtoneUrl").InnerText);
                    else
                        AddXmlElement(doc, xel2, "ringtoneUrl", "");

                    if (xn.SelectSingleNode("artistId") != null)
                        AddXmlElement(doc, xel2, "artistId", xn.SelectSingleNode("artistId").InnerText);
                    else
                    {
                        strArtist = "";
                        for (int i = 0; i < xn.SelectNodes("artistId").Count; i++)
                        {
                            strArtist += xn.SelectNodes("artistId").Item(i).InnerText + " ";
                        }
                        AddXmlElement(doc, xel2, "artistId", strArtist.TrimEnd());
                    }

                    if (xn.SelectSingleNode("albumId") != null)
                        AddXmlElement(doc, xel2, "albumId", xn.SelectSingleNode("albumId").InnerText);
                    else
                        AddXmlElement(doc, xel2, "albumId", "");

                    //Add child node to root node
                    xel1.AppendChild(xel2);

                    //Next child node
                    xn = xn.NextSibling;

                    // The break ends the walk after the last song; without it, the comment check
                    // below would dereference null.
                    if (xn == null)
                        break;

                    // Comment nodes between songs are skipped, so songs separated by a single
                    // comment are still all copied.
                    if (xn.NodeType == XmlNodeType.Comment)
                        xn = xn.NextSibling;
                }
            }

            //Add root node to xml file
            doc.ChildNodes.Item(1).AppendChild(xel1);
            // estimatedResultCount goes after songList and is a fixed value, not a count of the
            // songs copied.
            AddXmlElement(doc, (XmlElement) doc.ChildNodes.Item(1), "estimatedResultCount", "223");

            //Save xml file
            doc.Save(Path.GetTempPath() + "GMusicList.xml");

            #endregion
        }

        /// <summary>
        /// Downloads url and returns the body decoded as UTF-8 with every CRLF pair removed, so the
        /// text is one line; lone CR or LF characters stay. Any failure is swallowed, including a
        /// failed request, a status that makes GetResponse throw, or a failed read, and the result
        /// is then the empty string. An error and an empty page therefore look the same to the
        /// caller.
        /// </summary>
        public static string GetHtml(string url)
        {
            #region 获取网页HTML代码

            string result = "";

            HttpWebRequest httpRequest = (HttpWebRequest) WebRequest.Create(url);
            httpRequest.Accept = "*/*";
            HttpWebResponse httpResponse = null;
            Stream responseStream = null;
            StreamReader streamReader = null;

            try
            {
                httpResponse = (HttpWebResponse) httpRequest.GetResponse();

                responseStream = httpResponse.GetResponseStream();

                streamReader = new StreamReader(responseStream, Encoding.UTF8);

                result = streamReader.ReadToEnd().Replace("\r\n", "");
            }
            catch
            {
            }
            finally
            {
                // The reader, the stream under it and the response are released in the finally
                // block whether or not the read succeeded. Each is null-checked because the
                // failure may come before it was created.
                if (streamReader != null)
                {
                    streamReader.Close();
                    streamReader.Dispose();
                }

                if (responseStream != null)
                {
                    responseStream.Close();
                    responseStream.Dispose();
                }

                if (httpResponse != null)
                    httpResponse.Close();
            }

            return result;

            #endregion
        }

        /// <summary>
        /// Asks the songstreaming service about the song with this id and returns the songUrl text
        /// from its XML answer.
        /// </summary>
        public string GetMP3(string id)
        {
            #region Get MP3 URL

            XmlDocument xd = new XmlDocument();
            xd.XmlResolver = null;
            // The callers run on worker threads, so a failed request or a bad answer gives an empty
            // link, as GetHtml gives empty text, rather than ending the program.
            try
            {
                // The sig parameter is GetMD5String of a fixed prefix followed by the id, so each
                // id gets its own signature; GetCover builds the same request.
                xd.Load("http://www.google.cn/music/songstreaming?id=" + id + "&output=xml&cad=pl_player&sig=" +
                        GetMD5String("YOUR_SIGNATURE_KEY" + id));
                return xd.SelectSingleNode("results").SelectSingleNode("songStreaming").SelectSingleNode("songUrl")
                    .InnerText;
            }
            catch
            {
                return "";
            }

            #endregion
        }

        /// <summary>
        /// Returns the MD5 hash of str as 32 upper-case hex digits: BitConverter writes
        /// dash-separated byte pairs and the dashes are removed. The bytes come from
        /// Encoding.Default, so non-ASCII input is hashed according to that encoding.
        /// </summary>
        public static string GetMD5String(string str)
        {
            #region Get MD5 Sign

            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            return BitConverter.ToString(md5.ComputeHash(Encoding.Default.GetBytes(str))).Replace("-", "");

            #endregion
        }

        /// <summary>
        /// Makes the same signed request as GetMP3 and returns the albumThumbnailLink with its
        /// fixed leading part and everything from "&amp;size" onward cut away, leaving the q value
        /// between them. Unlike GetMP3, it does not catch failures. If "&amp;size" is absent,
        /// IndexOf returns -1 and Remove throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetCover(string id)
        {
            #region 获取专辑封面URL

            XmlDocument xd = new XmlDocument();
            xd.XmlResolver = null;
            xd.Load("http://www.google.cn/music/songstreaming?id=" + id + "&output=xml&cad=pl_player&sig=" +
                    GetMD5String("YOUR_SIGNATURE_KEY" + id));
            string imgURL = xd.SelectSingleNode("results").SelectSingleNode("songStreaming")
                .SelectSingleNode("albumThumbnailLink").InnerText;
            imgURL = imgURL.Replace("http://music.googleusercontent.cn/base_media?q=", "");
            imgURL = imgURL.Remove(imgURL.IndexOf("&size"));
            return imgURL;

            #endregion
        }

        #region dgvList

        /// <summary>
        /// Columns 1 to 4 of a search row act as icon buttons: play now, add to the playlist,
        /// download and lyrics. Header clicks (row -1) are ignored, and the lyrics icon does
        /// nothing unless the row's hasFullLyrics cell holds the string "true".
        /// </summary>
        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Do A Event By Click The Picture

            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4)
                {
                    if (e.ColumnIndex == 1)
                    {
                        PlaySong(e.RowIndex, 0);
                    }

                    if (e.ColumnIndex == 2)
                    {
                        AddToList(e.RowIndex, false);
                    }

                    if (e.ColumnIndex == 3)
                    {
                        OpenDownload(e.RowIndex, dgvList);
                    }

                    if (e.ColumnIndex == 4)
                    {
                        if (dgvList.Rows[e.RowIndex].Cells["hasFullLyrics"].Value.ToString() == "true")
                            OpenLRC(e.RowIndex, dgvList);
                    }
                }
            }

            #endregion
        }

        /// <summary>
        /// Reacts only when the pointer enters a different row, tracked in iListRow, so moving
        /// within a row does not repeat the work. Over column 0 or 6 the song info is shown at
        /// InfoX, InfoY; elsewhere it is reset. The hovered row also becomes the selected row and
        /// current cell. Over the header, iListRow goes back to -1, so the next row entered counts
        /// as new.
        /// </summary>
        private void dgvList_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region Change Music Info

            if (e.RowIndex != -1)
            {
                if (iListRow != e.RowIndex)
                {
                    iListRow = e.RowIndex;
                    if (e.ColumnIndex == 6 || e.ColumnIndex == 0)
                        ChangeMusicInfo(InfoX, InfoY);
                    else
                        InitMusicInfo();
                    dgvList.ClearSelection();
                    dgvList.Rows[e.RowIndex].Selected = true;
                    dgvList.CurrentCell = dgvList.Rows[e.RowIndex].Cells[e.ColumnIndex];
                }
            }
            else
            {
                iListRow = -1;
                InitMusicInfo();
            }

            #endregion
        }

        /// <summary>
        /// Leaving the grid drops the hover selection and resets the info panel.
        /// </summary>
        private void dgvList_MouseLeave(object sender, EventArgs e)
        {
            dgvList.ClearSelection();
            InitMusicInfo();
        }

        /// <summary>
        /// Right-clicks on columns 0 to 4 (the check box and the icons) and on the header are
        /// ignored. Otherwise the clicked row is selected and stored in iListRow, which
        /// tsmiPlay_Click and tsmiAdd_Click then use.
        /// </summary>
        private void dgvList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            #region Open RightMenu

            if (e.Button == MouseButtons.Right && e.ColumnIndex != 0 && e.ColumnIndex != 1 && e.ColumnIndex != 2 &&
                e.ColumnIndex != 3 && e.ColumnIndex != 4)
            {
                if (e.RowIndex < 0)
                    return;

                dgvList.ClearSelection();
                dgvList.Rows[e.RowIndex].Selected = true;
                dgvList.CurrentCell = dgvList.Rows[e.RowIndex].Cells[e.ColumnIndex];
                iListRow = e.RowIndex;
                // The menu text wraps the clicked cell's value between a fixed prefix and the
                // "(&S)" suffix; a cell whose value is null throws here.
                tsmiSearch.Text = "搜索\"" + dgvList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() + "\"(&S)";

                // The lyrics item is disabled only for the exact string "false"; any other value
                // enables it.
                if (dgvList.Rows[iListRow].Cells["hasFullLyrics"].Value.ToString() == "false")
                    tsmiLrc.Enabled = false;
                else
                    tsmiLrc.Enabled = true;

                cmsFun.Show(MousePosition.X, MousePosition.Y);
            }

            #endregion
        }

        /// <summary>
        /// Double-clicking column 6, 7 or 12 of a search row plays it through PlaySong mode 0,
        /// which first appends the song to the playlist.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Play Music

            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == 6 || e.ColumnIndex == 7 || e.ColumnIndex == 12)
                    PlaySong(e.RowIndex, 0);
            }

            #endregion
        }

        /// <summary>
        /// Sets the hover texts of the four icon columns on each existing row, so it has to run
        /// again after rows are added to dgvList.
        /// </summary>
        private void dgvListCellToolTip()
        {
            //Initial Tips For Picture
            for (int i = 0; i < dgvList.Rows.Count; i++)
            {
                dgvList[1, i].ToolTipText = "试听";
                dgvList[2, i].ToolTipText = "加入播放列表";
                dgvList[3, i].ToolTipText = "下载";
                dgvList[4, i].ToolTipText = "歌词";
            }
        }

        /// <summary>
        /// Column 0 holds the strings "true" and "false" rather than booleans, and anything but
        /// "true" counts as unchecked. A click flips the string and keeps iCheckNum equal to the
        /// number of checked rows. Unchecking one row also clears chkAll, with bOnlyCancelCheckAll
        /// set around that change so chkAll_CheckedChanged leaves the other rows checked. Example:
        /// with three rows checked, unchecking one takes iCheckNum from 3 to 2 and the multi
        /// buttons stay enabled.
        /// </summary>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            #region Selection & Enable Multiple Control

            try
            {
                if (e.RowIndex != -1 && e.ColumnIndex == 0)
                {
                    if (dgvList.Rows[e.RowIndex].Cells[0].Value.ToString() == "true")
                    {
                        dgvList.Rows[e.RowIndex].Cells[0].Value = "false";
                        iCheckNum--;
                        if (chkAll.Checked)
                        {
                            bOnlyCancelCheckAll = true;
                            chkAll.Checked = false;
                            bOnlyCancelCheckAll = false;
                        }

                        if (iCheckNum == 0)
                        {
                            btnMultiPlay.Enabled = false;
                            btnMultiAdd.Enabled = false;
                        }
                    }
                    else
                    {
                        dgvList.Rows[e.RowIndex].Cells[0].Value = "true";
                        iCheckNum++;
                        btnMultiPlay.Enabled = true;
                        btnMultiAdd.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            #endregion
        }

        /// <summary>
        /// Uses the row last stored in iListRow by a hover or right-click.
        /// </summary>
        private void tsmiPlay_Click(object sender, EventArgs e)
        {
            PlaySong(iListRow, 0);
        }

        private void tsmiAdd_Click(object sender, EventArgs e)
        {
            AddToList(iListRow, false);
        }

        #endregion

        #region dgvPlayList

        /// <summary>
        /// Double-clicking a playlist row plays it in place through PlaySong mode 1, which fetches
        /// its link first.
        /// </summary>
        private void dgvPlayList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                PlaySong(e.RowIndex, 1);
            }
        }

        /// <summary>
        /// Any column of a playlist row opens its menu. The row index goes to iPlayListRow for the
        /// play, remove and search items.
        /// </summary>
        private void dgvPlayList_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex < 0)
                    return;

                dgvPlayList.ClearSelection();
                dgvPlayList.Rows[e.RowIndex].Selected = true;
                dgvPlayList.CurrentCell = dgvPlayList.Rows[e.RowIndex].Cells[e.ColumnIndex];
                iPlayListRow = e.RowIndex;
                tsmiPlayListSearch.Text = "搜索\"" + dgvPlayList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() +
                                          "\"(&S)";

                // colLrcEnable holds the lrcEnable string that was passed to AddMusic; only
                // "false" disables the lyrics item.
                if (dgvPlayList.Rows[iPlayListRow].Cells["colLrcEnable"].Value.ToString() == "false")
                    tsmiPlayListLrc.Enabled = false;
                else
                    tsmiPlayListLrc.Enabled = true;

                cmsPlayListFun.Show(MousePosition.X, MousePosition.Y);
            }
        }

        private void tsmiPlayListPlay_Click(object sender, EventArgs e)
        {
            PlaySong(iPlayListRow, 1);
        }

        /// <summary>
        /// Removes the row in iPlayListRow from the grid and the player list while keeping
        /// currentNum on the right song. Example with five rows and row 2 playing: removing row 0
        /// moves currentNum to 1. Removing row 2 leaves currentNum at 2, which after removal is the
        /// next song. If row 4 is playing, removing it wraps currentNum to 0.
        /// </summary>
        private void tsmiRemove_Click(object sender, EventArgs e)
        {
            #region Remove One Selected Music From The Table

            bool bPlaying = false;
            if (iPlayListRow == currentNum)
            {
                if (iPlayListRow == dgvPlayList.Rows.Count - 1)
                    currentNum = 0;
                picPlay.Cursor = Cursors.Hand;
                picPlay.Image = Resources.play_ico;
                // If the removed song was playing, the song at currentNum is started after the
                // removal; otherwise the player is paused.
                if (Player.playState == WMPLib.WMPPlayState.wmppsPlaying)
                    bPlaying = true;
                else
                    Player.Ctlcontrols.pause();
                dgvPlayList.Rows[currentNum].Selected = true;
            }
            else if (iPlayListRow < currentNum)
                currentNum--;
            // When only one row is left, the player is reset before that last row is removed.
            if (dgvPlayList.Rows.Count == 1)
            {
                InitPlayer();
            }
            RemoveSong(iPlayListRow);
            if (bPlaying && dgvPlayList.Rows.Count != 0)
                PlaySong(currentNum, 1);

            #endregion
        }

        /// <summary>
        /// The menu text is a three-character prefix (two characters and a quote), the cell value,
        /// then a quote and "(&amp;S)". Substring(3) drops the prefix and Replace drops the suffix,
        /// so text built from Yesterday gives Yesterday, which becomes the search text before the
        /// search click handler runs.
        /// </summary>
        private void tsmiPlayListSearch_Click(object sender, EventArgs e)
        {
            EnableSearch();
            txtSearch.Text = tsmiPlayListSearch.Text.Substring(3).Replace("\"(&S)", "");
            picSearch_Click(null, null);
        }

        private void picOperatePlayList_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                cmsOperatePlayList.Show(MousePosition.X, MousePosition.Y);
            }
        }

        /// <summary>
        /// Builds the playlist file through PlayList.Create, then copies PlayList.xml from strPath
        /// to the chosen file. The target is deleted first because File.Copy without overwrite
        /// throws when it exists. Dialog and copy errors go to a message box, but PlayList.Create
        /// runs outside the try.
        /// </summary>
        private void tsmiOutputPlayList_Click(object sender, EventArgs e)
        {
            #region Output

            PlayList.Create(dgvPlayList.Rows);
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "XML 文件 (*.xml)|*.xml";
                dlg.Title = "导出播放列表";
                dlg.FileName = "PlayList.xml";
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (File.Exists(dlg.FileName))
                        File.Delete(dlg.FileName);
                    File.Copy(strPath + "PlayList.xml", dlg.FileName);

                    MessageBox.Show("播放列表导出成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err + " 播放列表导出失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            #endregion
        }

        /// <summary>
        /// Replaces PlayList.xml in strPath with the chosen file; File.Delete does not throw when
        /// the file is missing, so a first import works too. On Yes, the player list and the grid
        /// are emptied with bChangeNextUrl held false, then InitPlayer and InitPlayList run. On No,
        /// only bAlreadyInputPlayList is set and the current list stays.
        /// </summary>
        private void tsmiInputPlayList_Click(object sender, EventArgs e)
        {
            #region Input

            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Filter = "XML 文件 (*.xml)|*.xml";
                dlg.Title = "导入播放列表";
                dlg.FileName = "PlayList.xml";
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    File.Delete(strPath + "PlayList.xml");
                    File.Copy(dlg.FileName, strPath + "PlayList.xml");

                    if (
                        MessageBox.Show("播放列表导入成功！\r\n是否重新加载播放列表？", "提示信息", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        bChangeNextUrl = false;
                        Player.currentPlaylist = Player.newPlaylist("list", "");
                        dgvPlayList.Rows.Clear();
                        bChangeNextUrl = true;
                        InitPlayer();
                        InitPlayList();
                    }
                    else
                    {
                        bAlreadyInputPlayList = true;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err + " 播放列表导入失败！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            #endregion
        }

        private void UpdatePlayListSum()
        {
            #region Update Music Sum Label

            lblPlayListSum.Text = "歌曲总数：" + dgvPlayList.Rows.Count + " 首";

            #endregion
        }

        private void picRemove_Click(object sender, EventArgs e)
        {
            #region Remove Music

            if (dgvPlayList.Rows.Count != 0)
            {
                bool bPlaying = false;
                // The selected rows are a copy taken before the first removal; each removal shifts
                // the indexes of later rows, and the current-song bookkeeping is the same as for a
                // single removal.
                foreach (DataGridViewRow dgvr in dgvPlayList.SelectedRows)
                    if (dgvr.Selected)
                    {
                        if (dgvr.Index == currentNum)
                        {
                            if (dgvr.Index == dgvPlayList.Rows.Count - 1)
                                currentNum = 0;
                            picPlay.Cursor = Cursors.Hand;
                            picPlay.Image = Resources.play_ico;
                            if (Player.playState == WMPLib.WMPPlayState.wmppsPlaying)
                                bPlaying = true;
                            else
                                Player.Ctlcontrols.pause();
                            dgvPlayList.Rows[currentNum].Selected = true;
                        }
                        else if (dgvr.Index < currentNum)
                            currentNum--;
                        if (dgvPlayList.Rows.Count == 1)
                        {
                            InitPlayer();
                        }
                        RemoveSong(dgvr.Index);
                        if (bPlaying && dgvPlayList.Rows.Count != 0)
                            PlaySong(currentNum, 1);
                    }
            }

            #endregion
        }

        /// <summary>
        /// Empties both lists after confirmation. currentNum becomes -1, the empty-list marker that
        /// AddToList and btnMultiAdd_Click turn back into 0. bChangeNextUrl is false while the
        /// player list is replaced and the grid cleared, so AddToList adds nothing in that window.
        /// The remove and clear icons take their disabled images and cursors, as RemoveSong does
        /// when the last row goes.
        /// </summary>
        private void picClear_Click(object sender, EventArgs e)
        {
            #region Clear All Music

            if (dgvPlayList.Rows.Count != 0)
            {
                if (
                    MessageBox.Show("您确定要清空播放列表吗？", "提示信息", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) ==
                    DialogResult.OK)
                {
                    currentNum = -1;
                    bChangeNextUrl = false;
                    Player.currentPlaylist = Player.newPlaylist("list", "");
                    dgvPlayList.Rows.Clear();
                    bChangeNextUrl = true;
                    picRemove.Image = Resources.remove2_ico;
                    picClear.Image = Resources.clear2_ico;
                    picRemove.Cursor = Cursors.Default;
                    picClear.Cursor = Cursors.Default;
                    InitPlayer();
                    UpdatePlayListSum();
                }
            }

            #endregion
        }

        #endregion

        #region Player Event

        /// <summary>
        /// In mode 0, row is a dgvList index: the song is appended with its link fetched (AddToList
        /// with bPlay true) and the new last item is played. currentNum is set beforehand to the
        /// row count, which is the index the new row receives. In any other mode, row is a
        /// dgvPlayList index: ThreadLoadMusic fetches the link and plays it, and Join makes the UI
        /// thread wait until that is done. Either way, the title then shows cells 0 and 1 (name and
        /// artist) of row currentNum.
        /// </summary>
        private void PlaySong(int row, int mode)
        {
            #region Play Music

            if (mode == 0)
            {
                currentNum = dgvPlayList.Rows.Count;
                AddToList(row, true);
                Player.Ctlcontrols.currentItem = Player.currentPlaylist.get_Item(dgvPlayList.Rows.Count - 1);
                Player.Ctlcontrols.play();
                ChangePlayerListSelectionStyle(dgvPlayList.Rows.Count - 1);
            }
            else
            {
                currentNum = row;

                //Play
                Thread nt = new Thread(ThreadLoadMusic);
                nt.Start();
                nt.Join();
                // The worker set the playing row's style; Mono repaints the grid only when asked.
                dgvPlayList.Invalidate();
            }

            ChangeTitle(dgvPlayList.Rows[currentNum].Cells[0].Value.ToString(),
                dgvPlayList.Rows[currentNum].Cells[1].Value.ToString(), false);

            #endregion
        }

        /// <summary>
        /// Runs on the worker started by PlaySong mode 1. A link is fetched on every play, even
        /// when the row already has one. It is written into the player item's sourceURL and,
        /// through EditMusic, into column 2 of the grid before the item is made current and
        /// started. An empty link from a failed GetMP3 is stored as it is.
        /// </summary>
        private void ThreadLoadMusic()
        {
            #region Load & Edit Music In Table & Create A List And Choose One To Play

            string nextMediaURL = GetMP3(dgvPlayList.Rows[currentNum].Cells["id"].Value.ToString());

            Player.currentPlaylist.get_Item(currentNum).setItemInfo("sourceURL", nextMediaURL);
            EditMusic(currentNum, nextMediaURL);
            Player.Ctlcontrols.currentItem = Player.currentPlaylist.get_Item(currentNum);

            Player.Ctlcontrols.play();

            ChangePlayerListSelectionStyle(currentNum);

            #endregion
        }

        /// <summary>
        /// When bOri is true, the plain title is restored. Otherwise, with tips on, the tip is
        /// shown at once when frmTips.CurrentState is 0. In state 2, the name and artist are kept
        /// in currentName and currentArtist, the form is told to stay, and timerInterval shows the
        /// new tip later. Other states show no tip.
        /// </summary>
        public void ChangeTitle(string name, string artist, bool bOri)
        {
            #region Change Title

            //if already playing, show the new music name
            if (!bOri)
            {
                if (bMusicTip)
                {
                    if (frmTips.CurrentState == 0)
                    {
                        ShowTips(name, artist);
                    }
                    else if (frmTips.CurrentState == 2)
                    {
                        currentName = name;
                        currentArtist = artist;

                        frmTips.StayForm();

                        timerInterval.Start();
                    }
                }

                string strTitle = name + " - " + artist;
                // The title is cut to 55 characters: a 60-character "name - artist" keeps its
                // first 52 and gets "...", giving 55.
                if (strTitle.Length > 55)
                    strTitle = strTitle.Remove(52) + "...";
                Text = strTitle + " - 谷歌音乐盒";
                notifyIcon.Text = strTitle + " - 谷歌音乐盒";
            }
            else
            {
                Text = "谷歌音乐盒";
                notifyIcon.Text = "谷歌音乐盒";
            }

            #endregion
        }

        /// <summary>
        /// The colour (61, 111, 212) in cell 0 marks the playing row. The loop returns the first
        /// marked row to RoyalBlue on white and stops, relying on there being at most one marked
        /// row. Then row gets the marker colours on a light blue background; passing the row that
        /// is already marked resets it and marks it again.
        /// </summary>
        private void ChangePlayerListSelectionStyle(int row)
        {
            #region Change Style

            foreach (DataGridViewRow r in dgvPlayList.Rows)
            {
                if (r.Cells[0].Style.ForeColor == Color.FromArgb(61, 111, 212))
                {
                    r.Cells[0].Style.ForeColor = Color.RoyalBlue;
                    r.Cells[0].Style.SelectionForeColor = Color.RoyalBlue;
                    r.Cells[0].Style.SelectionBackColor = Color.FromArgb(246, 246, 246);
                    r.Cells[0].Style.BackColor = Color.White;
                    r.Cells[1].Style.ForeColor = Color.RoyalBlue;
                    r.Cells[1].Style.SelectionForeColor = Color.RoyalBlue;
                    r.Cells[1].Style.SelectionBackColor = Color.FromArgb(246, 246, 246);
                    r.Cells[1].Style.BackColor = Color.White;
                    break;
                }
            }

            //Change Style
            dgvPlayList.Rows[row].Cells[0].Style.ForeColor = Color.FromArgb(61, 111, 212);
            dgvPlayList.Rows[row].Cells[0].Style.SelectionForeColor = Color.FromArgb(61, 111, 212);
            dgvPlayList.Rows[row].Cells[0].Style.SelectionBackColor = Color.FromArgb(194, 207, 241);
            dgvPlayList.Rows[row].Cells[0].Style.BackColor = Color.FromArgb(194, 207, 241);
            dgvPlayList.Rows[row].Cells[1].Style.ForeColor = Color.FromArgb(61, 111, 212);
            dgvPlayList.Rows[row].Cells[1].Style.SelectionForeColor = Color.FromArgb(61, 111, 212);
            dgvPlayList.Rows[row].Cells[1].Style.SelectionBackColor = Color.FromArgb(194, 207, 241);
            dgvPlayList.Rows[row].Cells[1].Style.BackColor = Color.FromArgb(194, 207, 241);

            #endregion
        }

        /// <summary>
        /// The grid row is removed before the player item at the same index, so the two lists stay
        /// aligned; row must be valid in both. When the list becomes empty, the remove and clear
        /// icons take their disabled look.
        /// </summary>
        private void RemoveSong(int row)
        {
            #region Remove

            dgvPlayList.Rows.RemoveAt(row);
            Player.currentPlaylist.removeItem(Player.currentPlaylist.get_Item(row));
            if (dgvPlayList.Rows.Count == 0)
            {
                picRemove.Image = Resources.remove2_ico;
                picClear.Image = Resources.clear2_ico;
                picRemove.Cursor = Cursors.Default;
                picClear.Cursor = Cursors.Default;
            }
            UpdatePlayListSum();

            #endregion
        }

        #region Add

        /// <summary>
        /// row is a dgvList index. Nothing is added while bChangeNextUrl is false, though the count
        /// label is still refreshed. With bPlay false the song is queued with an empty link, which
        /// ThreadLoadMusic fills when the row is played; with bPlay true the link is fetched now.
        /// The grid row and the player item are appended together, keeping their indexes equal.
        /// </summary>
        private void AddToList(int row, bool bPlay)
        {
            #region Add To PlayList Table & Create A List

            if (bChangeNextUrl)
            {
                // On an empty list, currentNum goes from -1 to 0, the index the first row will
                // get.
                if (currentNum == -1)
                    currentNum = 0;

                string nextMediaURL = null;

                if (!bPlay)
                {
                    nextMediaURL = "";
                }
                else
                {
                    // The link is fetched on a worker thread but joined at once, so the call is
                    // still synchronous; the result comes back through the shared strMusicURL field.
                    Thread nt = new Thread(ThreadGetMusicURL);
                    nt.Start(row);
                    nt.Join();
                    nextMediaURL = strMusicURL;
                }

                AddMusic(dgvList.Rows[row].Cells["name"].Value.ToString(),
                    dgvList.Rows[row].Cells["artist"].Value.ToString(), nextMediaURL,
                    dgvList.Rows[row].Cells["id"].Value.ToString(),
                    dgvList.Rows[row].Cells["hasFullLyrics"].Value.ToString());
                Player.currentPlaylist.appendItem(Player.newMedia(nextMediaURL));
            }

            UpdatePlayListSum();

            #endregion
        }

        /// <summary>
        /// Worker body for AddToList; row arrives boxed as the object argument of Thread.Start.
        /// </summary>
        private void ThreadGetMusicURL(object row)
        {
            strMusicURL = GetMP3(dgvList.Rows[(int) row].Cells["id"].Value.ToString());
        }

        /// <summary>
        /// Appends a playlist row with cells in the order name, artist, link, id and lyrics flag;
        /// the first row switches the remove and clear icons to their active look. It then shows a
        /// one-song message and starts timerHideInfo.
        /// </summary>
        public void AddMusic(string name, string artist, string url, string ID, string lrcEnable)
        {
            #region Add Music To The Table

            if (dgvPlayList.Rows.Count == 0)
            {
                picRemove.Image = Resources.remove_ico;
                picClear.Image = Resources.clear_ico;
                picRemove.Cursor = Cursors.Hand;
                picClear.Cursor = Cursors.Hand;
            }

            dgvPlayList.Rows.Add(name, artist, url, ID, lrcEnable);

            ShowInfo("成功添加了1首歌");
            timerHideInfo.Start();

            #endregion
        }

        /// <summary>
        /// Replaces the link in column 2 of row. SetValues gets four values, so name, artist and id
        /// are written back unchanged and the lyrics cell is left as it is.
        /// </summary>
        public void EditMusic(int row, string url)
        {
            #region Edit Music In The Table

            dgvPlayList.Rows[row].SetValues(dgvPlayList.Rows[row].Cells[0].Value,
                dgvPlayList.Rows[row].Cells[1].Value,
                url,
                dgvPlayList.Rows[row].Cells[3].Value);

            #endregion
        }

        #endregion

        /// <summary>
        /// Sets column 0 of every search row to "true" or "false" to match chkAll, and sets
        /// iCheckNum to match. Does nothing while bOnlyCancelCheckAll is true, which
        /// dgvList_CellClick uses when it unchecks chkAll because of one row.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            #region Selection All Music

            if (!bOnlyCancelCheckAll)
            {
                if (chkAll.Checked)
                {
                    foreach (DataGridViewRow dgvr in dgvList.Rows)
                        dgvr.Cells[0].Value = "true";
                    iCheckNum = dgvList.Rows.Count;
                    btnMultiPlay.Enabled = true;
                    btnMultiAdd.Enabled = true;
                }
                else
                {
                    foreach (DataGridViewRow dgvr in dgvList.Rows)
                        dgvr.Cells[0].Value = "false";
                    iCheckNum = 0;
                    btnMultiPlay.Enabled = false;
                    btnMultiAdd.Enabled = false;
                }
            }

            #endregion
        }

        /// <summary>
        /// The thread only queues threadMultiPlay onto the UI thread with BeginInvoke, so the
        /// adding and playing run on the UI thread after this handler returns.
        /// </summary>
        private void btnMultiPlay_Click(object sender, EventArgs e)
        {
            #region Selection Play Multiple

            ShowInfo("正在添加到列表...");
            Thread nt = new Thread(MultiPlay);
            nt.Start();

            #endregion
        }

        private void MultiPlay()
        {
            #region Selection Play Multiple

            MethodInvoker methodInvokerDelegate = threadMultiPlay;
            BeginInvoke(methodInvokerDelegate);

            #endregion
        }

        /// <summary>
        /// iRow, the playlist count before adding, is the index of the first checked song. Each
        /// checked search row is queued with an empty link, then PlaySong mode 1 fetches the first
        /// song's link and plays it. Example: with three songs listed and two rows checked, rows 3
        /// and 4 are added and row 3 plays. Afterwards all checks, iCheckNum, the multi buttons and
        /// chkAll are reset.
        /// </summary>
        private void threadMultiPlay()
        {
            #region Selection Play Multiple

            int iAdd = 0;
            int iRow = dgvPlayList.Rows.Count;
            foreach (DataGridViewRow dgvr in dgvList.Rows)
            {
                if (dgvList.Rows[dgvr.Index].Cells[0].Value.ToString() == "true")
                {
                    AddToList(dgvr.Index, false);
                    iAdd++;
                }
            }
            PlaySong(iRow, 1);
            currentNum = iRow;
            ChangePlayerListSelectionStyle(iRow);

            ShowInfo("成功添加了" + iAdd + "首歌");
            timerHideInfo.Start();

            //Init
            foreach (DataGridViewRow dgvr in dgvList.Rows)
            {
                dgvr.Cells[0].Value = "false";
            }
            iCheckNum = 0;
            btnMultiPlay.Enabled = false;
            btnMultiAdd.Enabled = false;
            chkAll.Checked = false;

            #endregion
        }

        private void btnMultiAdd_Click(object sender, EventArgs e)
        {
            #region Selection Add Multiple

            ShowInfo(" 正在添加到列表...");
            Thread nt = new Thread(MultiAdd);
            nt.Start();
            // currentNum goes from -1 to 0 here on the UI thread, before the queued threadMultiAdd
            // runs.
            if (currentNum == -1)
                currentNum = 0;

            #endregion
        }

        private void MultiAdd()
        {
            #region Selection Add Multiple

            MethodInvoker methodInvokerDelegate = threadMultiAdd;
            BeginInvoke(methodInvokerDelegate);

            #endregion
        }

        /// <summary>
        /// Works like threadMultiPlay without playing: checked songs are queued in grid order with
        /// empty links, and all checks are cleared.
        /// </summary>
        private void threadMultiAdd()
        {
            #region Selection Add Multiple

            int iAdd = 0;
            int iRow = dgvPlayList.Rows.Count;
            foreach (DataGridViewRow dgvr in dgvList.Rows)
            {
                if (dgvList.Rows[dgvr.Index].Cells[0].Value.ToString() == "true")
                {
                    AddToList(dgvr.Index, false);
                    iAdd++;
                }
            }

            ShowInfo("成功添加了" + iAdd + "首歌");
            timerHideInfo.Start();

            //Init
            foreach (DataGridViewRow dgvr in dgvList.Rows)
            {
                dgvr.Cells[0].Value = "false";
            }
            iCheckNum = 0;
            btnMultiPlay.Enabled = false;
            btnMultiAdd.Enabled = false;
            chkAll.Checked = false;

            #endregion
        }

        #endregion

        /// <summary>
        /// Shows the tip that ChangeTitle deferred, using the stored name and artist; stopping the
        /// timer makes it fire once.
        /// </summary>
        private void timerInterval_Tick(object sender, EventArgs e)
        {
            ShowTips(currentName, currentArtist);

            timerInterval.Stop();
        }

        /// <summary>
        /// Hides the tip form, sets its background, and lays out fixed areas from its width: title
        /// and message rows from x 45 at y 5 and y 25, and a 25 by 25 close button at the top
        /// right.
        /// </summary>
        private void ShowTips(string name, string info)
        {
            // Mono activates the tip although it shows without activation, so the focus is handed back.
            Control focused = ContainsFocus ? ActiveControl : null;
            frmTips.Hide();

            frmTips.SetBackgroundBitmap(Resources.tips_bk, Color.FromArgb(255, 0, 255));

            Rectangle rTitle = new Rectangle(45, 5, frmTips.Width - 5, 25);
            Rectangle rMsg = new Rectangle(45, 25, frmTips.Width - 5, 25);
            Rectangle rCloseButton = new Rectangle(frmTips.Width - 25, 1, 25, 25);

            frmTips.ShowForm(name, info, rTitle, rMsg, rCloseButton);
            if (focused != null)
                focused.Focus();

            // Stopping timerInterval drops any deferred tip, since this call has already shown a
            // newer one.
            timerInterval.Stop();
        }

        /// <summary>
        /// Maps the player state to the play button. It shows a busy image with the default cursor
        /// while transitioning or buffering, the pause image while playing, and the play image when
        /// ready, paused or stopped. Transitioning also resets the progress display and sets
        /// EnablePlayer, the undefined state clears EnablePlayer, and playing enables and shows the
        /// progress.
        /// </summary>
        private void Player_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            #region Change PlayBack State

            switch (Player.playState)
            {
                case WMPLib.WMPPlayState.wmppsUndefined:
                    EnablePlayer = false;
                    break;

                case WMPLib.WMPPlayState.wmppsTransitioning:
                    HideProgressInfo();
                    InitProgress();
                    picPlay.Cursor = Cursors.Default;
                    picPlay.Image = Resources.play_ico4;
                    EnablePlayer = true;
                    break;

                case WMPLib.WMPPlayState.wmppsBuffering:
                    picPlay.Cursor = Cursors.Default;
                    picPlay.Image = Resources.play_ico4;
                    // Buffering keeps an elapsed time that is already shown and fills in 00:00
                    // only when the label is empty.
                    if (lblCurrentTime.Text == "")
                        lblCurrentTime.Text = "00:00";
                    break;

                case WMPLib.WMPPlayState.wmppsReady:
                    lblCurrentTime.Text = "00:00";
                    picPlay.Cursor = Cursors.Hand;
                    picPlay.Image = Resources.play_ico;
                    break;

                case WMPLib.WMPPlayState.wmppsPlaying:
                    picPlay.Cursor = Cursors.Hand;
                    picPlay.Image = Resources.pause_ico;
                    EnableProgress();
                    ShowProgressInfo();
                    break;

                case WMPLib.WMPPlayState.wmppsPaused:
                    picPlay.Cursor = Cursors.Hand;
                    picPlay.Image = Resources.play_ico;
                    break;

                case WMPLib.WMPPlayState.wmppsStopped:
                    picPlay.Cursor = Cursors.Hand;
                    picPlay.Image = Resources.play_ico;
                    break;
            }

            #endregion
        }
    }
}
