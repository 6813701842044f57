namespace Google_Music_Box
{
    partial class frmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.cboRank = new System.Windows.Forms.ComboBox();
            this.picSearch = new System.Windows.Forms.PictureBox();
            this.picRank = new System.Windows.Forms.PictureBox();
            this.picFilter = new System.Windows.Forms.PictureBox();
            this.picSettings = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pnlShowPlayList = new System.Windows.Forms.Panel();
            this.pnlPlayList = new System.Windows.Forms.Panel();
            this.pnlPlayListPanel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnlPlayListMain = new System.Windows.Forms.Panel();
            this.dgvPlayList = new System.Windows.Forms.DataGridView();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colArtist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLrcEnable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPlayListBottom = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pnlPlayListOperate = new System.Windows.Forms.Panel();
            this.picRemove = new System.Windows.Forms.PictureBox();
            this.picClear = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblPlayListSum = new System.Windows.Forms.Label();
            this.picOperatePlayList = new System.Windows.Forms.PictureBox();
            this.pnlHidePlayList = new System.Windows.Forms.Panel();
            this.pnlSplitTop = new System.Windows.Forms.Panel();
            this.pnlSplitBottom = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMusicInfo = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.picCover = new System.Windows.Forms.PictureBox();
            this.lblMusicName = new System.Windows.Forms.Label();
            this.lblMusicArtist = new System.Windows.Forms.Label();
            this.lblMusicAlbum = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMusicSize = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblMusicFormat = new System.Windows.Forms.Label();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.ctlHelper = new Google_Music_Box.ctlHelper();
            this.lblNoneResult = new System.Windows.Forms.Label();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.colChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPlay = new System.Windows.Forms.DataGridViewImageColumn();
            this.colAdd = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDownload = new System.Windows.Forms.DataGridViewImageColumn();
            this.colLrc = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnlBottom1 = new System.Windows.Forms.Panel();
            this.pnlSeparate = new System.Windows.Forms.Panel();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btnMultiPlay = new System.Windows.Forms.Button();
            this.btnMultiAdd = new System.Windows.Forms.Button();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblResInfo = new System.Windows.Forms.Label();
            this.pnlSeparate2 = new System.Windows.Forms.Panel();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.lblFilter = new System.Windows.Forms.Label();
            this.txtFilter = new System.Windows.Forms.TextBox();
            this.PlayerPanel = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.picPre = new System.Windows.Forms.PictureBox();
            this.picPlay = new System.Windows.Forms.PictureBox();
            this.picNext = new System.Windows.Forms.PictureBox();
            this.picMode1 = new System.Windows.Forms.PictureBox();
            this.picMode2 = new System.Windows.Forms.PictureBox();
            this.picMode3 = new System.Windows.Forms.PictureBox();
            this.lblCurrentTime = new System.Windows.Forms.Label();
            this.lblSplit = new System.Windows.Forms.Label();
            this.lblTotalTime = new System.Windows.Forms.Label();
            this.pnlProMain = new System.Windows.Forms.Panel();
            this.pnlProAlready = new System.Windows.Forms.Panel();
            this.pnlProRight = new System.Windows.Forms.Panel();
            this.pnlProLeft = new System.Windows.Forms.Panel();
            this.picVol = new System.Windows.Forms.PictureBox();
            this.pnlVolMain = new System.Windows.Forms.Panel();
            this.pnlVolAlready = new System.Windows.Forms.Panel();
            this.pnlVolRight = new System.Windows.Forms.Panel();
            this.pnlVolLeft = new System.Windows.Forms.Panel();
            this.Player = new AxWMPLib.AxWindowsMediaPlayer();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn4 = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmsFun = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDownload = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLrc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsPlayListFun = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiPlayListPlay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRemove = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPlayListDown = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPlayListLrc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiPlayListSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiHideOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFeedback = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOperatePlayList = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOutputPlayList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInputPlayList = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.bgwGetSearchList = new System.ComponentModel.BackgroundWorker();
            this.timerHideInfo = new System.Windows.Forms.Timer(this.components);
            this.timerProgress = new System.Windows.Forms.Timer(this.components);
            this.timerChangeProgress = new System.Windows.Forms.Timer(this.components);
            this.timerMusicInfo = new System.Windows.Forms.Timer(this.components);
            this.timerInterval = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSettings)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlPlayList.SuspendLayout();
            this.pnlPlayListPanel.SuspendLayout();
            this.pnlPlayListMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlayList)).BeginInit();
            this.pnlPlayListBottom.SuspendLayout();
            this.pnlPlayListOperate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRemove)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOperatePlayList)).BeginInit();
            this.pnlHidePlayList.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.pnlMusicInfo.SuspendLayout();
            this.panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCover)).BeginInit();
            this.pnlInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.pnlBottom1.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            this.PlayerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMode3)).BeginInit();
            this.pnlProMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picVol)).BeginInit();
            this.pnlVolMain.SuspendLayout();
            this.cmsFun.SuspendLayout();
            this.cmsPlayListFun.SuspendLayout();
            this.cmsNotify.SuspendLayout();
            this.cmsOperatePlayList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.pnlTop.Controls.Add(this.panel3);
            this.pnlTop.Controls.Add(this.panel4);
            this.pnlTop.Controls.Add(this.panel6);
            this.pnlTop.Controls.Add(this.picLogo);
            this.pnlTop.Controls.Add(this.cboRank);
            this.pnlTop.Controls.Add(this.txtSearch);
            this.pnlTop.Controls.Add(this.picSearch);
            this.pnlTop.Controls.Add(this.picRank);
            this.pnlTop.Controls.Add(this.picFilter);
            this.pnlTop.Controls.Add(this.picSettings);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(780, 50);
            this.pnlTop.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel3.Location = new System.Drawing.Point(465, 15);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1, 20);
            this.panel3.TabIndex = 3;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel4.Location = new System.Drawing.Point(529, 15);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1, 20);
            this.panel4.TabIndex = 6;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 49);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(780, 1);
            this.panel6.TabIndex = 8;
            // 
            // picLogo
            // 
            this.picLogo.Image = global::Google_Music_Box.Properties.Resources.logo;
            this.picLogo.Location = new System.Drawing.Point(6, 5);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(150, 40);
            this.picLogo.TabIndex = 9;
            this.picLogo.TabStop = false;
            this.picLogo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.picLogo_MouseDoubleClick);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(170, 15);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(260, 21);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // cboRank
            // 
            this.cboRank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRank.FormattingEnabled = true;
            this.cboRank.Location = new System.Drawing.Point(170, 15);
            this.cboRank.Name = "cboRank";
            this.cboRank.Size = new System.Drawing.Size(260, 20);
            this.cboRank.TabIndex = 1;
            this.cboRank.Visible = false;
            this.cboRank.SelectedIndexChanged += new System.EventHandler(this.cboRank_SelectedIndexChanged);
            // 
            // picSearch
            // 
            this.picSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSearch.Image = global::Google_Music_Box.Properties.Resources.search_ico;
            this.picSearch.Location = new System.Drawing.Point(436, 13);
            this.picSearch.Name = "picSearch";
            this.picSearch.Size = new System.Drawing.Size(24, 24);
            this.picSearch.TabIndex = 2;
            this.picSearch.TabStop = false;
            this.toolTip1.SetToolTip(this.picSearch, "搜索");
            this.picSearch.Click += new System.EventHandler(this.picSearch_Click);
            // 
            // picRank
            // 
            this.picRank.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRank.Image = global::Google_Music_Box.Properties.Resources.rank2_ico;
            this.picRank.Location = new System.Drawing.Point(471, 13);
            this.picRank.Name = "picRank";
            this.picRank.Size = new System.Drawing.Size(24, 24);
            this.picRank.TabIndex = 4;
            this.picRank.TabStop = false;
            this.toolTip1.SetToolTip(this.picRank, "排行榜");
            this.picRank.Click += new System.EventHandler(this.picRank_Click);
            // 
            // picFilter
            // 
            this.picFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFilter.Image = global::Google_Music_Box.Properties.Resources.filter_ico;
            this.picFilter.Location = new System.Drawing.Point(500, 13);
            this.picFilter.Name = "picFilter";
            this.picFilter.Size = new System.Drawing.Size(24, 24);
            this.picFilter.TabIndex = 5;
            this.picFilter.TabStop = false;
            this.toolTip1.SetToolTip(this.picFilter, "列表筛选");
            this.picFilter.Click += new System.EventHandler(this.picFilter_Click);
            // 
            // picSettings
            // 
            this.picSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSettings.Image = global::Google_Music_Box.Properties.Resources.settings_ico;
            this.picSettings.Location = new System.Drawing.Point(535, 13);
            this.picSettings.Name = "picSettings";
            this.picSettings.Size = new System.Drawing.Size(24, 24);
            this.picSettings.TabIndex = 7;
            this.picSettings.TabStop = false;
            this.toolTip1.SetToolTip(this.picSettings, "设置");
            this.picSettings.Click += new System.EventHandler(this.picSettings_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlFilter);
            this.panel1.Controls.Add(this.pnlMain);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.pnlShowPlayList);
            this.panel1.Controls.Add(this.pnlPlayList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(780, 454);
            this.panel1.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(579, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1, 454);
            this.panel2.TabIndex = 2;
            // 
            // pnlShowPlayList
            // 
            this.pnlShowPlayList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.pnlShowPlayList.BackgroundImage = global::Google_Music_Box.Properties.Resources.arrow1;
            this.pnlShowPlayList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlShowPlayList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlShowPlayList.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlShowPlayList.Location = new System.Drawing.Point(571, 0);
            this.pnlShowPlayList.Name = "pnlShowPlayList";
            this.pnlShowPlayList.Size = new System.Drawing.Size(9, 454);
            this.pnlShowPlayList.TabIndex = 3;
            this.pnlShowPlayList.Visible = false;
            this.pnlShowPlayList.Click += new System.EventHandler(this.pnlShowPlayList_Click);
            this.pnlShowPlayList.MouseLeave += new System.EventHandler(this.pnlShowPlayList_MouseLeave);
            this.pnlShowPlayList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlShowPlayList_MouseMove);
            // 
            // pnlPlayList
            // 
            this.pnlPlayList.Controls.Add(this.pnlPlayListPanel);
            this.pnlPlayList.Controls.Add(this.pnlHidePlayList);
            this.pnlPlayList.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPlayList.Location = new System.Drawing.Point(580, 0);
            this.pnlPlayList.Name = "pnlPlayList";
            this.pnlPlayList.Size = new System.Drawing.Size(200, 454);
            this.pnlPlayList.TabIndex = 4;
            // 
            // pnlPlayListPanel
            // 
            this.pnlPlayListPanel.Controls.Add(this.pnlPlayListMain);
            this.pnlPlayListPanel.Controls.Add(this.pnlPlayListBottom);
            this.pnlPlayListPanel.Controls.Add(this.panel7);
            this.pnlPlayListPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPlayListPanel.Location = new System.Drawing.Point(9, 0);
            this.pnlPlayListPanel.Name = "pnlPlayListPanel";
            this.pnlPlayListPanel.Size = new System.Drawing.Size(191, 454);
            this.pnlPlayListPanel.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1, 454);
            this.panel7.TabIndex = 2;
            // 
            // pnlPlayListMain
            // 
            this.pnlPlayListMain.Controls.Add(this.dgvPlayList);
            this.pnlPlayListMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPlayListMain.Location = new System.Drawing.Point(1, 0);
            this.pnlPlayListMain.Name = "pnlPlayListMain";
            this.pnlPlayListMain.Size = new System.Drawing.Size(190, 427);
            this.pnlPlayListMain.TabIndex = 0;
            // 
            // dgvPlayList
            // 
            this.dgvPlayList.AllowUserToAddRows = false;
            this.dgvPlayList.AllowUserToDeleteRows = false;
            this.dgvPlayList.AllowUserToResizeRows = false;
            this.dgvPlayList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPlayList.BackgroundColor = System.Drawing.Color.White;
            this.dgvPlayList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPlayList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvPlayList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPlayList.ColumnHeadersVisible = false;
            this.dgvPlayList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.colArtist,
            this.colUrl,
            this.id,
            this.colLrcEnable});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.RoyalBlue;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPlayList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPlayList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPlayList.Location = new System.Drawing.Point(0, 0);
            this.dgvPlayList.Name = "dgvPlayList";
            this.dgvPlayList.ReadOnly = true;
            this.dgvPlayList.RowHeadersVisible = false;
            this.dgvPlayList.RowTemplate.Height = 20;
            this.dgvPlayList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPlayList.Size = new System.Drawing.Size(190, 427);
            this.dgvPlayList.TabIndex = 0;
            this.dgvPlayList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPlayList_CellDoubleClick);
            this.dgvPlayList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvPlayList_CellMouseDown);
            this.dgvPlayList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPlayList_KeyDown);
            // 
            // name
            // 
            this.name.FillWeight = 60F;
            this.name.HeaderText = "歌曲";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // colArtist
            // 
            this.colArtist.FillWeight = 40F;
            this.colArtist.HeaderText = "歌手";
            this.colArtist.Name = "colArtist";
            this.colArtist.ReadOnly = true;
            // 
            // colUrl
            // 
            this.colUrl.HeaderText = "地址";
            this.colUrl.Name = "colUrl";
            this.colUrl.ReadOnly = true;
            this.colUrl.Visible = false;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // colLrcEnable
            // 
            this.colLrcEnable.HeaderText = "歌词";
            this.colLrcEnable.Name = "colLrcEnable";
            this.colLrcEnable.ReadOnly = true;
            this.colLrcEnable.Visible = false;
            // 
            // pnlPlayListBottom
            // 
            this.pnlPlayListBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.pnlPlayListBottom.Controls.Add(this.pnlPlayListOperate);
            this.pnlPlayListBottom.Controls.Add(this.panel13);
            this.pnlPlayListBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPlayListBottom.Location = new System.Drawing.Point(1, 427);
            this.pnlPlayListBottom.Name = "pnlPlayListBottom";
            this.pnlPlayListBottom.Size = new System.Drawing.Size(190, 27);
            this.pnlPlayListBottom.TabIndex = 1;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel13.Location = new System.Drawing.Point(0, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(190, 1);
            this.panel13.TabIndex = 1;
            // 
            // pnlPlayListOperate
            // 
            this.pnlPlayListOperate.Controls.Add(this.picRemove);
            this.pnlPlayListOperate.Controls.Add(this.picClear);
            this.pnlPlayListOperate.Controls.Add(this.panel8);
            this.pnlPlayListOperate.Controls.Add(this.lblPlayListSum);
            this.pnlPlayListOperate.Controls.Add(this.picOperatePlayList);
            this.pnlPlayListOperate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPlayListOperate.Location = new System.Drawing.Point(0, 1);
            this.pnlPlayListOperate.Name = "pnlPlayListOperate";
            this.pnlPlayListOperate.Size = new System.Drawing.Size(190, 26);
            this.pnlPlayListOperate.TabIndex = 0;
            // 
            // picRemove
            // 
            this.picRemove.Image = global::Google_Music_Box.Properties.Resources.remove2_ico;
            this.picRemove.Location = new System.Drawing.Point(6, 5);
            this.picRemove.Name = "picRemove";
            this.picRemove.Size = new System.Drawing.Size(16, 16);
            this.picRemove.TabIndex = 0;
            this.picRemove.TabStop = false;
            this.toolTip1.SetToolTip(this.picRemove, "移除选中歌曲");
            this.picRemove.Click += new System.EventHandler(this.picRemove_Click);
            // 
            // picClear
            // 
            this.picClear.Image = global::Google_Music_Box.Properties.Resources.clear2_ico;
            this.picClear.Location = new System.Drawing.Point(28, 5);
            this.picClear.Name = "picClear";
            this.picClear.Size = new System.Drawing.Size(16, 16);
            this.picClear.TabIndex = 1;
            this.picClear.TabStop = false;
            this.toolTip1.SetToolTip(this.picClear, "清空播放列表");
            this.picClear.Click += new System.EventHandler(this.picClear_Click);
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel8.Location = new System.Drawing.Point(50, 5);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1, 16);
            this.panel8.TabIndex = 2;
            // 
            // lblPlayListSum
            // 
            this.lblPlayListSum.AutoSize = true;
            this.lblPlayListSum.ForeColor = System.Drawing.Color.DimGray;
            this.lblPlayListSum.Location = new System.Drawing.Point(56, 7);
            this.lblPlayListSum.Name = "lblPlayListSum";
            this.lblPlayListSum.Size = new System.Drawing.Size(89, 12);
            this.lblPlayListSum.TabIndex = 3;
            this.lblPlayListSum.Text = "歌曲总数：0 首";
            // 
            // picOperatePlayList
            // 
            this.picOperatePlayList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picOperatePlayList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOperatePlayList.Image = global::Google_Music_Box.Properties.Resources.output_ico;
            this.picOperatePlayList.Location = new System.Drawing.Point(168, 5);
            this.picOperatePlayList.Name = "picOperatePlayList";
            this.picOperatePlayList.Size = new System.Drawing.Size(16, 16);
            this.picOperatePlayList.TabIndex = 4;
            this.picOperatePlayList.TabStop = false;
            this.toolTip1.SetToolTip(this.picOperatePlayList, "导入/导出播放列表");
            this.picOperatePlayList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picOperatePlayList_MouseDown);
            // 
            // pnlHidePlayList
            // 
            this.pnlHidePlayList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.pnlHidePlayList.BackgroundImage = global::Google_Music_Box.Properties.Resources.arrow3;
            this.pnlHidePlayList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlHidePlayList.Controls.Add(this.pnlSplitTop);
            this.pnlHidePlayList.Controls.Add(this.pnlSplitBottom);
            this.pnlHidePlayList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlHidePlayList.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlHidePlayList.Location = new System.Drawing.Point(0, 0);
            this.pnlHidePlayList.Name = "pnlHidePlayList";
            this.pnlHidePlayList.Size = new System.Drawing.Size(9, 454);
            this.pnlHidePlayList.TabIndex = 0;
            this.toolTip1.SetToolTip(this.pnlHidePlayList, "隐藏播放列表");
            this.pnlHidePlayList.Click += new System.EventHandler(this.pnlHidePlayList_Click);
            this.pnlHidePlayList.MouseLeave += new System.EventHandler(this.pnlHidePlayList_MouseLeave);
            this.pnlHidePlayList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlHidePlayList_MouseMove);
            this.pnlHidePlayList.Resize += new System.EventHandler(this.pnlHidePlayList_Resize);
            // 
            // pnlSplitTop
            // 
            this.pnlSplitTop.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.pnlSplitTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSplitTop.Location = new System.Drawing.Point(0, 0);
            this.pnlSplitTop.Name = "pnlSplitTop";
            this.pnlSplitTop.Size = new System.Drawing.Size(9, 181);
            this.pnlSplitTop.TabIndex = 0;
            this.pnlSplitTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSplit_MouseDown);
            this.pnlSplitTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlSplit_MouseMove);
            this.pnlSplitTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlSplit_MouseUp);
            // 
            // pnlSplitBottom
            // 
            this.pnlSplitBottom.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.pnlSplitBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSplitBottom.Location = new System.Drawing.Point(0, 273);
            this.pnlSplitBottom.Name = "pnlSplitBottom";
            this.pnlSplitBottom.Size = new System.Drawing.Size(9, 181);
            this.pnlSplitBottom.TabIndex = 1;
            this.pnlSplitBottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlSplit_MouseDown);
            this.pnlSplitBottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlSplit_MouseMove);
            this.pnlSplitBottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlSplit_MouseUp);
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.pnlMusicInfo);
            this.pnlMain.Controls.Add(this.pnlInfo);
            this.pnlMain.Controls.Add(this.ctlHelper);
            this.pnlMain.Controls.Add(this.lblNoneResult);
            this.pnlMain.Controls.Add(this.dgvList);
            this.pnlMain.Controls.Add(this.pnlBottom1);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(579, 454);
            this.pnlMain.TabIndex = 0;
            this.pnlMain.SizeChanged += new System.EventHandler(this.pnlMain_SizeChanged);
            // 
            // pnlMusicInfo
            // 
            this.pnlMusicInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(231)))));
            this.pnlMusicInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMusicInfo.Controls.Add(this.panel16);
            this.pnlMusicInfo.Controls.Add(this.lblMusicName);
            this.pnlMusicInfo.Controls.Add(this.lblMusicArtist);
            this.pnlMusicInfo.Controls.Add(this.lblMusicAlbum);
            this.pnlMusicInfo.Controls.Add(this.panel10);
            this.pnlMusicInfo.Controls.Add(this.label5);
            this.pnlMusicInfo.Controls.Add(this.lblMusicSize);
            this.pnlMusicInfo.Controls.Add(this.label6);
            this.pnlMusicInfo.Controls.Add(this.lblMusicFormat);
            this.pnlMusicInfo.Location = new System.Drawing.Point(200, 60);
            this.pnlMusicInfo.Name = "pnlMusicInfo";
            this.pnlMusicInfo.Size = new System.Drawing.Size(250, 84);
            this.pnlMusicInfo.TabIndex = 4;
            this.pnlMusicInfo.Visible = false;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel16.Controls.Add(this.picCover);
            this.panel16.Location = new System.Drawing.Point(8, 10);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(62, 62);
            this.panel16.TabIndex = 0;
            // 
            // picCover
            // 
            this.picCover.Image = global::Google_Music_Box.Properties.Resources.cd_cover_default;
            this.picCover.Location = new System.Drawing.Point(1, 1);
            this.picCover.Name = "picCover";
            this.picCover.Size = new System.Drawing.Size(60, 60);
            this.picCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCover.TabIndex = 0;
            this.picCover.TabStop = false;
            // 
            // lblMusicName
            // 
            this.lblMusicName.AutoSize = true;
            this.lblMusicName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMusicName.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblMusicName.Location = new System.Drawing.Point(78, 8);
            this.lblMusicName.Name = "lblMusicName";
            this.lblMusicName.Size = new System.Drawing.Size(0, 12);
            this.lblMusicName.TabIndex = 1;
            // 
            // lblMusicArtist
            // 
            this.lblMusicArtist.AutoSize = true;
            this.lblMusicArtist.Location = new System.Drawing.Point(78, 26);
            this.lblMusicArtist.Name = "lblMusicArtist";
            this.lblMusicArtist.Size = new System.Drawing.Size(0, 12);
            this.lblMusicArtist.TabIndex = 2;
            // 
            // lblMusicAlbum
            // 
            this.lblMusicAlbum.AutoSize = true;
            this.lblMusicAlbum.ForeColor = System.Drawing.Color.DimGray;
            this.lblMusicAlbum.Location = new System.Drawing.Point(78, 42);
            this.lblMusicAlbum.Name = "lblMusicAlbum";
            this.lblMusicAlbum.Size = new System.Drawing.Size(0, 12);
            this.lblMusicAlbum.TabIndex = 3;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel10.Location = new System.Drawing.Point(78, 59);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(160, 1);
            this.panel10.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(78, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "大小：";
            // 
            // lblMusicSize
            // 
            this.lblMusicSize.AutoSize = true;
            this.lblMusicSize.Location = new System.Drawing.Point(116, 65);
            this.lblMusicSize.Name = "lblMusicSize";
            this.lblMusicSize.Size = new System.Drawing.Size(0, 12);
            this.lblMusicSize.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(160, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "格式：";
            // 
            // lblMusicFormat
            // 
            this.lblMusicFormat.AutoSize = true;
            this.lblMusicFormat.Location = new System.Drawing.Point(198, 65);
            this.lblMusicFormat.Name = "lblMusicFormat";
            this.lblMusicFormat.Size = new System.Drawing.Size(23, 12);
            this.lblMusicFormat.TabIndex = 8;
            this.lblMusicFormat.Text = "MP3";
            // 
            // pnlInfo
            // 
            this.pnlInfo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(241)))), ((int)(((byte)(168)))));
            this.pnlInfo.BackgroundImage = global::Google_Music_Box.Properties.Resources.info_bk;
            this.pnlInfo.Controls.Add(this.lblInfo);
            this.pnlInfo.Location = new System.Drawing.Point(210, 30);
            this.pnlInfo.Name = "pnlInfo";
            this.pnlInfo.Size = new System.Drawing.Size(160, 24);
            this.pnlInfo.TabIndex = 3;
            this.pnlInfo.Visible = false;
            // 
            // lblInfo
            // 
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(160, 24);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlHelper
            // 
            this.ctlHelper.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ctlHelper.BackColor = System.Drawing.Color.White;
            this.ctlHelper.Location = new System.Drawing.Point(84, 126);
            this.ctlHelper.Name = "ctlHelper";
            this.ctlHelper.TabIndex = 2;
            this.ctlHelper.Visible = false;
            // 
            // lblNoneResult
            // 
            this.lblNoneResult.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNoneResult.AutoSize = true;
            this.lblNoneResult.BackColor = System.Drawing.Color.White;
            this.lblNoneResult.ForeColor = System.Drawing.Color.Gray;
            this.lblNoneResult.Location = new System.Drawing.Point(237, 200);
            this.lblNoneResult.Name = "lblNoneResult";
            this.lblNoneResult.Size = new System.Drawing.Size(101, 12);
            this.lblNoneResult.TabIndex = 1;
            this.lblNoneResult.Text = "没有找到相关歌曲";
            this.lblNoneResult.Visible = false;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvList.BackgroundColor = System.Drawing.Color.White;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChk,
            this.colPlay,
            this.colAdd,
            this.colDownload,
            this.colLrc});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowTemplate.Height = 22;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(579, 427);
            this.dgvList.TabIndex = 0;
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_CellMouseDown);
            this.dgvList.CellMouseMove += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvList_CellMouseMove);
            this.dgvList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvList_KeyDown);
            this.dgvList.MouseLeave += new System.EventHandler(this.dgvList_MouseLeave);
            this.dgvList.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgvList_MouseMove);
            // 
            // colChk
            // 
            this.colChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colChk.FalseValue = "false";
            this.colChk.HeaderText = "";
            this.colChk.Name = "colChk";
            this.colChk.ReadOnly = true;
            this.colChk.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colChk.TrueValue = "true";
            this.colChk.Width = 24;
            // 
            // colPlay
            // 
            this.colPlay.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colPlay.HeaderText = "";
            this.colPlay.Image = global::Google_Music_Box.Properties.Resources.play_ico1;
            this.colPlay.Name = "colPlay";
            this.colPlay.ReadOnly = true;
            this.colPlay.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPlay.ToolTipText = "试听";
            this.colPlay.Width = 22;
            // 
            // colAdd
            // 
            this.colAdd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colAdd.HeaderText = "";
            this.colAdd.Image = global::Google_Music_Box.Properties.Resources.addsong_ico;
            this.colAdd.Name = "colAdd";
            this.colAdd.ReadOnly = true;
            this.colAdd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAdd.ToolTipText = "加入播放列表";
            this.colAdd.Width = 22;
            // 
            // colDownload
            // 
            this.colDownload.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colDownload.HeaderText = "";
            this.colDownload.Image = global::Google_Music_Box.Properties.Resources.download_ico;
            this.colDownload.Name = "colDownload";
            this.colDownload.ReadOnly = true;
            this.colDownload.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDownload.ToolTipText = "下载";
            this.colDownload.Width = 22;
            // 
            // colLrc
            // 
            this.colLrc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colLrc.HeaderText = "";
            this.colLrc.Image = global::Google_Music_Box.Properties.Resources.lyrics_ico;
            this.colLrc.Name = "colLrc";
            this.colLrc.ReadOnly = true;
            this.colLrc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colLrc.ToolTipText = "歌词";
            this.colLrc.Width = 22;
            // 
            // pnlBottom1
            // 
            this.pnlBottom1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.pnlBottom1.Controls.Add(this.chkAll);
            this.pnlBottom1.Controls.Add(this.panel11);
            this.pnlBottom1.Controls.Add(this.btnMultiPlay);
            this.pnlBottom1.Controls.Add(this.btnMultiAdd);
            this.pnlBottom1.Controls.Add(this.panel12);
            this.pnlBottom1.Controls.Add(this.lblResInfo);
            this.pnlBottom1.Controls.Add(this.pnlSeparate2);
            this.pnlBottom1.Controls.Add(this.pnlSeparate);
            this.pnlBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom1.Location = new System.Drawing.Point(0, 427);
            this.pnlBottom1.Name = "pnlBottom1";
            this.pnlBottom1.Size = new System.Drawing.Size(579, 27);
            this.pnlBottom1.TabIndex = 5;
            // 
            // pnlSeparate
            // 
            this.pnlSeparate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.pnlSeparate.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSeparate.Location = new System.Drawing.Point(0, 0);
            this.pnlSeparate.Name = "pnlSeparate";
            this.pnlSeparate.Size = new System.Drawing.Size(579, 1);
            this.pnlSeparate.TabIndex = 7;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Enabled = false;
            this.chkAll.Location = new System.Drawing.Point(8, 6);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(48, 16);
            this.chkAll.TabIndex = 0;
            this.chkAll.Text = "全选";
            this.chkAll.UseVisualStyleBackColor = true;
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel11.Location = new System.Drawing.Point(60, 6);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1, 16);
            this.panel11.TabIndex = 1;
            // 
            // btnMultiPlay
            // 
            this.btnMultiPlay.Enabled = false;
            this.btnMultiPlay.Location = new System.Drawing.Point(68, 2);
            this.btnMultiPlay.Name = "btnMultiPlay";
            this.btnMultiPlay.Size = new System.Drawing.Size(75, 23);
            this.btnMultiPlay.TabIndex = 2;
            this.btnMultiPlay.Text = "播放选中";
            this.btnMultiPlay.UseVisualStyleBackColor = true;
            this.btnMultiPlay.Click += new System.EventHandler(this.btnMultiPlay_Click);
            // 
            // btnMultiAdd
            // 
            this.btnMultiAdd.Enabled = false;
            this.btnMultiAdd.Location = new System.Drawing.Point(149, 2);
            this.btnMultiAdd.Name = "btnMultiAdd";
            this.btnMultiAdd.Size = new System.Drawing.Size(75, 23);
            this.btnMultiAdd.TabIndex = 3;
            this.btnMultiAdd.Text = "添加选中";
            this.btnMultiAdd.UseVisualStyleBackColor = true;
            this.btnMultiAdd.Click += new System.EventHandler(this.btnMultiAdd_Click);
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel12.Location = new System.Drawing.Point(231, 6);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1, 16);
            this.panel12.TabIndex = 4;
            // 
            // lblResInfo
            // 
            this.lblResInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblResInfo.ForeColor = System.Drawing.Color.DimGray;
            this.lblResInfo.Location = new System.Drawing.Point(459, 1);
            this.lblResInfo.Name = "lblResInfo";
            this.lblResInfo.Size = new System.Drawing.Size(110, 26);
            this.lblResInfo.TabIndex = 5;
            this.lblResInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSeparate2
            // 
            this.pnlSeparate2.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSeparate2.Location = new System.Drawing.Point(379, 1);
            this.pnlSeparate2.Name = "pnlSeparate2";
            this.pnlSeparate2.Size = new System.Drawing.Size(200, 26);
            this.pnlSeparate2.TabIndex = 6;
            this.pnlSeparate2.Visible = false;
            // 
            // pnlFilter
            // 
            this.pnlFilter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(239)))), ((int)(((byte)(249)))));
            this.pnlFilter.BackgroundImage = global::Google_Music_Box.Properties.Resources.extend_bk;
            this.pnlFilter.Controls.Add(this.panel17);
            this.pnlFilter.Controls.Add(this.lblFilter);
            this.pnlFilter.Controls.Add(this.txtFilter);
            this.pnlFilter.Location = new System.Drawing.Point(379, 427);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(200, 27);
            this.pnlFilter.TabIndex = 5;
            this.pnlFilter.Visible = false;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(1, 27);
            this.panel17.TabIndex = 2;
            // 
            // lblFilter
            // 
            this.lblFilter.AutoSize = true;
            this.lblFilter.BackColor = System.Drawing.Color.Transparent;
            this.lblFilter.Location = new System.Drawing.Point(8, 8);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(35, 12);
            this.lblFilter.TabIndex = 0;
            this.lblFilter.Text = "筛选:";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new System.Drawing.Point(46, 3);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(146, 21);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // PlayerPanel
            // 
            this.PlayerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(52)))), ((int)(((byte)(64)))));
            this.PlayerPanel.Controls.Add(this.panel14);
            this.PlayerPanel.Controls.Add(this.picPre);
            this.PlayerPanel.Controls.Add(this.picPlay);
            this.PlayerPanel.Controls.Add(this.picNext);
            this.PlayerPanel.Controls.Add(this.panel15);
            this.PlayerPanel.Controls.Add(this.picMode1);
            this.PlayerPanel.Controls.Add(this.picMode2);
            this.PlayerPanel.Controls.Add(this.picMode3);
            this.PlayerPanel.Controls.Add(this.lblCurrentTime);
            this.PlayerPanel.Controls.Add(this.lblSplit);
            this.PlayerPanel.Controls.Add(this.lblTotalTime);
            this.PlayerPanel.Controls.Add(this.pnlProMain);
            this.PlayerPanel.Controls.Add(this.picVol);
            this.PlayerPanel.Controls.Add(this.pnlVolMain);
            this.PlayerPanel.Controls.Add(this.Player);
            this.PlayerPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PlayerPanel.Location = new System.Drawing.Point(0, 504);
            this.PlayerPanel.Name = "PlayerPanel";
            this.PlayerPanel.Size = new System.Drawing.Size(780, 56);
            this.PlayerPanel.TabIndex = 2;
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(207)))), ((int)(((byte)(241)))));
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(780, 1);
            this.panel14.TabIndex = 0;
            // 
            // picPre
            // 
            this.picPre.Image = global::Google_Music_Box.Properties.Resources.pre_ico4;
            this.picPre.Location = new System.Drawing.Point(10, 14);
            this.picPre.Name = "picPre";
            this.picPre.Size = new System.Drawing.Size(28, 28);
            this.picPre.TabIndex = 1;
            this.picPre.TabStop = false;
            this.toolTip1.SetToolTip(this.picPre, "上一首");
            this.picPre.Click += new System.EventHandler(this.picPre_Click);
            this.picPre.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPre_MouseDown);
            this.picPre.MouseLeave += new System.EventHandler(this.picPre_MouseLeave);
            this.picPre.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picPre_MouseMove);
            // 
            // picPlay
            // 
            this.picPlay.Image = global::Google_Music_Box.Properties.Resources.play_ico4;
            this.picPlay.Location = new System.Drawing.Point(42, 10);
            this.picPlay.Name = "picPlay";
            this.picPlay.Size = new System.Drawing.Size(36, 36);
            this.picPlay.TabIndex = 2;
            this.picPlay.TabStop = false;
            this.toolTip1.SetToolTip(this.picPlay, "播放/暂停");
            this.picPlay.Click += new System.EventHandler(this.picPlay_Click);
            this.picPlay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picPlay_MouseDown);
            this.picPlay.MouseLeave += new System.EventHandler(this.picPlay_MouseLeave);
            this.picPlay.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picPlay_MouseMove);
            // 
            // picNext
            // 
            this.picNext.Image = global::Google_Music_Box.Properties.Resources.next_ico4;
            this.picNext.Location = new System.Drawing.Point(82, 14);
            this.picNext.Name = "picNext";
            this.picNext.Size = new System.Drawing.Size(28, 28);
            this.picNext.TabIndex = 3;
            this.picNext.TabStop = false;
            this.toolTip1.SetToolTip(this.picNext, "下一首");
            this.picNext.Click += new System.EventHandler(this.picNext_Click);
            this.picNext.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picNext_MouseDown);
            this.picNext.MouseLeave += new System.EventHandler(this.picNext_MouseLeave);
            this.picNext.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picNext_MouseMove);
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Gray;
            this.panel15.Location = new System.Drawing.Point(118, 18);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1, 20);
            this.panel15.TabIndex = 4;
            // 
            // picMode1
            // 
            this.picMode1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMode1.Image = global::Google_Music_Box.Properties.Resources.mode1_1;
            this.picMode1.Location = new System.Drawing.Point(126, 18);
            this.picMode1.Name = "picMode1";
            this.picMode1.Size = new System.Drawing.Size(24, 20);
            this.picMode1.TabIndex = 5;
            this.picMode1.TabStop = false;
            this.toolTip1.SetToolTip(this.picMode1, "随机播放");
            this.picMode1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picMode1_MouseClick);
            this.picMode1.MouseLeave += new System.EventHandler(this.picMode1_MouseLeave);
            this.picMode1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMode1_MouseMove);
            // 
            // picMode2
            // 
            this.picMode2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMode2.Image = global::Google_Music_Box.Properties.Resources.mode2_1;
            this.picMode2.Location = new System.Drawing.Point(152, 18);
            this.picMode2.Name = "picMode2";
            this.picMode2.Size = new System.Drawing.Size(24, 20);
            this.picMode2.TabIndex = 6;
            this.picMode2.TabStop = false;
            this.toolTip1.SetToolTip(this.picMode2, "列表循环");
            this.picMode2.Click += new System.EventHandler(this.picMode2_Click);
            this.picMode2.MouseLeave += new System.EventHandler(this.picMode2_MouseLeave);
            this.picMode2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMode2_MouseMove);
            // 
            // picMode3
            // 
            this.picMode3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMode3.Image = global::Google_Music_Box.Properties.Resources.mode3_1;
            this.picMode3.Location = new System.Drawing.Point(178, 18);
            this.picMode3.Name = "picMode3";
            this.picMode3.Size = new System.Drawing.Size(24, 20);
            this.picMode3.TabIndex = 7;
            this.picMode3.TabStop = false;
            this.toolTip1.SetToolTip(this.picMode3, "单曲循环");
            this.picMode3.Click += new System.EventHandler(this.picMode3_Click);
            this.picMode3.MouseLeave += new System.EventHandler(this.picMode3_MouseLeave);
            this.picMode3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picMode3_MouseMove);
            // 
            // lblCurrentTime
            // 
            this.lblCurrentTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCurrentTime.AutoSize = true;
            this.lblCurrentTime.ForeColor = System.Drawing.Color.White;
            this.lblCurrentTime.Location = new System.Drawing.Point(574, 12);
            this.lblCurrentTime.Name = "lblCurrentTime";
            this.lblCurrentTime.Size = new System.Drawing.Size(35, 12);
            this.lblCurrentTime.TabIndex = 8;
            this.lblCurrentTime.Text = "00:00";
            // 
            // lblSplit
            // 
            this.lblSplit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSplit.AutoSize = true;
            this.lblSplit.ForeColor = System.Drawing.Color.Gray;
            this.lblSplit.Location = new System.Drawing.Point(609, 12);
            this.lblSplit.Name = "lblSplit";
            this.lblSplit.Size = new System.Drawing.Size(11, 12);
            this.lblSplit.TabIndex = 9;
            this.lblSplit.Text = "/";
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.ForeColor = System.Drawing.Color.Gray;
            this.lblTotalTime.Location = new System.Drawing.Point(620, 12);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(35, 12);
            this.lblTotalTime.TabIndex = 10;
            this.lblTotalTime.Text = "00:00";
            // 
            // pnlProMain
            // 
            this.pnlProMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProMain.BackColor = System.Drawing.Color.DimGray;
            this.pnlProMain.BackgroundImage = global::Google_Music_Box.Properties.Resources.progress_bk;
            this.pnlProMain.Controls.Add(this.pnlProAlready);
            this.pnlProMain.Controls.Add(this.pnlProRight);
            this.pnlProMain.Controls.Add(this.pnlProLeft);
            this.pnlProMain.Location = new System.Drawing.Point(214, 30);
            this.pnlProMain.Name = "pnlProMain";
            this.pnlProMain.Size = new System.Drawing.Size(450, 8);
            this.pnlProMain.TabIndex = 11;
            this.pnlProMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlProMain_MouseClick);
            this.pnlProMain.MouseLeave += new System.EventHandler(this.pnlProMain_MouseLeave);
            this.pnlProMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlProMain_MouseMove);
            // 
            // pnlProAlready
            // 
            this.pnlProAlready.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(111)))), ((int)(((byte)(212)))));
            this.pnlProAlready.BackgroundImage = global::Google_Music_Box.Properties.Resources.progress_bk2;
            this.pnlProAlready.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlProAlready.Location = new System.Drawing.Point(4, 0);
            this.pnlProAlready.Name = "pnlProAlready";
            this.pnlProAlready.Size = new System.Drawing.Size(0, 8);
            this.pnlProAlready.TabIndex = 2;
            this.pnlProAlready.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlProAlready_MouseClick);
            this.pnlProAlready.MouseLeave += new System.EventHandler(this.pnlProAlready_MouseLeave);
            this.pnlProAlready.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlProAlready_MouseMove);
            // 
            // pnlProRight
            // 
            this.pnlProRight.BackgroundImage = global::Google_Music_Box.Properties.Resources.progress_right;
            this.pnlProRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlProRight.Location = new System.Drawing.Point(446, 0);
            this.pnlProRight.Name = "pnlProRight";
            this.pnlProRight.Size = new System.Drawing.Size(4, 8);
            this.pnlProRight.TabIndex = 1;
            // 
            // pnlProLeft
            // 
            this.pnlProLeft.BackgroundImage = global::Google_Music_Box.Properties.Resources.progress_left;
            this.pnlProLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlProLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlProLeft.Name = "pnlProLeft";
            this.pnlProLeft.Size = new System.Drawing.Size(4, 8);
            this.pnlProLeft.TabIndex = 0;
            this.pnlProLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlProLeft_MouseClick);
            this.pnlProLeft.MouseLeave += new System.EventHandler(this.pnlProLeft_MouseLeave);
            this.pnlProLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlProLeft_MouseMove);
            // 
            // picVol
            // 
            this.picVol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picVol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picVol.Image = global::Google_Music_Box.Properties.Resources.vol_ico;
            this.picVol.Location = new System.Drawing.Point(668, 24);
            this.picVol.Name = "picVol";
            this.picVol.Size = new System.Drawing.Size(20, 20);
            this.picVol.TabIndex = 12;
            this.picVol.TabStop = false;
            this.toolTip1.SetToolTip(this.picVol, "静音");
            this.picVol.Click += new System.EventHandler(this.picVol_Click);
            this.picVol.MouseLeave += new System.EventHandler(this.picVol_MouseLeave);
            this.picVol.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picVol_MouseMove);
            // 
            // pnlVolMain
            // 
            this.pnlVolMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlVolMain.BackColor = System.Drawing.Color.DimGray;
            this.pnlVolMain.BackgroundImage = global::Google_Music_Box.Properties.Resources.progress_bk;
            this.pnlVolMain.Controls.Add(this.pnlVolAlready);
            this.pnlVolMain.Controls.Add(this.pnlVolRight);
            this.pnlVolMain.Controls.Add(this.pnlVolLeft);
            this.pnlVolMain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlVolMain.Location = new System.Drawing.Point(694, 30);
            this.pnlVolMain.Name = "pnlVolMain";
            this.pnlVolMain.Size = new System.Drawing.Size(50, 8);
            this.pnlVolMain.TabIndex = 13;
            this.pnlVolMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlVolMain_MouseClick);
            // 
            // pnlVolAlready
            // 
            this.pnlVolAlready.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(111)))), ((int)(((byte)(212)))));
            this.pnlVolAlready.BackgroundImage = global::Google_Music_Box.Properties.Resources.progress_bk2;
            this.pnlVolAlready.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlVolAlready.Location = new System.Drawing.Point(4, 0);
            this.pnlVolAlready.Name = "pnlVolAlready";
            this.pnlVolAlready.Size = new System.Drawing.Size(40, 8);
            this.pnlVolAlready.TabIndex = 2;
            this.pnlVolAlready.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlVolAlready_MouseClick);
            // 
            // pnlVolRight
            // 
            this.pnlVolRight.BackgroundImage = global::Google_Music_Box.Properties.Resources.progress_right;
            this.pnlVolRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlVolRight.Location = new System.Drawing.Point(46, 0);
            this.pnlVolRight.Name = "pnlVolRight";
            this.pnlVolRight.Size = new System.Drawing.Size(4, 8);
            this.pnlVolRight.TabIndex = 1;
            this.pnlVolRight.Click += new System.EventHandler(this.pnlVolRight_Click);
            // 
            // pnlVolLeft
            // 
            this.pnlVolLeft.BackgroundImage = global::Google_Music_Box.Properties.Resources.progress_left;
            this.pnlVolLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlVolLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlVolLeft.Name = "pnlVolLeft";
            this.pnlVolLeft.Size = new System.Drawing.Size(4, 8);
            this.pnlVolLeft.TabIndex = 0;
            this.pnlVolLeft.Click += new System.EventHandler(this.pnlVolLeft_Click);
            // 
            // Player
            // 
            this.Player.Location = new System.Drawing.Point(760, 4);
            this.Player.Name = "Player";
            this.Player.Size = new System.Drawing.Size(10, 10);
            this.Player.TabIndex = 14;
            this.Player.Visible = false;
            this.Player.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.Player_PlayStateChange);
            this.Player.MediaChange += new AxWMPLib._WMPOCXEvents_MediaChangeEventHandler(this.Player_MediaChange);
            this.Player.PlaylistChange += new AxWMPLib._WMPOCXEvents_PlaylistChangeEventHandler(this.Player_PlaylistChange);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::Google_Music_Box.Properties.Resources.play_ico1;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 22;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::Google_Music_Box.Properties.Resources.addsong_ico;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Width = 22;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.HeaderText = "";
            this.dataGridViewImageColumn3.Image = global::Google_Music_Box.Properties.Resources.download_ico;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Width = 22;
            // 
            // dataGridViewImageColumn4
            // 
            this.dataGridViewImageColumn4.HeaderText = "";
            this.dataGridViewImageColumn4.Image = global::Google_Music_Box.Properties.Resources.lyrics_ico;
            this.dataGridViewImageColumn4.Name = "dataGridViewImageColumn4";
            this.dataGridViewImageColumn4.Width = 22;
            // 
            // cmsFun
            // 
            this.cmsFun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPlay,
            this.tsmiAdd,
            this.tsmiDownload,
            this.tsmiLrc,
            this.toolStripMenuItem1,
            this.tsmiSearch});
            this.cmsFun.Name = "cmsFun";
            this.cmsFun.Size = new System.Drawing.Size(161, 120);
            // 
            // tsmiPlay
            // 
            this.tsmiPlay.Name = "tsmiPlay";
            this.tsmiPlay.Size = new System.Drawing.Size(160, 22);
            this.tsmiPlay.Text = "试听(&P)";
            this.tsmiPlay.Click += new System.EventHandler(this.tsmiPlay_Click);
            // 
            // tsmiAdd
            // 
            this.tsmiAdd.Name = "tsmiAdd";
            this.tsmiAdd.Size = new System.Drawing.Size(160, 22);
            this.tsmiAdd.Text = "加入播放列表(&A)";
            this.tsmiAdd.Click += new System.EventHandler(this.tsmiAdd_Click);
            // 
            // tsmiDownload
            // 
            this.tsmiDownload.Name = "tsmiDownload";
            this.tsmiDownload.Size = new System.Drawing.Size(160, 22);
            this.tsmiDownload.Text = "下载(&D)";
            this.tsmiDownload.Click += new System.EventHandler(this.tsmiDownload_Click);
            // 
            // tsmiLrc
            // 
            this.tsmiLrc.Name = "tsmiLrc";
            this.tsmiLrc.Size = new System.Drawing.Size(160, 22);
            this.tsmiLrc.Text = "歌词(&L)";
            this.tsmiLrc.Click += new System.EventHandler(this.tsmiLrc_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmiSearch
            // 
            this.tsmiSearch.Name = "tsmiSearch";
            this.tsmiSearch.Size = new System.Drawing.Size(160, 22);
            this.tsmiSearch.Text = "搜索(&S)";
            this.tsmiSearch.Click += new System.EventHandler(this.tsmiSearch_Click);
            // 
            // cmsPlayListFun
            // 
            this.cmsPlayListFun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPlayListPlay,
            this.toolStripSeparator1,
            this.tsmiRemove,
            this.toolStripMenuItem2,
            this.tsmiPlayListDown,
            this.tsmiPlayListLrc,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.tsmiPlayListSearch});
            this.cmsPlayListFun.Name = "cmsPlayListFun";
            this.cmsPlayListFun.Size = new System.Drawing.Size(161, 154);
            // 
            // tsmiPlayListPlay
            // 
            this.tsmiPlayListPlay.Name = "tsmiPlayListPlay";
            this.tsmiPlayListPlay.Size = new System.Drawing.Size(160, 22);
            this.tsmiPlayListPlay.Text = "播放(&P)";
            this.tsmiPlayListPlay.Click += new System.EventHandler(this.tsmiPlayListPlay_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmiRemove
            // 
            this.tsmiRemove.Name = "tsmiRemove";
            this.tsmiRemove.Size = new System.Drawing.Size(160, 22);
            this.tsmiRemove.Text = "移除(&R)";
            this.tsmiRemove.Click += new System.EventHandler(this.tsmiRemove_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmiPlayListDown
            // 
            this.tsmiPlayListDown.Name = "tsmiPlayListDown";
            this.tsmiPlayListDown.Size = new System.Drawing.Size(160, 22);
            this.tsmiPlayListDown.Text = "下载(&D)";
            this.tsmiPlayListDown.Click += new System.EventHandler(this.tsmiPlayListDown_Click);
            // 
            // tsmiPlayListLrc
            // 
            this.tsmiPlayListLrc.Name = "tsmiPlayListLrc";
            this.tsmiPlayListLrc.Size = new System.Drawing.Size(160, 22);
            this.tsmiPlayListLrc.Text = "歌词(&L)";
            this.tsmiPlayListLrc.Click += new System.EventHandler(this.tsmiPlayListLrc_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(157, 6);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(157, 6);
            this.toolStripMenuItem4.Visible = false;
            // 
            // tsmiPlayListSearch
            // 
            this.tsmiPlayListSearch.Name = "tsmiPlayListSearch";
            this.tsmiPlayListSearch.Size = new System.Drawing.Size(160, 22);
            this.tsmiPlayListSearch.Text = "搜索(&S)";
            this.tsmiPlayListSearch.Click += new System.EventHandler(this.tsmiPlayListSearch_Click);
            // 
            // cmsNotify
            // 
            this.cmsNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHideOpen,
            this.toolStripMenuItem5,
            this.tsmiSettings,
            this.toolStripMenuItem6,
            this.tsmiHelp,
            this.tsmiFeedback,
            this.tsmiAbout,
            this.toolStripMenuItem7,
            this.tsmiExit});
            this.cmsNotify.Name = "cmsNotify";
            this.cmsNotify.Size = new System.Drawing.Size(119, 154);
            // 
            // tsmiHideOpen
            // 
            this.tsmiHideOpen.Name = "tsmiHideOpen";
            this.tsmiHideOpen.Size = new System.Drawing.Size(118, 22);
            this.tsmiHideOpen.Text = "隐藏(&H)";
            this.tsmiHideOpen.Click += new System.EventHandler(this.tsmiHideOpen_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(115, 6);
            // 
            // tsmiSettings
            // 
            this.tsmiSettings.Name = "tsmiSettings";
            this.tsmiSettings.Size = new System.Drawing.Size(118, 22);
            this.tsmiSettings.Text = "设置(&S)";
            this.tsmiSettings.Click += new System.EventHandler(this.tsmiSettings_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(115, 6);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(118, 22);
            this.tsmiHelp.Text = "帮助(&E)";
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            // 
            // tsmiFeedback
            // 
            this.tsmiFeedback.Name = "tsmiFeedback";
            this.tsmiFeedback.Size = new System.Drawing.Size(118, 22);
            this.tsmiFeedback.Text = "反馈(&F)";
            this.tsmiFeedback.Click += new System.EventHandler(this.tsmiFeedback_Click);
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(118, 22);
            this.tsmiAbout.Text = "关于(&A)";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(115, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(118, 22);
            this.tsmiExit.Text = "退出(&X)";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // cmsOperatePlayList
            // 
            this.cmsOperatePlayList.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiOutputPlayList,
            this.tsmiInputPlayList});
            this.cmsOperatePlayList.Name = "cmsOperatePlayList";
            this.cmsOperatePlayList.Size = new System.Drawing.Size(161, 48);
            // 
            // tsmiOutputPlayList
            // 
            this.tsmiOutputPlayList.Name = "tsmiOutputPlayList";
            this.tsmiOutputPlayList.Size = new System.Drawing.Size(160, 22);
            this.tsmiOutputPlayList.Text = "导出播放列表(&O)";
            this.tsmiOutputPlayList.Click += new System.EventHandler(this.tsmiOutputPlayList_Click);
            // 
            // tsmiInputPlayList
            // 
            this.tsmiInputPlayList.Name = "tsmiInputPlayList";
            this.tsmiInputPlayList.Size = new System.Drawing.Size(160, 22);
            this.tsmiInputPlayList.Text = "导入播放列表(&I)";
            this.tsmiInputPlayList.Click += new System.EventHandler(this.tsmiInputPlayList_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.cmsNotify;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "音乐播放器";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // bgwGetSearchList
            // 
            this.bgwGetSearchList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSearchList_DoWork);
            this.bgwGetSearchList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSearchList_RunWorkerCompleted);
            // 
            // timerHideInfo
            // 
            this.timerHideInfo.Interval = 2000;
            this.timerHideInfo.Tick += new System.EventHandler(this.timerHideInfo_Tick);
            // 
            // timerProgress
            // 
            this.timerProgress.Enabled = true;
            this.timerProgress.Interval = 200;
            this.timerProgress.Tick += new System.EventHandler(this.timerProgress_Tick);
            // 
            // timerChangeProgress
            // 
            this.timerChangeProgress.Interval = 20;
            this.timerChangeProgress.Tick += new System.EventHandler(this.timerChangeProgress_Tick);
            // 
            // timerMusicInfo
            // 
            this.timerMusicInfo.Interval = 500;
            this.timerMusicInfo.Tick += new System.EventHandler(this.timerMusicInfo_Tick);
            // 
            // timerInterval
            // 
            this.timerInterval.Interval = 1500;
            this.timerInterval.Tick += new System.EventHandler(this.timerInterval_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(780, 560);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PlayerPanel);
            this.Controls.Add(this.pnlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "音乐播放器";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSettings)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnlPlayList.ResumeLayout(false);
            this.pnlPlayListPanel.ResumeLayout(false);
            this.pnlPlayListMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlayList)).EndInit();
            this.pnlPlayListBottom.ResumeLayout(false);
            this.pnlPlayListOperate.ResumeLayout(false);
            this.pnlPlayListOperate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRemove)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOperatePlayList)).EndInit();
            this.pnlHidePlayList.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlMusicInfo.ResumeLayout(false);
            this.pnlMusicInfo.PerformLayout();
            this.panel16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCover)).EndInit();
            this.pnlInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.pnlBottom1.ResumeLayout(false);
            this.pnlBottom1.PerformLayout();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            this.PlayerPanel.ResumeLayout(false);
            this.PlayerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMode3)).EndInit();
            this.pnlProMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picVol)).EndInit();
            this.pnlVolMain.ResumeLayout(false);
            this.cmsFun.ResumeLayout(false);
            this.cmsPlayListFun.ResumeLayout(false);
            this.cmsNotify.ResumeLayout(false);
            this.cmsOperatePlayList.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
