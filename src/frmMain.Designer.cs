namespace iGrabber
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkNoArt = new System.Windows.Forms.CheckBox();
            this.chkOverwriteLyrics = new System.Windows.Forms.CheckBox();
            this.chkOverwriteArt = new System.Windows.Forms.CheckBox();
            this.rdbShowAll = new System.Windows.Forms.RadioButton();
            this.rdbGroup = new System.Windows.Forms.RadioButton();
            this.txtLyrics = new System.Windows.Forms.TextBox();
            this.btnGrab = new System.Windows.Forms.Button();
            this.pctAlbumArt = new System.Windows.Forms.PictureBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.grdTrackList = new System.Windows.Forms.DataGridView();
            this.artist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.album = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chkArt = new System.Windows.Forms.CheckBox();
            this.chkLyrics = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkManRequest = new System.Windows.Forms.CheckBox();
            this.txtLyricsSong = new System.Windows.Forms.TextBox();
            this.txtLyricsArtist = new System.Windows.Forms.TextBox();
            this.txtArtCustom = new System.Windows.Forms.TextBox();
            this.chkManLyrics = new System.Windows.Forms.CheckBox();
            this.chkManArt = new System.Windows.Forms.CheckBox();
            this.btnManGrab = new System.Windows.Forms.Button();
            this.chkManURL = new System.Windows.Forms.CheckBox();
            this.btnManUpdate = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnAddArt = new System.Windows.Forms.Button();
            this.pctManArt = new System.Windows.Forms.PictureBox();
            this.rdbFailed = new System.Windows.Forms.RadioButton();
            this.rdbSelected = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnAddLyrics = new System.Windows.Forms.Button();
            this.txtManLyrics = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lstResults = new System.Windows.Forms.ListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdManualList = new System.Windows.Forms.DataGridView();
            this.mArtist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mTrack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mAlbum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.brwHelp = new System.Windows.Forms.WebBrowser();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.barProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctAlbumArt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrackList)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctManArt)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdManualList)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(0, 46);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(634, 380);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(626, 354);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Auto Grabber";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkNoArt);
            this.groupBox1.Controls.Add(this.chkOverwriteLyrics);
            this.groupBox1.Controls.Add(this.chkOverwriteArt);
            this.groupBox1.Controls.Add(this.rdbShowAll);
            this.groupBox1.Controls.Add(this.rdbGroup);
            this.groupBox1.Controls.Add(this.txtLyrics);
            this.groupBox1.Controls.Add(this.btnGrab);
            this.groupBox1.Controls.Add(this.pctAlbumArt);
            this.groupBox1.Controls.Add(this.btnUpdate);
            this.groupBox1.Controls.Add(this.grdTrackList);
            this.groupBox1.Controls.Add(this.chkArt);
            this.groupBox1.Controls.Add(this.chkLyrics);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(614, 342);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Album / Song List";
            // 
            // chkNoArt
            // 
            this.chkNoArt.AutoSize = true;
            this.chkNoArt.Location = new System.Drawing.Point(263, 42);
            this.chkNoArt.Name = "chkNoArt";
            this.chkNoArt.Size = new System.Drawing.Size(171, 17);
            this.chkNoArt.TabIndex = 11;
            this.chkNoArt.Text = "Get all tracks with no album art";
            this.chkNoArt.UseVisualStyleBackColor = true;
            // 
            // chkOverwriteLyrics
            // 
            this.chkOverwriteLyrics.AutoSize = true;
            this.chkOverwriteLyrics.Location = new System.Drawing.Point(128, 42);
            this.chkOverwriteLyrics.Name = "chkOverwriteLyrics";
            this.chkOverwriteLyrics.Size = new System.Drawing.Size(124, 17);
            this.chkOverwriteLyrics.TabIndex = 10;
            this.chkOverwriteLyrics.Text = "Overwrite track lyrics";
            this.chkOverwriteLyrics.UseVisualStyleBackColor = true;
            this.chkOverwriteLyrics.CheckedChanged += new System.EventHandler(this.chkOverwriteLyrics_CheckedChanged);
            // 
            // chkOverwriteArt
            // 
            this.chkOverwriteArt.AutoSize = true;
            this.chkOverwriteArt.Location = new System.Drawing.Point(128, 20);
            this.chkOverwriteArt.Name = "chkOverwriteArt";
            this.chkOverwriteArt.Size = new System.Drawing.Size(117, 17);
            this.chkOverwriteArt.TabIndex = 10;
            this.chkOverwriteArt.Text = "Overwrite album art";
            this.chkOverwriteArt.UseVisualStyleBackColor = true;
            this.chkOverwriteArt.CheckedChanged += new System.EventHandler(this.chkOverwriteArt_CheckedChanged);
            // 
            // rdbShowAll
            // 
            this.rdbShowAll.AutoSize = true;
            this.rdbShowAll.Location = new System.Drawing.Point(6, 42);
            this.rdbShowAll.Name = "rdbShowAll";
            this.rdbShowAll.Size = new System.Drawing.Size(97, 17);
            this.rdbShowAll.TabIndex = 7;
            this.rdbShowAll.Text = "Show all tracks";
            this.rdbShowAll.UseVisualStyleBackColor = true;
            this.rdbShowAll.CheckedChanged += new System.EventHandler(this.rdbShowAll_CheckedChanged);
            // 
            // rdbGroup
            // 
            this.rdbGroup.AutoSize = true;
            this.rdbGroup.Checked = true;
            this.rdbGroup.Location = new System.Drawing.Point(6, 19);
            this.rdbGroup.Name = "rdbGroup";
            this.rdbGroup.Size = new System.Drawing.Size(104, 17);
            this.rdbGroup.TabIndex = 7;
            this.rdbGroup.TabStop = true;
            this.rdbGroup.Text = "Group by albums";
            this.rdbGroup.UseVisualStyleBackColor = true;
            this.rdbGroup.CheckedChanged += new System.EventHandler(this.rdbGroup_CheckedChanged);
            // 
            // txtLyrics
            // 
            this.txtLyrics.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLyrics.Location = new System.Drawing.Point(431, 160);
            this.txtLyrics.Multiline = true;
            this.txtLyrics.Name = "txtLyrics";
            this.txtLyrics.ReadOnly = true;
            this.txtLyrics.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLyrics.Size = new System.Drawing.Size(177, 175);
            this.txtLyrics.TabIndex = 5;
            // 
            // btnGrab
            // 
            this.btnGrab.Location = new System.Drawing.Point(344, 15);
            this.btnGrab.Name = "btnGrab";
            this.btnGrab.Size = new System.Drawing.Size(75, 23);
            this.btnGrab.TabIndex = 4;
            this.btnGrab.Text = "Grab!";
            this.btnGrab.UseVisualStyleBackColor = true;
            this.btnGrab.Click += new System.EventHandler(this.btnGrab_Click);
            // 
            // pctAlbumArt
            // 
            this.pctAlbumArt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctAlbumArt.Image = global::iGrabber.Properties.Resources.noimage;
            this.pctAlbumArt.ImageLocation = "";
            this.pctAlbumArt.Location = new System.Drawing.Point(480, 13);
            this.pctAlbumArt.Name = "pctAlbumArt";
            this.pctAlbumArt.Size = new System.Drawing.Size(128, 128);
            this.pctAlbumArt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctAlbumArt.TabIndex = 3;
            this.pctAlbumArt.TabStop = false;
            this.pctAlbumArt.Click += new System.EventHandler(this.pctAlbumArt_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(263, 15);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // grdTrackList
            // 
            this.grdTrackList.AllowUserToAddRows = false;
            this.grdTrackList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdTrackList.BackgroundColor = System.Drawing.Color.White;
            this.grdTrackList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdTrackList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.artist,
            this.album});
            this.grdTrackList.Location = new System.Drawing.Point(6, 65);
            this.grdTrackList.Name = "grdTrackList";
            this.grdTrackList.ReadOnly = true;
            this.grdTrackList.RowHeadersWidth = 21;
            this.grdTrackList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdTrackList.Size = new System.Drawing.Size(420, 271);
            this.grdTrackList.TabIndex = 0;
            this.grdTrackList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdTrackList_CellClick);
            // 
            // artist
            // 
            this.artist.HeaderText = "Artist";
            this.artist.Name = "artist";
            this.artist.ReadOnly = true;
            this.artist.Width = 55;
            // 
            // album
            // 
            this.album.HeaderText = "Album";
            this.album.Name = "album";
            this.album.ReadOnly = true;
            this.album.Width = 61;
            // 
            // chkArt
            // 
            this.chkArt.AutoSize = true;
            this.chkArt.Checked = true;
            this.chkArt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkArt.Location = new System.Drawing.Point(431, 13);
            this.chkArt.Name = "chkArt";
            this.chkArt.Size = new System.Drawing.Size(42, 17);
            this.chkArt.TabIndex = 8;
            this.chkArt.Text = "Art:";
            this.chkArt.UseVisualStyleBackColor = true;
            this.chkArt.CheckedChanged += new System.EventHandler(this.chkArt_CheckedChanged);
            // 
            // chkLyrics
            // 
            this.chkLyrics.AutoSize = true;
            this.chkLyrics.Location = new System.Drawing.Point(431, 143);
            this.chkLyrics.Name = "chkLyrics";
            this.chkLyrics.Size = new System.Drawing.Size(56, 17);
            this.chkLyrics.TabIndex = 9;
            this.chkLyrics.Text = "Lyrics:";
            this.chkLyrics.UseVisualStyleBackColor = true;
            this.chkLyrics.CheckedChanged += new System.EventHandler(this.chkLyrics_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox6);
            this.tabPage2.Controls.Add(this.btnManUpdate);
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.rdbFailed);
            this.tabPage2.Controls.Add(this.rdbSelected);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(626, 354);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Manual Grab";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkManRequest);
            this.groupBox6.Controls.Add(this.txtLyricsSong);
            this.groupBox6.Controls.Add(this.txtLyricsArtist);
            this.groupBox6.Controls.Add(this.txtArtCustom);
            this.groupBox6.Controls.Add(this.chkManLyrics);
            this.groupBox6.Controls.Add(this.chkManArt);
            this.groupBox6.Controls.Add(this.btnManGrab);
            this.groupBox6.Controls.Add(this.chkManURL);
            this.groupBox6.Location = new System.Drawing.Point(382, 54);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(241, 105);
            this.groupBox6.TabIndex = 12;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Grab options";
            // 
            // chkManRequest
            // 
            this.chkManRequest.AutoSize = true;
            this.chkManRequest.Location = new System.Drawing.Point(98, 65);
            this.chkManRequest.Name = "chkManRequest";
            this.chkManRequest.Size = new System.Drawing.Size(120, 17);
            this.chkManRequest.TabIndex = 11;
            this.chkManRequest.Text = "Use custom request";
            this.chkManRequest.UseVisualStyleBackColor = true;
            // 
            // txtLyricsSong
            // 
            this.txtLyricsSong.Location = new System.Drawing.Point(150, 39);
            this.txtLyricsSong.Name = "txtLyricsSong";
            this.txtLyricsSong.Size = new System.Drawing.Size(84, 20);
            this.txtLyricsSong.TabIndex = 10;
            this.txtLyricsSong.Text = "Song";
            // 
            // txtLyricsArtist
            // 
            this.txtLyricsArtist.Location = new System.Drawing.Point(79, 39);
            this.txtLyricsArtist.Name = "txtLyricsArtist";
            this.txtLyricsArtist.Size = new System.Drawing.Size(68, 20);
            this.txtLyricsArtist.TabIndex = 10;
            this.txtLyricsArtist.Text = "Artist";
            // 
            // txtArtCustom
            // 
            this.txtArtCustom.Location = new System.Drawing.Point(79, 13);
            this.txtArtCustom.Name = "txtArtCustom";
            this.txtArtCustom.Size = new System.Drawing.Size(156, 20);
            this.txtArtCustom.TabIndex = 10;
            this.txtArtCustom.Text = "Enter search request or URL...";
            // 
            // chkManLyrics
            // 
            this.chkManLyrics.AutoSize = true;
            this.chkManLyrics.Location = new System.Drawing.Point(7, 42);
            this.chkManLyrics.Name = "chkManLyrics";
            this.chkManLyrics.Size = new System.Drawing.Size(69, 17);
            this.chkManLyrics.TabIndex = 9;
            this.chkManLyrics.Text = "Get lyrics";
            this.chkManLyrics.UseVisualStyleBackColor = true;
            // 
            // chkManArt
            // 
            this.chkManArt.AutoSize = true;
            this.chkManArt.Checked = true;
            this.chkManArt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkManArt.Location = new System.Drawing.Point(7, 16);
            this.chkManArt.Name = "chkManArt";
            this.chkManArt.Size = new System.Drawing.Size(58, 17);
            this.chkManArt.TabIndex = 8;
            this.chkManArt.Text = "Get art";
            this.chkManArt.UseVisualStyleBackColor = true;
            // 
            // btnManGrab
            // 
            this.btnManGrab.Location = new System.Drawing.Point(7, 76);
            this.btnManGrab.Name = "btnManGrab";
            this.btnManGrab.Size = new System.Drawing.Size(75, 23);
            this.btnManGrab.TabIndex = 7;
            this.btnManGrab.Text = "Grab!";
            this.btnManGrab.UseVisualStyleBackColor = true;
            this.btnManGrab.Click += new System.EventHandler(this.btnManGrab_Click);
            // 
            // chkManURL
            // 
            this.chkManURL.AutoSize = true;
            this.chkManURL.Location = new System.Drawing.Point(98, 82);
            this.chkManURL.Name = "chkManURL";
            this.chkManURL.Size = new System.Drawing.Size(122, 17);
            this.chkManURL.TabIndex = 11;
            this.chkManURL.Text = "Use custom art URL";
            this.chkManURL.UseVisualStyleBackColor = true;
            // 
            // btnManUpdate
            // 
            this.btnManUpdate.Location = new System.Drawing.Point(541, 26);
            this.btnManUpdate.Name = "btnManUpdate";
            this.btnManUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnManUpdate.TabIndex = 6;
            this.btnManUpdate.Text = "Update";
            this.btnManUpdate.UseVisualStyleBackColor = true;
            this.btnManUpdate.Click += new System.EventHandler(this.btnManUpdate_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnAddArt);
            this.groupBox4.Controls.Add(this.pctManArt);
            this.groupBox4.Location = new System.Drawing.Point(235, 165);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(141, 183);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Album Art";
            // 
            // btnAddArt
            // 
            this.btnAddArt.Location = new System.Drawing.Point(33, 153);
            this.btnAddArt.Name = "btnAddArt";
            this.btnAddArt.Size = new System.Drawing.Size(75, 23);
            this.btnAddArt.TabIndex = 1;
            this.btnAddArt.Text = "Add Image";
            this.btnAddArt.UseVisualStyleBackColor = true;
            this.btnAddArt.Click += new System.EventHandler(this.btnAddArt_Click);
            // 
            // pctManArt
            // 
            this.pctManArt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pctManArt.Image = global::iGrabber.Properties.Resources.noimage;
            this.pctManArt.Location = new System.Drawing.Point(6, 19);
            this.pctManArt.Name = "pctManArt";
            this.pctManArt.Size = new System.Drawing.Size(128, 128);
            this.pctManArt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pctManArt.TabIndex = 0;
            this.pctManArt.TabStop = false;
            this.pctManArt.Click += new System.EventHandler(this.pctManArt_Click);
            // 
            // rdbFailed
            // 
            this.rdbFailed.AutoSize = true;
            this.rdbFailed.Location = new System.Drawing.Point(382, 32);
            this.rdbFailed.Name = "rdbFailed";
            this.rdbFailed.Size = new System.Drawing.Size(147, 17);
            this.rdbFailed.TabIndex = 5;
            this.rdbFailed.Text = "Failed tracks in Auto Grab";
            this.rdbFailed.UseVisualStyleBackColor = true;
            // 
            // rdbSelected
            // 
            this.rdbSelected.AutoSize = true;
            this.rdbSelected.Checked = true;
            this.rdbSelected.Location = new System.Drawing.Point(382, 15);
            this.rdbSelected.Name = "rdbSelected";
            this.rdbSelected.Size = new System.Drawing.Size(147, 17);
            this.rdbSelected.TabIndex = 4;
            this.rdbSelected.TabStop = true;
            this.rdbSelected.Text = "Tracks selected in iTunes";
            this.rdbSelected.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnAddLyrics);
            this.groupBox5.Controls.Add(this.txtManLyrics);
            this.groupBox5.Location = new System.Drawing.Point(382, 165);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(234, 183);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Lyrics";
            // 
            // btnAddLyrics
            // 
            this.btnAddLyrics.Location = new System.Drawing.Point(79, 153);
            this.btnAddLyrics.Name = "btnAddLyrics";
            this.btnAddLyrics.Size = new System.Drawing.Size(75, 23);
            this.btnAddLyrics.TabIndex = 1;
            this.btnAddLyrics.Text = "Add Lyrics";
            this.btnAddLyrics.UseVisualStyleBackColor = true;
            this.btnAddLyrics.Click += new System.EventHandler(this.btnAddLyrics_Click);
            // 
            // txtManLyrics
            // 
            this.txtManLyrics.Location = new System.Drawing.Point(7, 20);
            this.txtManLyrics.Multiline = true;
            this.txtManLyrics.Name = "txtManLyrics";
            this.txtManLyrics.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtManLyrics.Size = new System.Drawing.Size(221, 127);
            this.txtManLyrics.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lstResults);
            this.groupBox3.Location = new System.Drawing.Point(8, 165);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(221, 183);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Search Results";
            // 
            // lstResults
            // 
            this.lstResults.FormattingEnabled = true;
            this.lstResults.Location = new System.Drawing.Point(6, 14);
            this.lstResults.Name = "lstResults";
            this.lstResults.Size = new System.Drawing.Size(209, 160);
            this.lstResults.TabIndex = 0;
            this.lstResults.SelectedIndexChanged += new System.EventHandler(this.lstResults_SelectedIndexChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.grdManualList);
            this.groupBox2.Location = new System.Drawing.Point(8, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(368, 153);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Song List";
            // 
            // grdManualList
            // 
            this.grdManualList.AllowUserToAddRows = false;
            this.grdManualList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grdManualList.BackgroundColor = System.Drawing.Color.White;
            this.grdManualList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdManualList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mArtist,
            this.mTrack,
            this.mAlbum});
            this.grdManualList.Location = new System.Drawing.Point(6, 19);
            this.grdManualList.Name = "grdManualList";
            this.grdManualList.ReadOnly = true;
            this.grdManualList.RowHeadersWidth = 21;
            this.grdManualList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdManualList.Size = new System.Drawing.Size(355, 128);
            this.grdManualList.TabIndex = 0;
            this.grdManualList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdManualList_CellClick);
            this.grdManualList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdManualList_CellDoubleClick);
            // 
            // mArtist
            // 
            this.mArtist.HeaderText = "Artist";
            this.mArtist.Name = "mArtist";
            this.mArtist.ReadOnly = true;
            this.mArtist.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mArtist.Width = 36;
            // 
            // mTrack
            // 
            this.mTrack.HeaderText = "Track";
            this.mTrack.Name = "mTrack";
            this.mTrack.ReadOnly = true;
            this.mTrack.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mTrack.Width = 41;
            // 
            // mAlbum
            // 
            this.mAlbum.HeaderText = "Album";
            this.mAlbum.Name = "mAlbum";
            this.mAlbum.ReadOnly = true;
            this.mAlbum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.mAlbum.Width = 42;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.brwHelp);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(626, 354);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Help";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // brwHelp
            // 
            this.brwHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.brwHelp.Location = new System.Drawing.Point(3, 3);
            this.brwHelp.MinimumSize = new System.Drawing.Size(20, 20);
            this.brwHelp.Name = "brwHelp";
            this.brwHelp.Size = new System.Drawing.Size(620, 348);
            this.brwHelp.TabIndex = 0;
            this.brwHelp.Url = new System.Uri("http://help.example/iGrabber/igrabber.html", System.UriKind.Absolute);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.toolStripStatusLabel2,
            this.barProgress});
            this.statusStrip1.Location = new System.Drawing.Point(0, 424);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(632, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = false;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(304, 17);
            this.lblStatus.Text = "Status: ";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(11, 17);
            this.toolStripStatusLabel2.Text = "|";
            // 
            // barProgress
            // 
            this.barProgress.AutoSize = false;
            this.barProgress.Name = "barProgress";
            this.barProgress.Size = new System.Drawing.Size(310, 16);
            this.barProgress.Step = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.SystemColors.Control;
            this.pictureBox1.Image = global::iGrabber.Properties.Resources.iGrabber6;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(632, 48);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(632, 446);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "iGrabber";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pctAlbumArt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTrackList)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pctManArt)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdManualList)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView grdTrackList;
        private System.Windows.Forms.DataGridViewTextBoxColumn artist;
        private System.Windows.Forms.DataGridViewTextBoxColumn album;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.PictureBox pctAlbumArt;
        private System.Windows.Forms.Button btnGrab;
        private System.Windows.Forms.TextBox txtLyrics;
        private System.Windows.Forms.RadioButton rdbShowAll;
        private System.Windows.Forms.RadioButton rdbGroup;
        private System.Windows.Forms.CheckBox chkArt;
        private System.Windows.Forms.CheckBox chkLyrics;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripProgressBar barProgress;
        private System.Windows.Forms.CheckBox chkOverwriteArt;
        private System.Windows.Forms.CheckBox chkOverwriteLyrics;
        private System.Windows.Forms.CheckBox chkNoArt;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView grdManualList;
        private System.Windows.Forms.ListBox lstResults;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox pctManArt;
        private System.Windows.Forms.Button btnAddArt;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox txtManLyrics;
        private System.Windows.Forms.Button btnManUpdate;
        private System.Windows.Forms.RadioButton rdbFailed;
        private System.Windows.Forms.RadioButton rdbSelected;
        private System.Windows.Forms.Button btnAddLyrics;
        private System.Windows.Forms.CheckBox chkManLyrics;
        private System.Windows.Forms.CheckBox chkManArt;
        private System.Windows.Forms.Button btnManGrab;
        private System.Windows.Forms.TextBox txtArtCustom;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chkManRequest;
        private System.Windows.Forms.CheckBox chkManURL;
        private System.Windows.Forms.TextBox txtLyricsArtist;
        private System.Windows.Forms.TextBox txtLyricsSong;
        private System.Windows.Forms.DataGridViewTextBoxColumn mArtist;
        private System.Windows.Forms.DataGridViewTextBoxColumn mTrack;
        private System.Windows.Forms.DataGridViewTextBoxColumn mAlbum;
        private System.Windows.Forms.WebBrowser brwHelp;
    }
}
