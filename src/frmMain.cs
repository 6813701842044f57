/*
 * Runs the main window of a music player. At load it reads saved settings, restores volume, play
 * mode and the playlist from PlayList.xml, and opens the start page the settings choose. A search
 * or a chart pick runs on a BackgroundWorker that hands a service URL to AnalyzeSearchList. The
 * completion handler then reads GMusicList.xml from the temp folder and binds its song table to
 * the grid. The fields ds, dt, bGetList and iRankIndex carry state between those steps, and on
 * close the window either stays alive or writes volume, mute, mode, last row and playlist state
 * back to settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WMPLib;
using System.Xml;
using System.IO;
using System.Media;
using System.Threading;
using AxWMPLib;

namespace Google_Music_Box
{
    public partial class frmMain : Form
    {
        # region Initialize
        #region Variable
        /// <summary>
        /// 786 is 0x0312, the Windows message number posted to a window when a hotkey registered
        /// for it is pressed.
        /// </summary>
        public const int WM_HOTKEY = 786;
        public int iX;
        public int iY;
        frmTips frmTips;
        /// <summary>
        /// Folder that holds the config file, with a trailing separator, set by LoadSettings;
        /// InitPlayList appends PlayList.xml to it.
        /// </summary>
        string strPath = null;
        bool bOnlyCancelCheckAll = false;
        /// <summary>
        /// Source table for the song grid when it is blank or has no results; IndexBlank and
        /// DesignListOfNull replace it with a new three-column table.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Filled by ReadXml from the temp list file; search and chart picks replace it with a new
        /// DataSet first, so old rows are not merged into the new ones.
        /// </summary>
        DataSet ds = new DataSet();
        string strMusicURL;
        Thread thShowMusicInfo;
        /// <summary>
        /// Reset to 0, with both multi buttons disabled, each time a downloaded list is bound.
        /// </summary>
        int iCheckNum = 0;
        int iListRow = -1;
        public bool bChangeNextUrl = true;
        /// <summary>
        /// Base address that ends with an id= parameter, so a song id can be appended to it.
        /// </summary>
        public static string strDownloadURL = "http://www.google.cn/music/top100/musicdownload?tok=TOKEN_PLACEHOLDER&response=btwdriei&submitBtn=%E6%8F%90%E4%BA%A4&id=";
        /// <summary>
        /// Index of the current playlist row, or -1 when there is none; InitPlayList and
        /// frmMain_Shown set it, and the closed handler stores it in settings.
        /// </summary>
        int currentNum = -1;
        bool EnablePlayer = false;
        /// <summary>
        /// Play mode passed to ChangeMode and saved as Set.iMode on close; it starts at 1, which is
        /// also the fallback in frmMain_Load.
        /// </summary>
        int mode = 1;
        string strSize = "";
        List<int> randomPlayList = new List<int>();
        /// <summary>
        /// Tracks whether the playlist panel is open; the two playlist panel click handlers flip it
        /// and the closed handler saves it.
        /// </summary>
        bool bOpenPlayList = true;
        /// <summary>
        /// Settings object read once at load; LoadSettings, frmMain_Load and frmMain_Shown all read
        /// from this same instance.
        /// </summary>
        Setting Set = new Setting();
        public bool bShowCloseMsg = true;
        public int iCloseWay = 0;
        public bool bMusicTip = true;
        /// <summary>
        /// Number of results asked for in the search URL; LoadSettings replaces it with the saved
        /// count, or with 1000 when the saved count is 0 or less.
        /// </summary>
        public int iSongNums = 50;
        /// <summary>
        /// Chart picked in cboRank; the worker reads it to choose the chart URL, so it is stored
        /// before RunWorkerAsync.
        /// </summary>
        int iRankIndex = 0;
        string currentName = null;
        string currentArtist = null;
        int currentTime = 0;
        double percentTime = 0d;
        int InfoX = 0;
        int InfoY = 0;
        BindingSource bs = new BindingSource();
        bool bDragging = false;
        #endregion
        #region Controls
        private IContainer components = null;
        private Panel pnlTop;
        private Panel panel3;
        private Panel panel4;
        private Panel pnlShowPlayList;
        private Panel pnlPlayList;
        private Panel pnlPlayListPanel;
        private Panel pnlHidePlayList;
        private Panel panel2;
        private Panel panel1;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel pnlMain;
        private Panel pnlBottom1;
        private Panel panel11;
        private Button btnMultiAdd;
        public CheckBox chkAll;
        private Button btnMultiPlay;
        private Panel pnlSeparate;
        private Panel panel12;
        public DataGridView dgvList;
        private PictureBox picRank;
        private PictureBox picSearch;
        private TextBox txtSearch;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private DataGridViewImageColumn dataGridViewImageColumn4;
        private DataGridViewCheckBoxColumn colChk;
        private DataGridViewImageColumn colPlay;
        private DataGridViewImageColumn colAdd;
        private DataGridViewImageColumn colDownload;
        private DataGridViewImageColumn colLrc;
        private Panel pnlInfo;
        private Label lblInfo;
        private Panel pnlPlayListMain;
        public DataGridView dgvPlayList;
        private Panel pnlPlayListOperate;
        private PictureBox picClear;
        private PictureBox picRemove;
        private Panel pnlPlayListBottom;
        private ContextMenuStrip cmsFun;
        private ToolStripMenuItem tsmiPlay;
        private ToolStripMenuItem tsmiAdd;
        private ToolStripMenuItem tsmiDownload;
        private ToolStripMenuItem tsmiLrc;
        private ContextMenuStrip cmsPlayListFun;
        private ToolStripMenuItem tsmiPlayListPlay;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmiRemove;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem tsmiPlayListDown;
        private ToolStripMenuItem tsmiPlayListLrc;
        private NotifyIcon notifyIcon;
        private BackgroundWorker bgwGetSearchList;
        private System.Windows.Forms.Timer timerHideInfo;
        private PictureBox picLogo;
        private System.Windows.Forms.Timer timerProgress;
        private Panel PlayerPanel;
        private Panel panel14;
        private PictureBox picPlay;
        private PictureBox picVol;
        private PictureBox picNext;
        private PictureBox picPre;
        private Panel panel15;
        private Label lblCurrentTime;
        private PictureBox picMode3;
        private PictureBox picMode2;
        private PictureBox picMode1;
        private Label lblTotalTime;
        private Label lblSplit;
        private Panel pnlProMain;
        private Panel pnlProRight;
        private Panel pnlProLeft;
        private Panel pnlProAlready;
        private System.Windows.Forms.Timer timerChangeProgress;
        private Panel pnlVolMain;
        private Panel pnlVolRight;
        private Panel pnlVolLeft;
        private Panel pnlVolAlready;
        private ToolTip toolTip1;
        private Panel pnlMusicInfo;
        private PictureBox picCover;
        private Label lblMusicFormat;
        private Label lblMusicArtist;
        private Label lblMusicSize;
        private Label lblMusicName;
        private Label label6;
        private Label label5;
        private Label lblMusicAlbum;
        private Panel panel17;
        private Panel panel16;
        private Panel panel13;
        private Panel panel10;
        private System.Windows.Forms.Timer timerMusicInfo;
        private ToolStripMenuItem tsmiSearch;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripMenuItem3;
        public PictureBox picFilter;
        public PictureBox picSettings;
        private Panel pnlFilter;
        private TextBox txtFilter;
        private Label lblFilter;
        private Panel pnlSeparate2;
        private System.Windows.Forms.Timer timerInterval;
        private ComboBox cboRank;
        private ContextMenuStrip cmsNotify;
        private ToolStripMenuItem tsmiHideOpen;
        private ToolStripMenuItem tsmiAbout;
        private ToolStripMenuItem tsmiExit;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem tsmiPlayListSearch;
        private Label lblPlayListSum;
        private PictureBox picOperatePlayList;
        private ContextMenuStrip cmsOperatePlayList;
        private ToolStripMenuItem tsmiOutputPlayList;
        private ToolStripMenuItem tsmiInputPlayList;
        private Label lblNoneResult;
        private ctlHelper ctlHelper;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn colArtist;
        private DataGridViewTextBoxColumn colUrl;
        private DataGridViewTextBoxColumn id;
        private DataGridViewTextBoxColumn colLrcEnable;
        private ToolStripMenuItem tsmiFeedback;
        private Label lblResInfo;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem tsmiSettings;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem tsmiHelp;
        private ToolStripSeparator toolStripMenuItem7;
        private Panel pnlSplitTop;
        private Panel pnlSplitBottom;
        private AxWindowsMediaPlayer Player;
        #endregion
        #region Constructor
        public frmMain()
        {
            InitializeComponent();
        }
        #endregion
        #region Form
        /// <summary>
        /// LoadSettings must run first because it sets strPath, which InitPlayList uses to find
        /// PlayList.xml.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            LoadSettings();
            try
            {
                // The saved value is the player's volume at close, and it is halved before
                // reaching ChangeVol, so 80 becomes 40.
                ChangeVol(Set.iVolume / 2);
                ChangeMode(Set.iMode);
                if (Set.bMute)
                    ControlVol();
                if (!Set.bOpenPlayList)
                    pnlHidePlayList_Click(null, null);
            }
            catch
            {
                ChangeVol(40);
                ChangeMode(1);
            }
            // The remove and clear icons start in their disabled look; InitPlayList switches them
            // to the active look when it loads at least one row.
            picRemove.Image = Google_Music_Box.Properties.Resources.remove2_ico;
            picClear.Image = Google_Music_Box.Properties.Resources.clear2_ico;
            picRemove.Cursor = Cursors.Default;
            picClear.Cursor = Cursors.Default;

            InitPlayer();
            InitRank();
            InitPlayList();
            frmTips = new frmTips();
            // The tips window is shown once through ShowTips and hidden straight away, so it
            // exists before any later call shows it.
            ShowTips(null, null);
            frmTips.Hide();
            // The grid gets its blank three-column layout first, so an iStartShow outside 0 to 2,
            // or a failed last search load, still leaves a usable empty list.
            IndexBlank();
            switch (Set.iStartShow)
            {
                case 0:
                    IndexHelper();
                    break;
                case 1:
                    IndexLastSearch();
                    break;
                case 2:
                    IndexRank(Set.iStartShowRank);
                    break;
            }
        }
        private void frmMain_Shown(object sender, EventArgs e)
        {
            txtSearch.Focus();
            // The hotkey is unregistered before it is registered again; the closed handler also
            // unregisters it.
            UnRegistHotKey();
            RegistHotKey();

            int iLastNum = Set.iRecordLastPlay;
            try
            {
                // A saved row of -1 means last-play recording is off. A saved row past the end of
                // the list, for example 5 with three rows, makes Rows[5] throw, and the catch
                // below takes over.
                if (iLastNum > -1)
                {
                    currentNum = iLastNum;
                    dgvPlayList.Rows[currentNum].Selected = true;
                    if (Set.bAutoPlay)
                        PlaySong(currentNum, 1);
                }
                else
                    if (Set.bAutoPlay && dgvPlayList.Rows.Count > 0)
                        PlaySong(0, 1);
            }
            catch
            {
                // The first row is only a fallback; an empty playlist plays nothing.
                currentNum = 0;
                if (Set.bAutoPlay && dgvPlayList.Rows.Count > 0)
                    PlaySong(0, 1);
            }            
        }
        bool bAlreadyInputPlayList = false;
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the close prompt is on, Cancel closes nothing. OK with iCloseWay 0 keeps the
            // window alive through ControlHideOpen, and OK with any other way lets the close go
            // on.
            if (bShowCloseMsg)
            {
                frmClose fClose = new frmClose(this, iCloseWay);
                if (this.TopMost)
                    fClose.TopMost = true;
                if (this.WindowState == FormWindowState.Minimized)
                    fClose.StartPosition = FormStartPosition.CenterScreen;
                if (fClose.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // iCloseWay is read after the dialog returns, and the dialog was given this
                    // form, whose public iCloseWay it can reach.
                    if (iCloseWay == 0)
                    {
                        this.ControlHideOpen();
                        e.Cancel = true;
                    }
                }
                else
                    e.Cancel = true;
            }
            else
            {
                // With the prompt off, the stored close way decides alone: 0 keeps the form and
                // any other value closes it.
                if (iCloseWay == 0)
                {
                    this.ControlHideOpen();
                    e.Cancel = true;
                }
            }
        }
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // PlayList.Create receives the playlist rows unless bAlreadyInputPlayList has been
            // set.
            if (!bAlreadyInputPlayList)
                PlayList.Create(dgvPlayList.Rows);
            // This local Setting hides the field Set, so the values written here go into a new
            // Setting object and are then stored by SaveClosed.
            Setting Set = new Setting();
            // The last row is only overwritten when recording is on. A stored -1 stays -1, so
            // turning the feature off survives a restart.
            if (Set.iRecordLastPlay > -1)
                Set.iRecordLastPlay = currentNum;
            Set.bMute = this.Player.settings.mute;
            if (bOpenPlayList)
                Set.bOpenPlayList = true;
            else
                Set.bOpenPlayList = false;
            Set.iVolume = Player.settings.volume;
            Set.iMode = mode;
            Set.SaveClosed();
            UnRegistHotKey();
            // Mono would otherwise remove the tray icon only once the display is gone.
            notifyIcon.Visible = false;
        }
        #endregion
        #region DataInitIndex
        #region IndexBlank
        /// <summary>
        /// The three columns show as name, artist, album: DisplayIndex 1 to 3 puts them after
        /// whichever column holds position 0.
        /// </summary>
        private void IndexBlank()
        {
            dt = new DataTable();
            dt.Columns.Add("name");
            dt.Columns.Add("album");
            dt.Columns.Add("artist");
            dgvList.DataSource = dt;
            dgvList.RowHeadersVisible = false;
            dgvList.AllowUserToResizeColumns = false;
            dgvList.AllowUserToAddRows = false;
            dgvList.ReadOnly = true;
            dgvList.Columns["name"].HeaderText = "名称";
            dgvList.Columns["album"].HeaderText = "专辑";
            dgvList.Columns["artist"].HeaderText = "歌手";
            // Fill weights are relative: among these three, 12/(12+10+8) gives the name column 40%
            // of their shared width.
            dgvList.Columns["name"].FillWeight = 12;
            dgvList.Columns["album"].FillWeight = 10;
            dgvList.Columns["artist"].FillWeight = 8;
            dgvList.Columns["name"].DisplayIndex = 1;
            dgvList.Columns["artist"].DisplayIndex = 2;
            dgvList.Columns["album"].DisplayIndex = 3;
            dgvList.Refresh();
        }
        #endregion
        #region IndexHelper
        private void IndexHelper()
        {
            ctlHelper.Visible = true;
        }
        #endregion
        #region IndexLastSearch
        /// <summary>
        /// Reloads the list from the previous session out of the temp file that the worker's
        /// completion handler also reads.
        /// </summary>
        private void IndexLastSearch()
        {
            try
            {
                // ds is still the DataSet created with the form, so ReadXml fills it fresh. If the
                // file is missing or unreadable, the empty catch keeps the blank grid from
                // IndexBlank.
                ds.ReadXml(Path.GetTempPath() + "GMusicList.xml");
                dgvList.DataSource = ds.Tables["song"];
                if (dgvList.Rows.Count == 0)
                {
                    DesignListOfNull();
                    chkAll.Enabled = false;
                    txtFilter.Enabled = false;
                }
                else
                {
                    DesignList();
                    chkAll.Enabled = true;
                    foreach (DataGridViewRow dr in dgvList.Rows)
                        dr.Cells[0].Value = "false";
                    txtFilter.Enabled = true;
                }
                pnlInfo.Visible = false;
                txtSearch.Enabled = true;
                picSearch.Enabled = true;
                cboRank.Enabled = true;
                dgvListCellToolTip();
            }
            catch
            {

            }
        }
        #endregion
        #region IndexRank
        /// <summary>
        /// picRank_Click switches the bar to chart mode and resets the combo to the prompt. Item 0
        /// is that prompt, so a saved chart index of 0 selects combo item 1, the first chart.
        /// </summary>
        private void IndexRank(int iIndex)
        {
            picRank_Click(null, null);
            // Changing SelectedIndex raises the combo's selection change, and
            // cboRank_SelectedIndexChanged starts the download for any index other than 0 when it
            // handles that event.
            cboRank.SelectedIndex = iIndex + 1;
        }
        #endregion
        #region InitPlayer
        /// <summary>
        /// Puts the player controls in their idle state: progress hidden and reset, play button
        /// inactive, EnablePlayer false, and the default title.
        /// </summary>
        private void InitPlayer()
        {
            HideProgressInfo();
            InitProgress();
            picPlay.Cursor = Cursors.Default;
            picPlay.Image = Google_Music_Box.Properties.Resources.play_ico4;
            EnablePlayer = false;
            ChangeTitle(null, null, true);
        }
        #endregion
        #region InitPlayList
        int iPlayListRow = 0;
        /// <summary>
        /// PlayList.xml holds a songList root. Each child element's own children are read by
        /// position: item 1, item 2, an empty URL, item 0 and item 3 become the five grid cells in
        /// that order.
        /// </summary>
        private void InitPlayList()
        {
            string xmlpath = strPath + "PlayList.xml"; 
            try
            {
                if (File.Exists(xmlpath))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(xmlpath);
                    XmlNode root = doc.SelectSingleNode("songList");
                    XmlNodeList nodelList = root.ChildNodes;
                    foreach (XmlNode node in nodelList)
                    {
                       try
                       {
                            // A child that is not an element, such as an XML comment, fails this
                            // cast and is skipped by the outer catch.
                            XmlElement element = (XmlElement)node;
                            XmlNodeList ctrl = element.ChildNodes;
                            string strURL = "";
                            try
                            {
                                // A song with fewer than four child nodes fails here and adds no
                                // row, but the empty catch lets the media append below still run.
                                dgvPlayList.Rows.Add(ctrl.Item(1).InnerText, ctrl.Item(2).InnerText, strURL, ctrl.Item(0).InnerText, ctrl.Item(3).InnerText);
                            }
                            catch
                            {
                            }
                            // One player playlist item is appended for each element node, using
                            // the empty strURL.
                            Player.currentPlaylist.appendItem(Player.newMedia(strURL)); 
                       }
                       catch
                       { 
                       }
                    }
                    UpdatePlayListSum();
                    // currentNum starts at the first row when the list has rows and at -1
                    // otherwise, and the remove and clear icons follow the same split.
                    if (dgvPlayList.Rows.Count > 0)
                    {
                        currentNum = 0;
                        picRemove.Image = Google_Music_Box.Properties.Resources.remove_ico;
                        picClear.Image = Google_Music_Box.Properties.Resources.clear_ico;
                        picRemove.Cursor = Cursors.Hand;
                        picClear.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        currentNum = -1;
                        picRemove.Image = Google_Music_Box.Properties.Resources.remove2_ico;
                        picClear.Image = Google_Music_Box.Properties.Resources.clear2_ico;
                        picRemove.Cursor = Cursors.Default;
                        picClear.Cursor = Cursors.Default;
                    }
                }
            }
            catch 
            {
            }
        }
        #endregion
        #region LoadSettings
        /// <summary>
        /// Copies the saved settings that other handlers read from fields into those fields.
        /// </summary>
        private void LoadSettings()
        {
            // Removing the file name from the config path leaves its folder, so "dir\Config.xml"
            // becomes "dir\".
            strPath = Set.ConfigPath.Replace("Config.xml", "");
            if (Set.bTopMost)
                this.TopMost = true;
            else
                this.TopMost = false;
            if (Set.bMusicTip)
                bMusicTip = true;
            else
                bMusicTip = false;
            if (Set.iSongNums > 0)
                iSongNums = Set.iSongNums;
            else
                iSongNums = 1000;
            bShowCloseMsg = Set.bShowCloseMsg;
            iCloseWay = Set.iCloseWay;
        }
        #endregion
        #region InitRank
        /// <summary>
        /// Item 0 is a prompt and items 1 to 17 are charts, in the same order as the cases in
        /// GetRankStr.
        /// </summary>
        private void InitRank()
        {
            cboRank.Items.Add("请选择排行榜项...");
            cboRank.Items.Add("华语热歌");
            cboRank.Items.Add("华语新歌");
            cboRank.Items.Add("欧美热歌");
            cboRank.Items.Add("欧美新歌");
            cboRank.Items.Add("日韩热歌");
            cboRank.Items.Add("流行热歌");
            cboRank.Items.Add("摇滚热歌");
            cboRank.Items.Add("嘻哈热歌");
            cboRank.Items.Add("影视热歌");
            cboRank.Items.Add("民族热歌");
            cboRank.Items.Add("拉丁热歌");
            cboRank.Items.Add("R&B热歌");
            cboRank.Items.Add("乡村热歌");
            cboRank.Items.Add("民谣热歌");
            cboRank.Items.Add("灵歌热歌");
            cboRank.Items.Add("轻音乐热歌");
            cboRank.Items.Add("爵士蓝调热歌");
            cboRank.SelectedIndex = 0;
        }
        #endregion
        #endregion
        #region UI
        #region ShowInfo
        /// <summary>
        /// Refresh repaints the label at once, because callers go on working on the UI thread
        /// before the message loop would repaint it.
        /// </summary>
        private void ShowInfo(string strInfo)
        {
            pnlInfo.Visible = true;
            lblInfo.Text = strInfo;
            lblInfo.Refresh();
        }
        #endregion
        #region timerHideInfo_Tick
        /// <summary>
        /// Used as a one-shot timer: the first tick hides the info panel and stops the timer.
        /// </summary>
        private void timerHideInfo_Tick(object sender, EventArgs e)
        {
            pnlInfo.Hide();
            timerHideInfo.Stop();
        }
        #endregion
        #region PlayListUI
        #region pnlHidePlayList_MouseMove
        private void pnlHidePlayList_MouseMove(object sender, MouseEventArgs e)
        {
            pnlHidePlayList.BackgroundImage = Google_Music_Box.Properties.Resources.arrow4;
            pnlHidePlayList.BackColor = Color.FromArgb(194, 207, 241);
        }
        #endregion
        #region pnlHidePlayList_MouseLeave
        private void pnlHidePlayList_MouseLeave(object sender, EventArgs e)
        {
            pnlHidePlayList.BackgroundImage = Google_Music_Box.Properties.Resources.arrow3;
            pnlHidePlayList.BackColor = Color.FromArgb(235, 239, 249);
        }
        #endregion
        #region pnlShowPlayList_MouseMove
        private void pnlShowPlayList_MouseMove(object sender, MouseEventArgs e)
        {
            pnlShowPlayList.BackgroundImage = Google_Music_Box.Properties.Resources.arrow2;
            pnlShowPlayList.BackColor = Color.FromArgb(194, 207, 241);
        }
        #endregion
        #region pnlShowPlayList_MouseLeave
        private void pnlShowPlayList_MouseLeave(object sender, EventArgs e)
        {
            pnlShowPlayList.BackgroundImage = Google_Music_Box.Properties.Resources.arrow1;
            pnlShowPlayList.BackColor = Color.FromArgb(235, 239, 249);
        }
        #endregion
        #region pnlHidePlayList_Click
        /// <summary>
        /// frmMain_Load calls this with null arguments to restore a playlist panel that was saved
        /// as closed.
        /// </summary>
        private void pnlHidePlayList_Click(object sender, EventArgs e)
        {
            pnlPlayList.Hide();
            pnlShowPlayList.Visible = true;
            this.bOpenPlayList = false;
        }
        #endregion
        #region pnlShowPlayList_Click
        private void pnlShowPlayList_Click(object sender, EventArgs e)
        {
            pnlPlayList.Show();
            pnlShowPlayList.Visible = false;
            this.bOpenPlayList = true;
        }
        #endregion
        #endregion
        #region ListUI
        #region DesignListOfNull
        /// <summary>
        /// Shows the no-result label and swaps in an empty three-column table. The downloaded song
        /// table would carry its own extra columns, which DesignList has to hide.
        /// </summary>
        private void DesignListOfNull()
        {
            lblNoneResult.Visible = true;
            dt = new DataTable();
            dt.Columns.Add("name");
            dt.Columns.Add("album");
            dt.Columns.Add("artist");
            dgvList.DataSource = dt;
            dgvList.RowHeadersVisible = false;
            dgvList.AllowUserToResizeColumns = false;
            dgvList.AllowUserToAddRows = false;
            dgvList.ReadOnly = true;
            dgvList.Columns["name"].HeaderText = "名称";
            dgvList.Columns["album"].HeaderText = "专辑";
            dgvList.Columns["artist"].HeaderText = "歌手";
            dgvList.Columns["name"].FillWeight = 12;
            dgvList.Columns["album"].FillWeight = 10;
            dgvList.Columns["artist"].FillWeight = 8;
            dgvList.Columns["name"].DisplayIndex = 1;
            dgvList.Columns["artist"].DisplayIndex = 2;
            dgvList.Columns["album"].DisplayIndex = 3;
            // Lays the list out again so the fill columns take its width (Mono waits for a layout).
            dgvList.PerformLayout();
            dgvList.Refresh();
        }
        #endregion
        #region DesignList
        /// <summary>
        /// Styles a grid bound to a downloaded song table and hides its data-only columns.
        /// </summary>
        private void DesignList()
        {
            // If the song table lacks any of these columns, the column indexer returns null and
            // the call on it throws. The catch then skips the steps that follow, and PerformLayout
            // still runs.
            try
            {
                lblNoneResult.Visible = false;
                dgvList.RowHeadersVisible = false;
                dgvList.AllowUserToResizeColumns = false;
                dgvList.AllowUserToAddRows = false;
                dgvList.ReadOnly = true;
                dgvList.Columns["name"].HeaderText = "名称";
                dgvList.Columns["album"].HeaderText = "专辑";
                dgvList.Columns["artist"].HeaderText = "歌手";
                dgvList.Columns["name"].FillWeight = 12;
                dgvList.Columns["album"].FillWeight = 10;
                dgvList.Columns["artist"].FillWeight = 8;
                dgvList.Columns["name"].DisplayIndex = 1;
                dgvList.Columns["artist"].DisplayIndex = 2;
                dgvList.Columns["album"].DisplayIndex = 3;
                dgvList.Columns["albumId"].Visible = false;
                dgvList.Columns["id"].Visible = false;
                dgvList.Columns["duration"].Visible = false;
                dgvList.Columns["canBeDownloaded"].Visible = false;
                dgvList.Columns["hasFullLyrics"].Visible = false;
                dgvList.Columns["canBeStreamed"].Visible = false;
                dgvList.Columns["ringtoneUrl"].Visible = false;
                dgvList.Columns["artistId"].Visible = false;
            }
            catch (Exception) { }
            dgvList.PerformLayout();
        }
        #endregion
        #endregion
        #endregion
        #region MainBar
        #region picSearch_Click
        /// <summary>
        /// Serves two roles: with the search box visible it starts a search, and in chart mode the
        /// click only switches back to search mode.
        /// </summary>
        private void picSearch_Click(object sender, EventArgs e)
        {
            if (txtSearch.Visible)
            {
                if (txtSearch.Text == "")
                {
                    MessageBox.Show("搜索关键字不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else if (!bgwGetSearchList.IsBusy)
                {
                    if (ctlHelper.Visible)
                        ctlHelper.Visible = false;
                    ShowInfo(" 正在获取列表...");
                    chkAll.Checked = false;
                    // Search and chart inputs stay disabled until the completion handler or
                    // CannotLink enables them again.
                    txtSearch.Enabled = false;
                    picSearch.Enabled = false;
                    cboRank.Enabled = false;
                    ds = new DataSet();
                    // The search text is passed as the worker argument; that non-null argument is
                    // how the worker tells a search from a chart.
                    bgwGetSearchList.RunWorkerAsync(txtSearch.Text);
                    txtFilter.Text = "";
                }
              }
            else
            {
                EnableSearch();
            }
        }
        /// <summary>
        /// Switches the bar to search mode with an empty, focused box. The icon pair is swapped the
        /// opposite way from picRank_Click.
        /// </summary>
        private void EnableSearch()
        {
            cboRank.Visible = false;
            txtSearch.Visible = true;
            picSearch.Image = Google_Music_Box.Properties.Resources.search_ico;
            picRank.Image = Google_Music_Box.Properties.Resources.rank2_ico;
            txtSearch.Text = "";
            txtSearch.Focus();
        }
        #endregion
        #region cboRank_SelectedIndexChanged
        private void cboRank_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the prompt item, so selecting it, as picRank_Click and InitRank do,
            // starts no download.
            if (cboRank.SelectedIndex != 0)
            {
                if (ctlHelper.Visible)
                    ctlHelper.Visible = false;
                cboRank.Enabled = false;
                iRankIndex = cboRank.SelectedIndex;
                ShowInfo(" 正在获取列表...");
                chkAll.Checked = false;
                ds = new DataSet();
                // RunWorkerAsync throws if a previous download is still running. The combo is
                // disabled to prevent that here and in the search path, and the search path skips
                // a search asked for meanwhile.
                bgwGetSearchList.RunWorkerAsync();
                txtFilter.Text = "";
            }
        }
        #endregion
        #region GetRankStr
        /// <summary>
        /// Maps a chart index from 1 to 17 to the three query values of the chart URL; for example,
        /// 3 gives song, ea_music and ea_songs_cn. Any other index leaves all three null, and
        /// string concatenation turns null into empty text.
        /// </summary>
        private void GetRankStr(int i, out string strCat, out string strGrouping, out string strQ)
        {
            strCat=null;
            strGrouping=null;
            strQ=null;
            switch (i)
            {
                case 1:
                    strCat = "song";
                    strGrouping = "chinese_music";
                    strQ = "chinese_songs_cn";
                    break;
                case 2:
                    strCat = "song";
                    strGrouping = "chinese_music";
                    strQ = "chinese_new_songs_cn";
                    break;
                case 3:
                    strCat = "song";
                    strGrouping = "ea_music";
                    strQ = "ea_songs_cn";
                    break;
                case 4:
                    strCat = "song";
                    strGrouping = "ea_music";
                    strQ = "ea_new_songs_cn";
                    break;
                case 5:
                    strCat = "song";
                    strGrouping = "jk_music";
                    strQ = "jk_songs_cn";
                    break;
                case 6:
                    strCat = "song";
                    strGrouping = "pop_music";
                    strQ = "pop_songs_cn";
                    break;
                case 7:
                    strCat = "song";
                    strGrouping = "rock_music";
                    strQ = "rock_songs_cn";
                    break;
                case 8:
                    strCat = "song";
                    strGrouping = "hip-hop_music";
                    strQ = "hip-hop_songs_cn";
                    break;
                case 9:
                    strCat = "song";
                    strGrouping = "soundtrack_music";
                    strQ = "soundtrack_songs_cn";
                    break;
                case 10:
                    strCat = "song";
                    strGrouping = "ethnic_music";
                    strQ = "ethnic_songs_cn";
                    break;
                case 11:
                    strCat = "song";
                    strGrouping = "latin_music";
                    strQ = "latin_songs_cn";
                    break;
                case 12:
                    strCat = "song";
                    strGrouping = "rnb_music";
                    strQ = "rnb_songs_cn";
                    break;
                case 13:
                    strCat = "song";
                    strGrouping = "country_music";
                    strQ = "country_songs_cn";
                    break;
                case 14:
                    strCat = "song";
                    strGrouping = "folk_music";
                    strQ = "folk_songs_cn";
                    break;
                case 15:
                    strCat = "song";
                    strGrouping = "soul_music";
                    strQ = "soul_songs_cn";
                    break;
                case 16:
                    strCat = "song";
                    strGrouping = "easy-listening_music";
                    strQ = "easy-listening_songs_cn";
                    break;
                case 17:
                    strCat = "song";
                    strGrouping = "jnb_music";
                    strQ = "jnb_songs_cn";
                    break;
            }
        }
        #endregion
        #region picRank_Click
        /// <summary>
        /// Works only while the combo is hidden; a second click in chart mode leaves the current
        /// pick alone.
        /// </summary>
        private void picRank_Click(object sender, EventArgs e)
        {
            if (!cboRank.Visible)
            {
                txtSearch.Visible = false;
                cboRank.Visible = true;
                picSearch.Image = Google_Music_Box.Properties.Resources.search2_ico;
                picRank.Image = Google_Music_Box.Properties.Resources.rank_ico;
                // Resetting to the prompt item clears any previous pick without starting a
                // download.
                cboRank.SelectedIndex = 0;
                cboRank.Focus();
            }
        }
        #endregion
        #region bgwSearchList_DoWork
        /// <summary>
        /// Runs on a worker thread and builds one of two URLs for AnalyzeSearchList. The search
        /// result count comes from iSongNums, which defaults to 50.
        /// </summary>
        private void bgwSearchList_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // A search hands its text to the worker when it starts; a chart hands nothing.
                if (e.Argument != null)
                {
                    // The search text is escaped for the URL. Mode 0 marks a search and mode 1 a
                    // chart for AnalyzeSearchList.
                    AnalyzeSearchList("http://www.google.cn/music/search?q=" + Uri.EscapeDataString((string)e.Argument) + "&output=xml&num=" + iSongNums, 0);
                }
                else
                {
                    // iRankIndex was stored on the UI thread before the worker started, so the
                    // chart chosen then is the one fetched.
                    string strCat = null, strGrouping = null, strQ = null;
                    GetRankStr(iRankIndex, out strCat, out strGrouping, out strQ);
                    AnalyzeSearchList("http://www.google.cn/music/chartlisting?cat=" + strCat + "&grouping=" + strGrouping + "&output=xml&q=" + strQ, 1);
                }
                // Set only after AnalyzeSearchList returns without throwing. The completion
                // handler reads this flag, which runs after this method ends, to decide whether to
                // load the list.
                bGetList = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                bGetList = false;
                // BeginInvoke runs CannotLink on the UI thread, since the controls it enables
                // belong to that thread.
                MethodInvoker mi = new MethodInvoker(CannotLink);
                this.BeginInvoke(mi);
                MessageBox.Show("无法连接服务器", "提示信息");
            }
        }
        /// <summary>
        /// Undoes the disabling done when the download started. On failure the completion handler
        /// skips its work, so controls are enabled again only through this method.
        /// </summary>
        private void CannotLink()
        {
            pnlInfo.Hide();
            txtSearch.Enabled = true;
            picSearch.Enabled = true;
            picSearch.Cursor = Cursors.Hand;
            cboRank.Enabled = true;
            bgwGetSearchList.Dispose();
        }
        #endregion
        #region bgwSearchList_RunWorkerCompleted
        bool bGetList = false;
        /// <summary>
        /// On success, reads the temp list file into the fresh ds created when the download started
        /// and binds its song table to the grid.
        /// </summary>
        private void bgwSearchList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (bGetList)
            {
                ds.ReadXml(Path.GetTempPath() + "GMusicList.xml");
                dgvList.DataSource = ds.Tables["song"];
                // The new rows start unchecked.
                iCheckNum = 0;
                btnMultiPlay.Enabled = false;
                btnMultiAdd.Enabled = false;
                if (dgvList.Rows.Count == 0)
                {
                    DesignListOfNull();
                    chkAll.Enabled = false;
                    txtFilter.Enabled = false;
                }
                else
                {
                    DesignList();
                    chkAll.Enabled = true;
                    foreach (DataGridViewRow dr in dgvList.Rows)
                    {
                        // Rows whose hasFullLyrics cell holds the text "false" get the disabled
                        // lyrics icon; other values keep the column's default image.
                        if (dr.Cells["hasFullLyrics"].Value.ToString() == "false")
                        {
                            dr.Cells["colLrc"].Value = Google_Music_Box.Properties.Resources.lyrics_ico_disabled;
                        }
                        dr.Cells[0].Value = "false";
                    }
                    txtFilter.Enabled = true;
                }
                pnlInfo.Visible = false;
                txtSearch.Enabled = true;
                picSearch.Enabled = true;
                cboRank.Enabled = true;
                dgvListCellToolTip();
                ChangeSearchCount();
            }
        }
        #endregion
        #region txtSearch_KeyPress
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key. Marking it handled stops the text box from taking it as input
            // before the search starts.
            if (e.KeyChar == '\r')
            {
                e.Handled = true;
                picSearch_Click(null, null);
            }
        }
        #endregion
        #endregion
        #region Xml
        #region AddXmlElement
        /// <summary>
        /// Appends a child element holding text to elem; for example, name "id" with text "7"
        /// appends &lt;id&gt;7&lt;/id&gt;. The text goes in as a text node, so characters such as
        /// &amp; and &lt; are escaped when the document is saved.
        /// </summary>
        private void AddXmlElement(XmlDocument doc, XmlElement elem, string name, string text)
        {
            XmlElement element = doc.CreateElement(name);
            element.AppendChild(doc.CreateTextNode(text));
            elem.AppendChild(element);
        }
        #endregion
        #endregion
        #endregion
    }
}
