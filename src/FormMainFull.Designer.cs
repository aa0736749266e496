using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeldeRio
{
	public partial class FormMainFull : System.Windows.Forms.Form
	{
		/// <summary>
		/// Builds the borderless skinned window; hidden labels hold hover and state images.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormMainFull));
			this.panelTop = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelMenu = new System.Windows.Forms.Label();
			this.labelTitleMenu_Player = new System.Windows.Forms.Label();
			this.labelTitleMenu_Media = new System.Windows.Forms.Label();
			this.labelTitleMenu_local = new System.Windows.Forms.Label();
			this.labelRepeatSelected = new System.Windows.Forms.Label();
			this.labelRepeatSelectedOver = new System.Windows.Forms.Label();
			this.labelRepeatOver = new System.Windows.Forms.Label();
			this.labelStopOver = new System.Windows.Forms.Label();
			this.labelFullOver = new System.Windows.Forms.Label();
			this.labelfullnormal = new System.Windows.Forms.Label();
			this.labelFavoritesNormal = new System.Windows.Forms.Label();
			this.labelFavoritesOver = new System.Windows.Forms.Label();
			this.labelMuteOverOff = new System.Windows.Forms.Label();
			this.labelMuteSelected = new System.Windows.Forms.Label();
			this.labelMuteNormal = new System.Windows.Forms.Label();
			this.labelMuteOver = new System.Windows.Forms.Label();
			this.labelTitleMenu_Showmenu = new System.Windows.Forms.Label();
			this.labelTitleMenu_miniPlayer = new System.Windows.Forms.Label();
			this.labelTitleMenu_About = new System.Windows.Forms.Label();
			this.labelTitleMenu_pictureBotonNone = new System.Windows.Forms.Label();
			this.labelTitleMenu_pictureBotonOFF = new System.Windows.Forms.Label();
			this.labelTitleMenu_pictureBotonON = new System.Windows.Forms.Label();
			this.labelTitleMenu_pictureMaximize = new System.Windows.Forms.Label();
			this.labelTitleMenu_pictureRestore = new System.Windows.Forms.Label();
			this.labelTitleMenu_Maximize = new System.Windows.Forms.Label();
			this.labelTitleMenu_Minimize = new System.Windows.Forms.Label();
			this.labelTitleMenu_Close = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.panelEsquinaAbajoIzquierda = new System.Windows.Forms.Panel();
			this.panelResizing = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.panel8 = new System.Windows.Forms.Panel();
			this.panelWorkingArea = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.panelMyOnlineTV = new System.Windows.Forms.Panel();
			this.panelLocalmediaPicture = new System.Windows.Forms.Panel();
			this.panelWebPicture = new System.Windows.Forms.Panel();
			this.panelOndemandPicture = new System.Windows.Forms.Panel();
			this.panelRadioPicture = new System.Windows.Forms.Panel();
			this.panelTvPicture = new System.Windows.Forms.Panel();
			this.axWindowsMediaPlayer2 = new AxWMPLib.AxWindowsMediaPlayer();
			this.panelScreenLocalMedia = new System.Windows.Forms.Panel();
			this.listViewPlayList = new System.Windows.Forms.ListView();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
			this.panel13 = new System.Windows.Forms.Panel();
			this.labelBotonPlayerListSaveToPlayList = new System.Windows.Forms.Label();
			this.labelBotonPlayerListDeleteUno = new System.Windows.Forms.Label();
			this.labelBotonPlayerListBajar = new System.Windows.Forms.Label();
			this.labelBotonPlayerListSubir = new System.Windows.Forms.Label();
			this.labelBotonPlayerListClear = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelInfoFile = new System.Windows.Forms.Label();
			this.panel15 = new System.Windows.Forms.Panel();
			this.listViewFiles = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.panelMenuListView = new System.Windows.Forms.Panel();
			this.labelListFilesMenu_Properties = new System.Windows.Forms.Label();
			this.labelListFilesMenu_SendAll = new System.Windows.Forms.Label();
			this.labelListFilesMenu_SendUno = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.labelListViewFilesInfo = new System.Windows.Forms.Label();
			this.panelScreenPlayer = new System.Windows.Forms.Panel();
			this.axWindowsMediaPlayer1 = new AxWMPLib.AxWindowsMediaPlayer();
			this.panelScreenMediaGuide = new System.Windows.Forms.Panel();
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.panelFolderPicture = new System.Windows.Forms.Panel();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panelScreenLeftMenu_Player = new System.Windows.Forms.Panel();
			this.panelScreenLeftSearch = new System.Windows.Forms.Panel();
			this.listViewSearcResult = new System.Windows.Forms.ListView();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
			this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
			this.panel19 = new System.Windows.Forms.Panel();
			this.labelSearchClose = new System.Windows.Forms.Label();
			this.checkBoxSchedule = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.labelRefresh = new System.Windows.Forms.Label();
			this.textBoxFiltrerName = new System.Windows.Forms.TextBox();
			this.panelScreenLeftLocalMedia = new System.Windows.Forms.Panel();
			this.treeViewLocalMedia = new System.Windows.Forms.TreeView();
			this.imageListLocalmedia = new System.Windows.Forms.ImageList(this.components);
			this.panel14 = new System.Windows.Forms.Panel();
			this.panel18 = new System.Windows.Forms.Panel();
			this.panel12 = new System.Windows.Forms.Panel();
			this.labelLocalMediaDelete = new System.Windows.Forms.Label();
			this.labelLocalMediaNew = new System.Windows.Forms.Label();
			this.panelScreenLeft_Player = new System.Windows.Forms.Panel();
			this.treeViewExplorer = new System.Windows.Forms.TreeView();
			this.panel11 = new System.Windows.Forms.Panel();
			this.labelPlayerSearch = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelPlayerEdit = new System.Windows.Forms.Label();
			this.labelPlayerDelete = new System.Windows.Forms.Label();
			this.labelPlayerNew = new System.Windows.Forms.Label();
			this.panelBarraDesplazamiento = new System.Windows.Forms.Panel();
			this.panelDesplazamiento = new System.Windows.Forms.Panel();
			this.panel10 = new System.Windows.Forms.Panel();
			this.panel17 = new System.Windows.Forms.Panel();
			this.panel16 = new System.Windows.Forms.Panel();
			this.pictureBoxFolderPicture = new System.Windows.Forms.PictureBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.labelStatusName = new System.Windows.Forms.Label();
			this.labelStatusWeb = new System.Windows.Forms.Label();
			this.labelStatusDescription = new System.Windows.Forms.Label();
			this.panel6 = new System.Windows.Forms.Panel();
			this.labelVolumenPosition = new System.Windows.Forms.Label();
			this.panelPlaying = new System.Windows.Forms.Panel();
			this.labelInfoDuration = new System.Windows.Forms.Label();
			this.labelControlRepeat = new System.Windows.Forms.Label();
			this.labelControlMute = new System.Windows.Forms.Label();
			this.labelControlSchedule = new System.Windows.Forms.Label();
			this.labelControlFavorites = new System.Windows.Forms.Label();
			this.labelControlFull = new System.Windows.Forms.Label();
			this.labelControlStop = new System.Windows.Forms.Label();
			this.labelControlPlay = new System.Windows.Forms.Label();
			this.labelVolume = new System.Windows.Forms.Label();
			this.contextMenuGeneral = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemOpenURL = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItemRefreshList = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItemOpenWeb = new System.Windows.Forms.MenuItem();
			this.menuItemGoHome = new System.Windows.Forms.MenuItem();
			this.menuItemRefresh = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemLocalmediaRefresh = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItemUpdate = new System.Windows.Forms.MenuItem();
			this.menuItemOptions = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItemExit = new System.Windows.Forms.MenuItem();
			this.timerPlayer = new System.Windows.Forms.Timer(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.panelTop.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panelWorkingArea.SuspendLayout();
			this.panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer2)).BeginInit();
			this.panelScreenLocalMedia.SuspendLayout();
			this.panel13.SuspendLayout();
			this.panel15.SuspendLayout();
			this.panelMenuListView.SuspendLayout();
			this.panelScreenPlayer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).BeginInit();
			this.panelScreenMediaGuide.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
			this.panelScreenLeftMenu_Player.SuspendLayout();
			this.panelScreenLeftSearch.SuspendLayout();
			this.panel19.SuspendLayout();
			this.panelScreenLeftLocalMedia.SuspendLayout();
			this.panel14.SuspendLayout();
			this.panelScreenLeft_Player.SuspendLayout();
			this.panel11.SuspendLayout();
			this.panelBarraDesplazamiento.SuspendLayout();
			this.panel10.SuspendLayout();
			this.panel16.SuspendLayout();
			this.panel6.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTop
			// 
			this.panelTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.panelTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTop.BackgroundImage")));
			this.panelTop.Controls.Add(this.panel3);
			this.panelTop.Controls.Add(this.labelRepeatSelected);
			this.panelTop.Controls.Add(this.labelRepeatSelectedOver);
			this.panelTop.Controls.Add(this.labelRepeatOver);
			this.panelTop.Controls.Add(this.labelStopOver);
			this.panelTop.Controls.Add(this.labelFullOver);
			this.panelTop.Controls.Add(this.labelfullnormal);
			this.panelTop.Controls.Add(this.labelFavoritesNormal);
			this.panelTop.Controls.Add(this.labelFavoritesOver);
			this.panelTop.Controls.Add(this.labelMuteOverOff);
			this.panelTop.Controls.Add(this.labelMuteSelected);
			this.panelTop.Controls.Add(this.labelMuteNormal);
			this.panelTop.Controls.Add(this.labelMuteOver);
			this.panelTop.Controls.Add(this.labelTitleMenu_Showmenu);
			this.panelTop.Controls.Add(this.labelTitleMenu_miniPlayer);
			this.panelTop.Controls.Add(this.labelTitleMenu_About);
			this.panelTop.Controls.Add(this.labelTitleMenu_pictureBotonNone);
			this.panelTop.Controls.Add(this.labelTitleMenu_pictureBotonOFF);
			this.panelTop.Controls.Add(this.labelTitleMenu_pictureBotonON);
			this.panelTop.Controls.Add(this.labelTitleMenu_pictureMaximize);
			this.panelTop.Controls.Add(this.labelTitleMenu_pictureRestore);
			this.panelTop.Controls.Add(this.labelTitleMenu_Maximize);
			this.panelTop.Controls.Add(this.labelTitleMenu_Minimize);
			this.panelTop.Controls.Add(this.labelTitleMenu_Close);
			this.panelTop.Location = new System.Drawing.Point(3, 0);
			this.panelTop.Name = "panelTop";
			this.panelTop.Size = new System.Drawing.Size(794, 50);
			this.panelTop.TabIndex = 0;
			this.panelTop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.move_MouseUp);
			this.panelTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.move_MouseMove);
			this.panelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_MouseDown);
			// 
			// panel3
			// 
			this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
			this.panel3.Controls.Add(this.labelMenu);
			this.panel3.Controls.Add(this.labelTitleMenu_Player);
			this.panel3.Controls.Add(this.labelTitleMenu_Media);
			this.panel3.Controls.Add(this.labelTitleMenu_local);
			this.panel3.Location = new System.Drawing.Point(0, 5);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(600, 38);
			this.panel3.TabIndex = 29;
			this.panel3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.move_MouseUp);
			this.panel3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.move_MouseMove);
			this.panel3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_MouseDown);
			// 
			// labelMenu
			// 
			this.labelMenu.BackColor = System.Drawing.Color.Transparent;
			this.labelMenu.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMenu.Image = ((System.Drawing.Image)(resources.GetObject("labelMenu.Image")));
			this.labelMenu.Location = new System.Drawing.Point(9, 7);
			this.labelMenu.Name = "labelMenu";
			this.labelMenu.Size = new System.Drawing.Size(24, 24);
			this.labelMenu.TabIndex = 12;
			this.labelMenu.Click += new System.EventHandler(this.labelMenu_Click);
			// 
			// labelTitleMenu_Player
			// 
			this.labelTitleMenu_Player.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_Player.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_Player.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelTitleMenu_Player.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTitleMenu_Player.ForeColor = System.Drawing.Color.White;
			this.labelTitleMenu_Player.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_Player.Image")));
			this.labelTitleMenu_Player.Location = new System.Drawing.Point(72, 8);
			this.labelTitleMenu_Player.Name = "labelTitleMenu_Player";
			this.labelTitleMenu_Player.Size = new System.Drawing.Size(130, 25);
			this.labelTitleMenu_Player.TabIndex = 7;
			this.labelTitleMenu_Player.Text = "Player";
			this.labelTitleMenu_Player.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTitleMenu_Player.Click += new System.EventHandler(this.labelTitleMenu_Player_Click);
			this.labelTitleMenu_Player.MouseEnter += new System.EventHandler(this.labelTitleBigMouseEnter);
			this.labelTitleMenu_Player.MouseLeave += new System.EventHandler(this.labelTitleMenuBigMouseLeave);
			// 
			// labelTitleMenu_Media
			// 
			this.labelTitleMenu_Media.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_Media.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_Media.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelTitleMenu_Media.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTitleMenu_Media.ForeColor = System.Drawing.Color.White;
			this.labelTitleMenu_Media.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_Media.Image")));
			this.labelTitleMenu_Media.Location = new System.Drawing.Point(232, 8);
			this.labelTitleMenu_Media.Name = "labelTitleMenu_Media";
			this.labelTitleMenu_Media.Size = new System.Drawing.Size(130, 25);
			this.labelTitleMenu_Media.TabIndex = 10;
			this.labelTitleMenu_Media.Text = "Media Guide";
			this.labelTitleMenu_Media.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTitleMenu_Media.Click += new System.EventHandler(this.labelTitleMenu_Media_Click);
			this.labelTitleMenu_Media.MouseEnter += new System.EventHandler(this.labelTitleBigMouseEnter);
			this.labelTitleMenu_Media.MouseLeave += new System.EventHandler(this.labelTitleMenuBigMouseLeave);
			// 
			// labelTitleMenu_local
			// 
			this.labelTitleMenu_local.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_local.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_local.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.labelTitleMenu_local.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelTitleMenu_local.ForeColor = System.Drawing.Color.White;
			this.labelTitleMenu_local.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_local.Image")));
			this.labelTitleMenu_local.Location = new System.Drawing.Point(392, 8);
			this.labelTitleMenu_local.Name = "labelTitleMenu_local";
			this.labelTitleMenu_local.Size = new System.Drawing.Size(130, 25);
			this.labelTitleMenu_local.TabIndex = 11;
			this.labelTitleMenu_local.Text = "Local Media";
			this.labelTitleMenu_local.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTitleMenu_local.Click += new System.EventHandler(this.labelTitleMenu_local_Click);
			this.labelTitleMenu_local.MouseEnter += new System.EventHandler(this.labelTitleBigMouseEnter);
			this.labelTitleMenu_local.MouseLeave += new System.EventHandler(this.labelTitleMenuBigMouseLeave);
			// 
			// labelRepeatSelected
			// 
			this.labelRepeatSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelRepeatSelected.BackColor = System.Drawing.Color.Transparent;
			this.labelRepeatSelected.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelRepeatSelected.Image = ((System.Drawing.Image)(resources.GetObject("labelRepeatSelected.Image")));
			this.labelRepeatSelected.Location = new System.Drawing.Point(488, 8);
			this.labelRepeatSelected.Name = "labelRepeatSelected";
			this.labelRepeatSelected.Size = new System.Drawing.Size(32, 24);
			this.labelRepeatSelected.TabIndex = 28;
			this.labelRepeatSelected.Visible = false;
			// 
			// labelRepeatSelectedOver
			// 
			this.labelRepeatSelectedOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelRepeatSelectedOver.BackColor = System.Drawing.Color.Transparent;
			this.labelRepeatSelectedOver.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelRepeatSelectedOver.Image = ((System.Drawing.Image)(resources.GetObject("labelRepeatSelectedOver.Image")));
			this.labelRepeatSelectedOver.Location = new System.Drawing.Point(480, 8);
			this.labelRepeatSelectedOver.Name = "labelRepeatSelectedOver";
			this.labelRepeatSelectedOver.Size = new System.Drawing.Size(32, 24);
			this.labelRepeatSelectedOver.TabIndex = 27;
			this.labelRepeatSelectedOver.Visible = false;
			// 
			// labelRepeatOver
			// 
			this.labelRepeatOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelRepeatOver.BackColor = System.Drawing.Color.Transparent;
			this.labelRepeatOver.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelRepeatOver.Image = ((System.Drawing.Image)(resources.GetObject("labelRepeatOver.Image")));
			this.labelRepeatOver.Location = new System.Drawing.Point(480, 8);
			this.labelRepeatOver.Name = "labelRepeatOver";
			this.labelRepeatOver.Size = new System.Drawing.Size(32, 24);
			this.labelRepeatOver.TabIndex = 26;
			this.labelRepeatOver.Visible = false;
			// 
			// labelStopOver
			// 
			this.labelStopOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelStopOver.BackColor = System.Drawing.Color.Transparent;
			this.labelStopOver.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelStopOver.Image = ((System.Drawing.Image)(resources.GetObject("labelStopOver.Image")));
			this.labelStopOver.Location = new System.Drawing.Point(488, 8);
			this.labelStopOver.Name = "labelStopOver";
			this.labelStopOver.Size = new System.Drawing.Size(32, 24);
			this.labelStopOver.TabIndex = 25;
			this.labelStopOver.Visible = false;
			// 
			// labelFullOver
			// 
			this.labelFullOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelFullOver.BackColor = System.Drawing.Color.Transparent;
			this.labelFullOver.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelFullOver.Image = ((System.Drawing.Image)(resources.GetObject("labelFullOver.Image")));
			this.labelFullOver.Location = new System.Drawing.Point(616, 8);
			this.labelFullOver.Name = "labelFullOver";
			this.labelFullOver.Size = new System.Drawing.Size(32, 24);
			this.labelFullOver.TabIndex = 24;
			this.labelFullOver.Visible = false;
			// 
			// labelfullnormal
			// 
			this.labelfullnormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelfullnormal.BackColor = System.Drawing.Color.Transparent;
			this.labelfullnormal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelfullnormal.Image = ((System.Drawing.Image)(resources.GetObject("labelfullnormal.Image")));
			this.labelfullnormal.Location = new System.Drawing.Point(480, 8);
			this.labelfullnormal.Name = "labelfullnormal";
			this.labelfullnormal.Size = new System.Drawing.Size(32, 24);
			this.labelfullnormal.TabIndex = 23;
			this.labelfullnormal.Visible = false;
			// 
			// labelFavoritesNormal
			// 
			this.labelFavoritesNormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelFavoritesNormal.BackColor = System.Drawing.Color.Transparent;
			this.labelFavoritesNormal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelFavoritesNormal.Image = ((System.Drawing.Image)(resources.GetObject("labelFavoritesNormal.Image")));
			this.labelFavoritesNormal.Location = new System.Drawing.Point(616, 8);
			this.labelFavoritesNormal.Name = "labelFavoritesNormal";
			this.labelFavoritesNormal.Size = new System.Drawing.Size(32, 24);
			this.labelFavoritesNormal.TabIndex = 22;
			this.labelFavoritesNormal.Visible = false;
			// 
			// labelFavoritesOver
			// 
			this.labelFavoritesOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelFavoritesOver.BackColor = System.Drawing.Color.Transparent;
			this.labelFavoritesOver.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelFavoritesOver.Image = ((System.Drawing.Image)(resources.GetObject("labelFavoritesOver.Image")));
			this.labelFavoritesOver.Location = new System.Drawing.Point(632, 8);
			this.labelFavoritesOver.Name = "labelFavoritesOver";
			this.labelFavoritesOver.Size = new System.Drawing.Size(32, 24);
			this.labelFavoritesOver.TabIndex = 21;
			this.labelFavoritesOver.Visible = false;
			// 
			// labelMuteOverOff
			// 
			this.labelMuteOverOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelMuteOverOff.BackColor = System.Drawing.Color.Transparent;
			this.labelMuteOverOff.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMuteOverOff.Image = ((System.Drawing.Image)(resources.GetObject("labelMuteOverOff.Image")));
			this.labelMuteOverOff.Location = new System.Drawing.Point(656, 16);
			this.labelMuteOverOff.Name = "labelMuteOverOff";
			this.labelMuteOverOff.Size = new System.Drawing.Size(32, 24);
			this.labelMuteOverOff.TabIndex = 20;
			this.labelMuteOverOff.Visible = false;
			// 
			// labelMuteSelected
			// 
			this.labelMuteSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelMuteSelected.BackColor = System.Drawing.Color.Transparent;
			this.labelMuteSelected.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMuteSelected.Image = ((System.Drawing.Image)(resources.GetObject("labelMuteSelected.Image")));
			this.labelMuteSelected.Location = new System.Drawing.Point(474, 0);
			this.labelMuteSelected.Name = "labelMuteSelected";
			this.labelMuteSelected.Size = new System.Drawing.Size(32, 24);
			this.labelMuteSelected.TabIndex = 19;
			this.labelMuteSelected.Visible = false;
			// 
			// labelMuteNormal
			// 
			this.labelMuteNormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelMuteNormal.BackColor = System.Drawing.Color.Transparent;
			this.labelMuteNormal.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMuteNormal.Image = ((System.Drawing.Image)(resources.GetObject("labelMuteNormal.Image")));
			this.labelMuteNormal.Location = new System.Drawing.Point(474, 0);
			this.labelMuteNormal.Name = "labelMuteNormal";
			this.labelMuteNormal.Size = new System.Drawing.Size(32, 24);
			this.labelMuteNormal.TabIndex = 18;
			this.labelMuteNormal.Visible = false;
			// 
			// labelMuteOver
			// 
			this.labelMuteOver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelMuteOver.BackColor = System.Drawing.Color.Transparent;
			this.labelMuteOver.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelMuteOver.Image = ((System.Drawing.Image)(resources.GetObject("labelMuteOver.Image")));
			this.labelMuteOver.Location = new System.Drawing.Point(482, 0);
			this.labelMuteOver.Name = "labelMuteOver";
			this.labelMuteOver.Size = new System.Drawing.Size(32, 24);
			this.labelMuteOver.TabIndex = 17;
			this.labelMuteOver.Visible = false;
			// 
			// labelTitleMenu_Showmenu
			// 
			this.labelTitleMenu_Showmenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_Showmenu.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_Showmenu.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_Showmenu.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_Showmenu.Image")));
			this.labelTitleMenu_Showmenu.Location = new System.Drawing.Point(776, 24);
			this.labelTitleMenu_Showmenu.Name = "labelTitleMenu_Showmenu";
			this.labelTitleMenu_Showmenu.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_Showmenu.TabIndex = 16;
			this.labelTitleMenu_Showmenu.Click += new System.EventHandler(this.labelTitleMenu_Showmenu_Click);
			// 
			// labelTitleMenu_miniPlayer
			// 
			this.labelTitleMenu_miniPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_miniPlayer.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_miniPlayer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_miniPlayer.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_miniPlayer.Image")));
			this.labelTitleMenu_miniPlayer.Location = new System.Drawing.Point(760, 24);
			this.labelTitleMenu_miniPlayer.Name = "labelTitleMenu_miniPlayer";
			this.labelTitleMenu_miniPlayer.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_miniPlayer.TabIndex = 15;
			this.labelTitleMenu_miniPlayer.Click += new System.EventHandler(this.labelTitleMenu_miniPlayer_Click);
			// 
			// labelTitleMenu_About
			// 
			this.labelTitleMenu_About.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_About.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_About.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_About.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_About.Image")));
			this.labelTitleMenu_About.Location = new System.Drawing.Point(744, 24);
			this.labelTitleMenu_About.Name = "labelTitleMenu_About";
			this.labelTitleMenu_About.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_About.TabIndex = 14;
			this.labelTitleMenu_About.Click += new System.EventHandler(this.labelTitleMenu_About_Click);
			// 
			// labelTitleMenu_pictureBotonNone
			// 
			this.labelTitleMenu_pictureBotonNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_pictureBotonNone.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_pictureBotonNone.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_pictureBotonNone.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_pictureBotonNone.Image")));
			this.labelTitleMenu_pictureBotonNone.Location = new System.Drawing.Point(520, 8);
			this.labelTitleMenu_pictureBotonNone.Name = "labelTitleMenu_pictureBotonNone";
			this.labelTitleMenu_pictureBotonNone.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_pictureBotonNone.TabIndex = 13;
			this.labelTitleMenu_pictureBotonNone.Visible = false;
			// 
			// labelTitleMenu_pictureBotonOFF
			// 
			this.labelTitleMenu_pictureBotonOFF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_pictureBotonOFF.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_pictureBotonOFF.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_pictureBotonOFF.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_pictureBotonOFF.Image")));
			this.labelTitleMenu_pictureBotonOFF.Location = new System.Drawing.Point(544, 8);
			this.labelTitleMenu_pictureBotonOFF.Name = "labelTitleMenu_pictureBotonOFF";
			this.labelTitleMenu_pictureBotonOFF.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_pictureBotonOFF.TabIndex = 9;
			this.labelTitleMenu_pictureBotonOFF.Visible = false;
			// 
			// labelTitleMenu_pictureBotonON
			// 
			this.labelTitleMenu_pictureBotonON.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_pictureBotonON.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_pictureBotonON.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_pictureBotonON.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_pictureBotonON.Image")));
			this.labelTitleMenu_pictureBotonON.Location = new System.Drawing.Point(696, 9);
			this.labelTitleMenu_pictureBotonON.Name = "labelTitleMenu_pictureBotonON";
			this.labelTitleMenu_pictureBotonON.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_pictureBotonON.TabIndex = 8;
			this.labelTitleMenu_pictureBotonON.Visible = false;
			// 
			// labelTitleMenu_pictureMaximize
			// 
			this.labelTitleMenu_pictureMaximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_pictureMaximize.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_pictureMaximize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_pictureMaximize.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_pictureMaximize.Image")));
			this.labelTitleMenu_pictureMaximize.Location = new System.Drawing.Point(696, 8);
			this.labelTitleMenu_pictureMaximize.Name = "labelTitleMenu_pictureMaximize";
			this.labelTitleMenu_pictureMaximize.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_pictureMaximize.TabIndex = 6;
			this.labelTitleMenu_pictureMaximize.Visible = false;
			// 
			// labelTitleMenu_pictureRestore
			// 
			this.labelTitleMenu_pictureRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_pictureRestore.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_pictureRestore.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_pictureRestore.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_pictureRestore.Image")));
			this.labelTitleMenu_pictureRestore.Location = new System.Drawing.Point(696, 10);
			this.labelTitleMenu_pictureRestore.Name = "labelTitleMenu_pictureRestore";
			this.labelTitleMenu_pictureRestore.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_pictureRestore.TabIndex = 5;
			this.labelTitleMenu_pictureRestore.Visible = false;
			// 
			// labelTitleMenu_Maximize
			// 
			this.labelTitleMenu_Maximize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_Maximize.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_Maximize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_Maximize.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_Maximize.Image")));
			this.labelTitleMenu_Maximize.Location = new System.Drawing.Point(760, 6);
			this.labelTitleMenu_Maximize.Name = "labelTitleMenu_Maximize";
			this.labelTitleMenu_Maximize.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_Maximize.TabIndex = 4;
			this.labelTitleMenu_Maximize.Click += new System.EventHandler(this.labelTitleMenu_Maximize_Click);
			// 
			// labelTitleMenu_Minimize
			// 
			this.labelTitleMenu_Minimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_Minimize.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_Minimize.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_Minimize.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_Minimize.Image")));
			this.labelTitleMenu_Minimize.Location = new System.Drawing.Point(744, 6);
			this.labelTitleMenu_Minimize.Name = "labelTitleMenu_Minimize";
			this.labelTitleMenu_Minimize.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_Minimize.TabIndex = 3;
			this.labelTitleMenu_Minimize.Click += new System.EventHandler(this.labelTitleMenu_Minimize_Click);
			// 
			// labelTitleMenu_Close
			// 
			this.labelTitleMenu_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_Close.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_Close.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_Close.Image")));
			this.labelTitleMenu_Close.Location = new System.Drawing.Point(776, 6);
			this.labelTitleMenu_Close.Name = "labelTitleMenu_Close";
			this.labelTitleMenu_Close.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_Close.TabIndex = 2;
			this.labelTitleMenu_Close.Click += new System.EventHandler(this.labelTitleMenu_Close_Click);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.Black;
			this.panel4.Controls.Add(this.panelEsquinaAbajoIzquierda);
			this.panel4.Controls.Add(this.panelResizing);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 596);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(800, 4);
			this.panel4.TabIndex = 1;
			// 
			// panelEsquinaAbajoIzquierda
			// 
			this.panelEsquinaAbajoIzquierda.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelEsquinaAbajoIzquierda.Location = new System.Drawing.Point(0, 0);
			this.panelEsquinaAbajoIzquierda.Name = "panelEsquinaAbajoIzquierda";
			this.panelEsquinaAbajoIzquierda.Size = new System.Drawing.Size(4, 4);
			this.panelEsquinaAbajoIzquierda.TabIndex = 1;
			// 
			// panelResizing
			// 
			this.panelResizing.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.panelResizing.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelResizing.Location = new System.Drawing.Point(795, 0);
			this.panelResizing.Name = "panelResizing";
			this.panelResizing.Size = new System.Drawing.Size(5, 4);
			this.panelResizing.TabIndex = 0;
			this.panelResizing.MouseUp += new System.Windows.Forms.MouseEventHandler(this.resizing_MouseUp);
			this.panelResizing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.resizing_MouseMove);
			this.panelResizing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.resizing_MouseDown);
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.Black;
			this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel7.Location = new System.Drawing.Point(0, 0);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(4, 596);
			this.panel7.TabIndex = 2;
			// 
			// panel8
			// 
			this.panel8.BackColor = System.Drawing.Color.Black;
			this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel8.Location = new System.Drawing.Point(796, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(4, 596);
			this.panel8.TabIndex = 3;
			// 
			// panelWorkingArea
			// 
			this.panelWorkingArea.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panelWorkingArea.BackColor = System.Drawing.Color.Gray;
			this.panelWorkingArea.Controls.Add(this.panel9);
			this.panelWorkingArea.Controls.Add(this.splitter1);
			this.panelWorkingArea.Controls.Add(this.panelScreenLeftMenu_Player);
			this.panelWorkingArea.Controls.Add(this.panelBarraDesplazamiento);
			this.panelWorkingArea.Location = new System.Drawing.Point(3, 50);
			this.panelWorkingArea.Name = "panelWorkingArea";
			this.panelWorkingArea.Size = new System.Drawing.Size(793, 547);
			this.panelWorkingArea.TabIndex = 4;
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.panelMyOnlineTV);
			this.panel9.Controls.Add(this.panelLocalmediaPicture);
			this.panel9.Controls.Add(this.panelWebPicture);
			this.panel9.Controls.Add(this.panelOndemandPicture);
			this.panel9.Controls.Add(this.panelRadioPicture);
			this.panel9.Controls.Add(this.panelTvPicture);
			this.panel9.Controls.Add(this.axWindowsMediaPlayer2);
			this.panel9.Controls.Add(this.panelScreenLocalMedia);
			this.panel9.Controls.Add(this.panelScreenPlayer);
			this.panel9.Controls.Add(this.panelScreenMediaGuide);
			this.panel9.Controls.Add(this.panelFolderPicture);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Location = new System.Drawing.Point(229, 0);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(564, 447);
			this.panel9.TabIndex = 5;
			// 
			// panelMyOnlineTV
			// 
			this.panelMyOnlineTV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelMyOnlineTV.BackgroundImage")));
			this.panelMyOnlineTV.Location = new System.Drawing.Point(416, 368);
			this.panelMyOnlineTV.Name = "panelMyOnlineTV";
			this.panelMyOnlineTV.Size = new System.Drawing.Size(88, 72);
			this.panelMyOnlineTV.TabIndex = 27;
			this.panelMyOnlineTV.Visible = false;
			// 
			// panelLocalmediaPicture
			// 
			this.panelLocalmediaPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelLocalmediaPicture.BackgroundImage")));
			this.panelLocalmediaPicture.Location = new System.Drawing.Point(288, 352);
			this.panelLocalmediaPicture.Name = "panelLocalmediaPicture";
			this.panelLocalmediaPicture.Size = new System.Drawing.Size(88, 72);
			this.panelLocalmediaPicture.TabIndex = 26;
			this.panelLocalmediaPicture.Visible = false;
			// 
			// panelWebPicture
			// 
			this.panelWebPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelWebPicture.BackgroundImage")));
			this.panelWebPicture.Location = new System.Drawing.Point(416, 272);
			this.panelWebPicture.Name = "panelWebPicture";
			this.panelWebPicture.Size = new System.Drawing.Size(88, 72);
			this.panelWebPicture.TabIndex = 25;
			this.panelWebPicture.Visible = false;
			// 
			// panelOndemandPicture
			// 
			this.panelOndemandPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelOndemandPicture.BackgroundImage")));
			this.panelOndemandPicture.Location = new System.Drawing.Point(336, 256);
			this.panelOndemandPicture.Name = "panelOndemandPicture";
			this.panelOndemandPicture.Size = new System.Drawing.Size(88, 72);
			this.panelOndemandPicture.TabIndex = 24;
			this.panelOndemandPicture.Visible = false;
			// 
			// panelRadioPicture
			// 
			this.panelRadioPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRadioPicture.BackgroundImage")));
			this.panelRadioPicture.Location = new System.Drawing.Point(288, 280);
			this.panelRadioPicture.Name = "panelRadioPicture";
			this.panelRadioPicture.Size = new System.Drawing.Size(88, 72);
			this.panelRadioPicture.TabIndex = 23;
			this.panelRadioPicture.Visible = false;
			// 
			// panelTvPicture
			// 
			this.panelTvPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTvPicture.BackgroundImage")));
			this.panelTvPicture.Location = new System.Drawing.Point(312, 304);
			this.panelTvPicture.Name = "panelTvPicture";
			this.panelTvPicture.Size = new System.Drawing.Size(88, 72);
			this.panelTvPicture.TabIndex = 22;
			this.panelTvPicture.Visible = false;
			// 
			// axWindowsMediaPlayer2
			// 
			this.axWindowsMediaPlayer2.ContainingControl = this;
			this.axWindowsMediaPlayer2.Enabled = true;
			this.axWindowsMediaPlayer2.Location = new System.Drawing.Point(344, 384);
			this.axWindowsMediaPlayer2.Name = "axWindowsMediaPlayer2";
			this.axWindowsMediaPlayer2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer2.OcxState")));
			this.axWindowsMediaPlayer2.Size = new System.Drawing.Size(83, 31);
			this.axWindowsMediaPlayer2.TabIndex = 16;
			this.axWindowsMediaPlayer2.Visible = false;
			// 
			// panelScreenLocalMedia
			// 
			this.panelScreenLocalMedia.Controls.Add(this.listViewPlayList);
			this.panelScreenLocalMedia.Controls.Add(this.panel13);
			this.panelScreenLocalMedia.Controls.Add(this.panel15);
			this.panelScreenLocalMedia.Location = new System.Drawing.Point(8, 16);
			this.panelScreenLocalMedia.Name = "panelScreenLocalMedia";
			this.panelScreenLocalMedia.Size = new System.Drawing.Size(264, 424);
			this.panelScreenLocalMedia.TabIndex = 2;
			// 
			// listViewPlayList
			// 
			this.listViewPlayList.AllowDrop = true;
			this.listViewPlayList.BackColor = System.Drawing.Color.Black;
			this.listViewPlayList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewPlayList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.columnHeader2,
																								this.columnHeader4,
																								this.columnHeader9});
			this.listViewPlayList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewPlayList.ForeColor = System.Drawing.Color.Lime;
			this.listViewPlayList.FullRowSelect = true;
			this.listViewPlayList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewPlayList.HideSelection = false;
			this.listViewPlayList.Location = new System.Drawing.Point(0, 228);
			this.listViewPlayList.MultiSelect = false;
			this.listViewPlayList.Name = "listViewPlayList";
			this.listViewPlayList.Size = new System.Drawing.Size(264, 196);
			this.listViewPlayList.TabIndex = 8;
			this.listViewPlayList.View = System.Windows.Forms.View.Details;
			this.listViewPlayList.DoubleClick += new System.EventHandler(this.listViewPlayList_DoubleClick);
			this.listViewPlayList.DragDrop += new System.Windows.Forms.DragEventHandler(this.listViewPlayList_DragDrop);
			this.listViewPlayList.DragEnter += new System.Windows.Forms.DragEventHandler(this.listViewPlayList_DragEnter);
			this.listViewPlayList.SelectedIndexChanged += new System.EventHandler(this.listViewPlayList_SelectedIndexChanged);
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Name";
			this.columnHeader2.Width = 400;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Ext.";
			this.columnHeader4.Width = 50;
			// 
			// columnHeader9
			// 
			this.columnHeader9.Text = "Duration";
			this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader9.Width = 80;
			// 
			// panel13
			// 
			this.panel13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(93)), ((System.Byte)(98)), ((System.Byte)(131)));
			this.panel13.Controls.Add(this.labelBotonPlayerListSaveToPlayList);
			this.panel13.Controls.Add(this.labelBotonPlayerListDeleteUno);
			this.panel13.Controls.Add(this.labelBotonPlayerListBajar);
			this.panel13.Controls.Add(this.labelBotonPlayerListSubir);
			this.panel13.Controls.Add(this.labelBotonPlayerListClear);
			this.panel13.Controls.Add(this.label3);
			this.panel13.Controls.Add(this.labelInfoFile);
			this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel13.Location = new System.Drawing.Point(0, 208);
			this.panel13.Name = "panel13";
			this.panel13.Size = new System.Drawing.Size(264, 20);
			this.panel13.TabIndex = 7;
			// 
			// labelBotonPlayerListSaveToPlayList
			// 
			this.labelBotonPlayerListSaveToPlayList.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelBotonPlayerListSaveToPlayList.Enabled = false;
			this.labelBotonPlayerListSaveToPlayList.Image = ((System.Drawing.Image)(resources.GetObject("labelBotonPlayerListSaveToPlayList.Image")));
			this.labelBotonPlayerListSaveToPlayList.Location = new System.Drawing.Point(78, 0);
			this.labelBotonPlayerListSaveToPlayList.Name = "labelBotonPlayerListSaveToPlayList";
			this.labelBotonPlayerListSaveToPlayList.Size = new System.Drawing.Size(20, 20);
			this.labelBotonPlayerListSaveToPlayList.TabIndex = 8;
			this.labelBotonPlayerListSaveToPlayList.Click += new System.EventHandler(this.labelBotonPlayerListSaveToPlayList_Click);
			// 
			// labelBotonPlayerListDeleteUno
			// 
			this.labelBotonPlayerListDeleteUno.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelBotonPlayerListDeleteUno.Enabled = false;
			this.labelBotonPlayerListDeleteUno.Image = ((System.Drawing.Image)(resources.GetObject("labelBotonPlayerListDeleteUno.Image")));
			this.labelBotonPlayerListDeleteUno.Location = new System.Drawing.Point(58, 0);
			this.labelBotonPlayerListDeleteUno.Name = "labelBotonPlayerListDeleteUno";
			this.labelBotonPlayerListDeleteUno.Size = new System.Drawing.Size(20, 20);
			this.labelBotonPlayerListDeleteUno.TabIndex = 7;
			this.labelBotonPlayerListDeleteUno.Click += new System.EventHandler(this.labelBotonPlayerListDeleteUno_Click);
			// 
			// labelBotonPlayerListBajar
			// 
			this.labelBotonPlayerListBajar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelBotonPlayerListBajar.Enabled = false;
			this.labelBotonPlayerListBajar.Image = ((System.Drawing.Image)(resources.GetObject("labelBotonPlayerListBajar.Image")));
			this.labelBotonPlayerListBajar.Location = new System.Drawing.Point(38, 0);
			this.labelBotonPlayerListBajar.Name = "labelBotonPlayerListBajar";
			this.labelBotonPlayerListBajar.Size = new System.Drawing.Size(20, 20);
			this.labelBotonPlayerListBajar.TabIndex = 6;
			this.labelBotonPlayerListBajar.Click += new System.EventHandler(this.labelBotonPlayerListBajar_Click);
			// 
			// labelBotonPlayerListSubir
			// 
			this.labelBotonPlayerListSubir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelBotonPlayerListSubir.Enabled = false;
			this.labelBotonPlayerListSubir.Image = ((System.Drawing.Image)(resources.GetObject("labelBotonPlayerListSubir.Image")));
			this.labelBotonPlayerListSubir.Location = new System.Drawing.Point(18, 0);
			this.labelBotonPlayerListSubir.Name = "labelBotonPlayerListSubir";
			this.labelBotonPlayerListSubir.Size = new System.Drawing.Size(20, 20);
			this.labelBotonPlayerListSubir.TabIndex = 5;
			this.labelBotonPlayerListSubir.Click += new System.EventHandler(this.labelBotonPlayerListSubir_Click);
			// 
			// labelBotonPlayerListClear
			// 
			this.labelBotonPlayerListClear.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelBotonPlayerListClear.Enabled = false;
			this.labelBotonPlayerListClear.Image = ((System.Drawing.Image)(resources.GetObject("labelBotonPlayerListClear.Image")));
			this.labelBotonPlayerListClear.Location = new System.Drawing.Point(0, 0);
			this.labelBotonPlayerListClear.Name = "labelBotonPlayerListClear";
			this.labelBotonPlayerListClear.Size = new System.Drawing.Size(20, 20);
			this.labelBotonPlayerListClear.TabIndex = 4;
			this.labelBotonPlayerListClear.Click += new System.EventHandler(this.labelBotonPlayerListClear_Click);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.Lime;
			this.label3.Location = new System.Drawing.Point(112, 4);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "Play List";
			// 
			// labelInfoFile
			// 
			this.labelInfoFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelInfoFile.ForeColor = System.Drawing.Color.White;
			this.labelInfoFile.Location = new System.Drawing.Point(216, 4);
			this.labelInfoFile.Name = "labelInfoFile";
			this.labelInfoFile.Size = new System.Drawing.Size(272, 16);
			this.labelInfoFile.TabIndex = 0;
			this.labelInfoFile.Text = "Files(0)";
			// 
			// panel15
			// 
			this.panel15.Controls.Add(this.listViewFiles);
			this.panel15.Controls.Add(this.panelMenuListView);
			this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel15.Location = new System.Drawing.Point(0, 0);
			this.panel15.Name = "panel15";
			this.panel15.Size = new System.Drawing.Size(264, 208);
			this.panel15.TabIndex = 0;
			// 
			// listViewFiles
			// 
			this.listViewFiles.AllowDrop = true;
			this.listViewFiles.BackColor = System.Drawing.Color.AliceBlue;
			this.listViewFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							this.columnHeader1,
																							this.columnHeader6,
																							this.columnHeader3});
			this.listViewFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewFiles.FullRowSelect = true;
			this.listViewFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewFiles.Location = new System.Drawing.Point(0, 20);
			this.listViewFiles.MultiSelect = false;
			this.listViewFiles.Name = "listViewFiles";
			this.listViewFiles.Size = new System.Drawing.Size(264, 188);
			this.listViewFiles.TabIndex = 9;
			this.listViewFiles.View = System.Windows.Forms.View.Details;
			this.listViewFiles.DoubleClick += new System.EventHandler(this.listViewFiles_DoubleClick);
			this.listViewFiles.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listViewFiles_ItemDrag);
			this.listViewFiles.SelectedIndexChanged += new System.EventHandler(this.listViewFiles_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Name";
			this.columnHeader1.Width = 400;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Ext.";
			this.columnHeader6.Width = 50;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Size";
			this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.columnHeader3.Width = 80;
			// 
			// panelMenuListView
			// 
			this.panelMenuListView.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(93)), ((System.Byte)(98)), ((System.Byte)(131)));
			this.panelMenuListView.Controls.Add(this.labelListFilesMenu_Properties);
			this.panelMenuListView.Controls.Add(this.labelListFilesMenu_SendAll);
			this.panelMenuListView.Controls.Add(this.labelListFilesMenu_SendUno);
			this.panelMenuListView.Controls.Add(this.label4);
			this.panelMenuListView.Controls.Add(this.labelListViewFilesInfo);
			this.panelMenuListView.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelMenuListView.Location = new System.Drawing.Point(0, 0);
			this.panelMenuListView.Name = "panelMenuListView";
			this.panelMenuListView.Size = new System.Drawing.Size(264, 20);
			this.panelMenuListView.TabIndex = 8;
			// 
			// labelListFilesMenu_Properties
			// 
			this.labelListFilesMenu_Properties.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelListFilesMenu_Properties.Enabled = false;
			this.labelListFilesMenu_Properties.Image = ((System.Drawing.Image)(resources.GetObject("labelListFilesMenu_Properties.Image")));
			this.labelListFilesMenu_Properties.Location = new System.Drawing.Point(40, 0);
			this.labelListFilesMenu_Properties.Name = "labelListFilesMenu_Properties";
			this.labelListFilesMenu_Properties.Size = new System.Drawing.Size(20, 20);
			this.labelListFilesMenu_Properties.TabIndex = 17;
			this.labelListFilesMenu_Properties.Click += new System.EventHandler(this.labelListFilesMenu_Properties_Click);
			// 
			// labelListFilesMenu_SendAll
			// 
			this.labelListFilesMenu_SendAll.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelListFilesMenu_SendAll.Enabled = false;
			this.labelListFilesMenu_SendAll.Image = ((System.Drawing.Image)(resources.GetObject("labelListFilesMenu_SendAll.Image")));
			this.labelListFilesMenu_SendAll.Location = new System.Drawing.Point(20, 0);
			this.labelListFilesMenu_SendAll.Name = "labelListFilesMenu_SendAll";
			this.labelListFilesMenu_SendAll.Size = new System.Drawing.Size(20, 20);
			this.labelListFilesMenu_SendAll.TabIndex = 4;
			this.labelListFilesMenu_SendAll.Click += new System.EventHandler(this.labelListFilesMenu_SendAll_Click);
			// 
			// labelListFilesMenu_SendUno
			// 
			this.labelListFilesMenu_SendUno.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelListFilesMenu_SendUno.Enabled = false;
			this.labelListFilesMenu_SendUno.Image = ((System.Drawing.Image)(resources.GetObject("labelListFilesMenu_SendUno.Image")));
			this.labelListFilesMenu_SendUno.Location = new System.Drawing.Point(0, 0);
			this.labelListFilesMenu_SendUno.Name = "labelListFilesMenu_SendUno";
			this.labelListFilesMenu_SendUno.Size = new System.Drawing.Size(20, 20);
			this.labelListFilesMenu_SendUno.TabIndex = 3;
			this.labelListFilesMenu_SendUno.Click += new System.EventHandler(this.labelListFilesMenu_SendUno_Click);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.Lime;
			this.label4.Location = new System.Drawing.Point(112, 4);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "Folder Content";
			// 
			// labelListViewFilesInfo
			// 
			this.labelListViewFilesInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelListViewFilesInfo.ForeColor = System.Drawing.Color.White;
			this.labelListViewFilesInfo.Location = new System.Drawing.Point(216, 4);
			this.labelListViewFilesInfo.Name = "labelListViewFilesInfo";
			this.labelListViewFilesInfo.Size = new System.Drawing.Size(288, 16);
			this.labelListViewFilesInfo.TabIndex = 0;
			this.labelListViewFilesInfo.Text = "Files(0)";
			// 
			// panelScreenPlayer
			// 
			this.panelScreenPlayer.Controls.Add(this.axWindowsMediaPlayer1);
			this.panelScreenPlayer.Location = new System.Drawing.Point(352, 16);
			this.panelScreenPlayer.Name = "panelScreenPlayer";
			this.panelScreenPlayer.Size = new System.Drawing.Size(200, 240);
			this.panelScreenPlayer.TabIndex = 1;
			// 
			// axWindowsMediaPlayer1
			// 
			this.axWindowsMediaPlayer1.AccessibleRole = System.Windows.Forms.AccessibleRole.Clock;
			this.axWindowsMediaPlayer1.ContainingControl = this;
			this.axWindowsMediaPlayer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWindowsMediaPlayer1.Enabled = true;
			this.axWindowsMediaPlayer1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.axWindowsMediaPlayer1.Location = new System.Drawing.Point(0, 0);
			this.axWindowsMediaPlayer1.Name = "axWindowsMediaPlayer1";
			this.axWindowsMediaPlayer1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWindowsMediaPlayer1.OcxState")));
			this.axWindowsMediaPlayer1.Size = new System.Drawing.Size(200, 240);
			this.axWindowsMediaPlayer1.TabIndex = 2;
			this.axWindowsMediaPlayer1.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.axWindowsMediaPlayer1_PlayStateChange);
			// 
			// panelScreenMediaGuide
			// 
			this.panelScreenMediaGuide.Controls.Add(this.axWebBrowser1);
			this.panelScreenMediaGuide.Location = new System.Drawing.Point(176, 16);
			this.panelScreenMediaGuide.Name = "panelScreenMediaGuide";
			this.panelScreenMediaGuide.Size = new System.Drawing.Size(168, 240);
			this.panelScreenMediaGuide.TabIndex = 0;
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.ContainingControl = this;
			this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new System.Drawing.Point(0, 0);
			this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
			this.axWebBrowser1.Size = new System.Drawing.Size(168, 240);
			this.axWebBrowser1.TabIndex = 40;
			this.axWebBrowser1.StatusTextChange += new AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEventHandler(this.axWebBrowser1_StatusTextChange);
			this.axWebBrowser1.BeforeNavigate2 += new AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2EventHandler(this.axWebBrowser1_BeforeNavigate2);
			// 
			// panelFolderPicture
			// 
			this.panelFolderPicture.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelFolderPicture.BackgroundImage")));
			this.panelFolderPicture.Location = new System.Drawing.Point(432, 320);
			this.panelFolderPicture.Name = "panelFolderPicture";
			this.panelFolderPicture.Size = new System.Drawing.Size(88, 72);
			this.panelFolderPicture.TabIndex = 21;
			this.panelFolderPicture.Visible = false;
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(92)), ((System.Byte)(102)), ((System.Byte)(127)));
			this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitter1.Location = new System.Drawing.Point(224, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(5, 447);
			this.splitter1.TabIndex = 4;
			this.splitter1.TabStop = false;
			// 
			// panelScreenLeftMenu_Player
			// 
			this.panelScreenLeftMenu_Player.Controls.Add(this.panelScreenLeftSearch);
			this.panelScreenLeftMenu_Player.Controls.Add(this.panelScreenLeftLocalMedia);
			this.panelScreenLeftMenu_Player.Controls.Add(this.panelScreenLeft_Player);
			this.panelScreenLeftMenu_Player.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelScreenLeftMenu_Player.Location = new System.Drawing.Point(0, 0);
			this.panelScreenLeftMenu_Player.Name = "panelScreenLeftMenu_Player";
			this.panelScreenLeftMenu_Player.Size = new System.Drawing.Size(224, 447);
			this.panelScreenLeftMenu_Player.TabIndex = 3;
			// 
			// panelScreenLeftSearch
			// 
			this.panelScreenLeftSearch.Controls.Add(this.listViewSearcResult);
			this.panelScreenLeftSearch.Controls.Add(this.panel19);
			this.panelScreenLeftSearch.Location = new System.Drawing.Point(8, 256);
			this.panelScreenLeftSearch.Name = "panelScreenLeftSearch";
			this.panelScreenLeftSearch.Size = new System.Drawing.Size(200, 160);
			this.panelScreenLeftSearch.TabIndex = 6;
			// 
			// listViewSearcResult
			// 
			this.listViewSearcResult.AllowColumnReorder = true;
			this.listViewSearcResult.AllowDrop = true;
			this.listViewSearcResult.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.listViewSearcResult.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewSearcResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								   this.columnHeader5,
																								   this.columnHeader7});
			this.listViewSearcResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewSearcResult.FullRowSelect = true;
			this.listViewSearcResult.GridLines = true;
			this.listViewSearcResult.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewSearcResult.HideSelection = false;
			this.listViewSearcResult.LargeImageList = this.imageListTreeView;
			this.listViewSearcResult.Location = new System.Drawing.Point(0, 96);
			this.listViewSearcResult.MultiSelect = false;
			this.listViewSearcResult.Name = "listViewSearcResult";
			this.listViewSearcResult.Size = new System.Drawing.Size(200, 64);
			this.listViewSearcResult.SmallImageList = this.imageListTreeView;
			this.listViewSearcResult.StateImageList = this.imageListTreeView;
			this.listViewSearcResult.TabIndex = 38;
			this.listViewSearcResult.View = System.Windows.Forms.View.Details;
			this.listViewSearcResult.DoubleClick += new System.EventHandler(this.listViewSearcResult_DoubleClick);
			this.listViewSearcResult.SelectedIndexChanged += new System.EventHandler(this.listViewSearcResult_SelectedIndexChanged);
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Results:";
			this.columnHeader5.Width = 210;
			// 
			// columnHeader7
			// 
			this.columnHeader7.Text = "ID";
			this.columnHeader7.Width = 0;
			// 
			// imageListTreeView
			// 
			this.imageListTreeView.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
			this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel19
			// 
			this.panel19.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(62)), ((System.Byte)(70)), ((System.Byte)(85)));
			this.panel19.Controls.Add(this.labelSearchClose);
			this.panel19.Controls.Add(this.checkBoxSchedule);
			this.panel19.Controls.Add(this.label1);
			this.panel19.Controls.Add(this.labelRefresh);
			this.panel19.Controls.Add(this.textBoxFiltrerName);
			this.panel19.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel19.Location = new System.Drawing.Point(0, 0);
			this.panel19.Name = "panel19";
			this.panel19.Size = new System.Drawing.Size(200, 96);
			this.panel19.TabIndex = 1;
			// 
			// labelSearchClose
			// 
			this.labelSearchClose.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelSearchClose.ForeColor = System.Drawing.Color.White;
			this.labelSearchClose.Image = ((System.Drawing.Image)(resources.GetObject("labelSearchClose.Image")));
			this.labelSearchClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelSearchClose.Location = new System.Drawing.Point(16, 72);
			this.labelSearchClose.Name = "labelSearchClose";
			this.labelSearchClose.Size = new System.Drawing.Size(80, 20);
			this.labelSearchClose.TabIndex = 60;
			this.labelSearchClose.Text = "Close";
			this.labelSearchClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelSearchClose.Click += new System.EventHandler(this.labelSearchClose_Click);
			// 
			// checkBoxSchedule
			// 
			this.checkBoxSchedule.ForeColor = System.Drawing.Color.White;
			this.checkBoxSchedule.Location = new System.Drawing.Point(16, 48);
			this.checkBoxSchedule.Name = "checkBoxSchedule";
			this.checkBoxSchedule.TabIndex = 59;
			this.checkBoxSchedule.Text = "Scheduled";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(16, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(112, 16);
			this.label1.TabIndex = 57;
			this.label1.Text = "Search phrase";
			// 
			// labelRefresh
			// 
			this.labelRefresh.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelRefresh.ForeColor = System.Drawing.Color.White;
			this.labelRefresh.Image = ((System.Drawing.Image)(resources.GetObject("labelRefresh.Image")));
			this.labelRefresh.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelRefresh.Location = new System.Drawing.Point(104, 72);
			this.labelRefresh.Name = "labelRefresh";
			this.labelRefresh.Size = new System.Drawing.Size(80, 20);
			this.labelRefresh.TabIndex = 56;
			this.labelRefresh.Text = "Search";
			this.labelRefresh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelRefresh.Click += new System.EventHandler(this.labelRefresh_Click);
			// 
			// textBoxFiltrerName
			// 
			this.textBoxFiltrerName.Location = new System.Drawing.Point(16, 24);
			this.textBoxFiltrerName.Name = "textBoxFiltrerName";
			this.textBoxFiltrerName.Size = new System.Drawing.Size(168, 20);
			this.textBoxFiltrerName.TabIndex = 58;
			this.textBoxFiltrerName.Text = "";
			// 
			// panelScreenLeftLocalMedia
			// 
			this.panelScreenLeftLocalMedia.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(53)), ((System.Byte)(60)), ((System.Byte)(73)));
			this.panelScreenLeftLocalMedia.Controls.Add(this.treeViewLocalMedia);
			this.panelScreenLeftLocalMedia.Controls.Add(this.panel14);
			this.panelScreenLeftLocalMedia.Location = new System.Drawing.Point(8, 128);
			this.panelScreenLeftLocalMedia.Name = "panelScreenLeftLocalMedia";
			this.panelScreenLeftLocalMedia.Size = new System.Drawing.Size(208, 112);
			this.panelScreenLeftLocalMedia.TabIndex = 5;
			this.panelScreenLeftLocalMedia.Visible = false;
			// 
			// treeViewLocalMedia
			// 
			this.treeViewLocalMedia.AllowDrop = true;
			this.treeViewLocalMedia.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.treeViewLocalMedia.BackColor = System.Drawing.Color.AliceBlue;
			this.treeViewLocalMedia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treeViewLocalMedia.ForeColor = System.Drawing.Color.Black;
			this.treeViewLocalMedia.HideSelection = false;
			this.treeViewLocalMedia.ImageList = this.imageListLocalmedia;
			this.treeViewLocalMedia.Location = new System.Drawing.Point(4, 42);
			this.treeViewLocalMedia.Name = "treeViewLocalMedia";
			this.treeViewLocalMedia.Size = new System.Drawing.Size(202, 66);
			this.treeViewLocalMedia.TabIndex = 10;
			this.treeViewLocalMedia.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewLocalMedia_AfterSelect);
			// 
			// imageListLocalmedia
			// 
			this.imageListLocalmedia.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListLocalmedia.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListLocalmedia.ImageStream")));
			this.imageListLocalmedia.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel14
			// 
			this.panel14.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(62)), ((System.Byte)(70)), ((System.Byte)(85)));
			this.panel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel14.BackgroundImage")));
			this.panel14.Controls.Add(this.panel18);
			this.panel14.Controls.Add(this.panel12);
			this.panel14.Controls.Add(this.labelLocalMediaDelete);
			this.panel14.Controls.Add(this.labelLocalMediaNew);
			this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel14.Location = new System.Drawing.Point(0, 0);
			this.panel14.Name = "panel14";
			this.panel14.Size = new System.Drawing.Size(208, 40);
			this.panel14.TabIndex = 8;
			// 
			// panel18
			// 
			this.panel18.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel18.BackgroundImage")));
			this.panel18.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel18.Location = new System.Drawing.Point(203, 0);
			this.panel18.Name = "panel18";
			this.panel18.Size = new System.Drawing.Size(5, 40);
			this.panel18.TabIndex = 15;
			// 
			// panel12
			// 
			this.panel12.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel12.BackgroundImage")));
			this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel12.Location = new System.Drawing.Point(0, 0);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(5, 40);
			this.panel12.TabIndex = 14;
			// 
			// labelLocalMediaDelete
			// 
			this.labelLocalMediaDelete.BackColor = System.Drawing.Color.Transparent;
			this.labelLocalMediaDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelLocalMediaDelete.Enabled = false;
			this.labelLocalMediaDelete.ForeColor = System.Drawing.Color.White;
			this.labelLocalMediaDelete.Image = ((System.Drawing.Image)(resources.GetObject("labelLocalMediaDelete.Image")));
			this.labelLocalMediaDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelLocalMediaDelete.Location = new System.Drawing.Point(40, 0);
			this.labelLocalMediaDelete.Name = "labelLocalMediaDelete";
			this.labelLocalMediaDelete.Size = new System.Drawing.Size(38, 40);
			this.labelLocalMediaDelete.TabIndex = 11;
			this.labelLocalMediaDelete.Text = "Delete";
			this.labelLocalMediaDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelLocalMediaDelete.Click += new System.EventHandler(this.labelLocalMediaDelete_Click);
			// 
			// labelLocalMediaNew
			// 
			this.labelLocalMediaNew.BackColor = System.Drawing.Color.Transparent;
			this.labelLocalMediaNew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelLocalMediaNew.Enabled = false;
			this.labelLocalMediaNew.ForeColor = System.Drawing.Color.White;
			this.labelLocalMediaNew.Image = ((System.Drawing.Image)(resources.GetObject("labelLocalMediaNew.Image")));
			this.labelLocalMediaNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelLocalMediaNew.Location = new System.Drawing.Point(8, 0);
			this.labelLocalMediaNew.Name = "labelLocalMediaNew";
			this.labelLocalMediaNew.Size = new System.Drawing.Size(28, 40);
			this.labelLocalMediaNew.TabIndex = 10;
			this.labelLocalMediaNew.Text = "New";
			this.labelLocalMediaNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelLocalMediaNew.Click += new System.EventHandler(this.labelLocalMediaNew_Click);
			// 
			// panelScreenLeft_Player
			// 
			this.panelScreenLeft_Player.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.panelScreenLeft_Player.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(53)), ((System.Byte)(60)), ((System.Byte)(73)));
			this.panelScreenLeft_Player.Controls.Add(this.treeViewExplorer);
			this.panelScreenLeft_Player.Controls.Add(this.panel11);
			this.panelScreenLeft_Player.Location = new System.Drawing.Point(8, 8);
			this.panelScreenLeft_Player.Name = "panelScreenLeft_Player";
			this.panelScreenLeft_Player.Size = new System.Drawing.Size(208, 112);
			this.panelScreenLeft_Player.TabIndex = 0;
			// 
			// treeViewExplorer
			// 
			this.treeViewExplorer.AllowDrop = true;
			this.treeViewExplorer.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.treeViewExplorer.BackColor = System.Drawing.Color.AliceBlue;
			this.treeViewExplorer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treeViewExplorer.ForeColor = System.Drawing.Color.Black;
			this.treeViewExplorer.HideSelection = false;
			this.treeViewExplorer.ImageList = this.imageListTreeView;
			this.treeViewExplorer.Location = new System.Drawing.Point(4, 42);
			this.treeViewExplorer.Name = "treeViewExplorer";
			this.treeViewExplorer.Size = new System.Drawing.Size(202, 66);
			this.treeViewExplorer.TabIndex = 10;
			this.treeViewExplorer.DoubleClick += new System.EventHandler(this.treeViewExplorer_DoubleClick);
			this.treeViewExplorer.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewExplorer_AfterSelect);
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(62)), ((System.Byte)(70)), ((System.Byte)(85)));
			this.panel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel11.BackgroundImage")));
			this.panel11.Controls.Add(this.labelPlayerSearch);
			this.panel11.Controls.Add(this.panel5);
			this.panel11.Controls.Add(this.panel1);
			this.panel11.Controls.Add(this.labelPlayerEdit);
			this.panel11.Controls.Add(this.labelPlayerDelete);
			this.panel11.Controls.Add(this.labelPlayerNew);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel11.Location = new System.Drawing.Point(0, 0);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(208, 40);
			this.panel11.TabIndex = 9;
			// 
			// labelPlayerSearch
			// 
			this.labelPlayerSearch.BackColor = System.Drawing.Color.Transparent;
			this.labelPlayerSearch.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelPlayerSearch.ForeColor = System.Drawing.Color.White;
			this.labelPlayerSearch.Image = ((System.Drawing.Image)(resources.GetObject("labelPlayerSearch.Image")));
			this.labelPlayerSearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelPlayerSearch.Location = new System.Drawing.Point(136, 0);
			this.labelPlayerSearch.Name = "labelPlayerSearch";
			this.labelPlayerSearch.Size = new System.Drawing.Size(40, 40);
			this.labelPlayerSearch.TabIndex = 15;
			this.labelPlayerSearch.Text = "Search";
			this.labelPlayerSearch.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelPlayerSearch.Click += new System.EventHandler(this.labelPlayerSearch_Click);
			// 
			// panel5
			// 
			this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
			this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel5.Location = new System.Drawing.Point(203, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(5, 40);
			this.panel5.TabIndex = 14;
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(5, 40);
			this.panel1.TabIndex = 13;
			// 
			// labelPlayerEdit
			// 
			this.labelPlayerEdit.BackColor = System.Drawing.Color.Transparent;
			this.labelPlayerEdit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelPlayerEdit.Enabled = false;
			this.labelPlayerEdit.ForeColor = System.Drawing.Color.White;
			this.labelPlayerEdit.Image = ((System.Drawing.Image)(resources.GetObject("labelPlayerEdit.Image")));
			this.labelPlayerEdit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelPlayerEdit.Location = new System.Drawing.Point(40, 0);
			this.labelPlayerEdit.Name = "labelPlayerEdit";
			this.labelPlayerEdit.Size = new System.Drawing.Size(32, 40);
			this.labelPlayerEdit.TabIndex = 12;
			this.labelPlayerEdit.Text = "Edit";
			this.labelPlayerEdit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelPlayerEdit.Click += new System.EventHandler(this.labelPlayerEdit_Click);
			// 
			// labelPlayerDelete
			// 
			this.labelPlayerDelete.BackColor = System.Drawing.Color.Transparent;
			this.labelPlayerDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelPlayerDelete.Enabled = false;
			this.labelPlayerDelete.ForeColor = System.Drawing.Color.White;
			this.labelPlayerDelete.Image = ((System.Drawing.Image)(resources.GetObject("labelPlayerDelete.Image")));
			this.labelPlayerDelete.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelPlayerDelete.Location = new System.Drawing.Point(72, 0);
			this.labelPlayerDelete.Name = "labelPlayerDelete";
			this.labelPlayerDelete.Size = new System.Drawing.Size(38, 40);
			this.labelPlayerDelete.TabIndex = 11;
			this.labelPlayerDelete.Text = "Delete";
			this.labelPlayerDelete.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelPlayerDelete.Click += new System.EventHandler(this.labelPlayerDelete_Click);
			// 
			// labelPlayerNew
			// 
			this.labelPlayerNew.BackColor = System.Drawing.Color.Transparent;
			this.labelPlayerNew.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelPlayerNew.ForeColor = System.Drawing.Color.White;
			this.labelPlayerNew.Image = ((System.Drawing.Image)(resources.GetObject("labelPlayerNew.Image")));
			this.labelPlayerNew.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelPlayerNew.Location = new System.Drawing.Point(8, 0);
			this.labelPlayerNew.Name = "labelPlayerNew";
			this.labelPlayerNew.Size = new System.Drawing.Size(28, 40);
			this.labelPlayerNew.TabIndex = 10;
			this.labelPlayerNew.Text = "New";
			this.labelPlayerNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelPlayerNew.Click += new System.EventHandler(this.labelPlayerNew_Click);
			// 
			// panelBarraDesplazamiento
			// 
			this.panelBarraDesplazamiento.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(3)), ((System.Byte)(5)), ((System.Byte)(85)));
			this.panelBarraDesplazamiento.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBarraDesplazamiento.BackgroundImage")));
			this.panelBarraDesplazamiento.Controls.Add(this.panelDesplazamiento);
			this.panelBarraDesplazamiento.Controls.Add(this.panel10);
			this.panelBarraDesplazamiento.Controls.Add(this.panel6);
			this.panelBarraDesplazamiento.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBarraDesplazamiento.Location = new System.Drawing.Point(0, 447);
			this.panelBarraDesplazamiento.Name = "panelBarraDesplazamiento";
			this.panelBarraDesplazamiento.Size = new System.Drawing.Size(793, 100);
			this.panelBarraDesplazamiento.TabIndex = 2;
			// 
			// panelDesplazamiento
			// 
			this.panelDesplazamiento.BackColor = System.Drawing.Color.CornflowerBlue;
			this.panelDesplazamiento.Location = new System.Drawing.Point(0, 3);
			this.panelDesplazamiento.Name = "panelDesplazamiento";
			this.panelDesplazamiento.Size = new System.Drawing.Size(2, 2);
			this.panelDesplazamiento.TabIndex = 3;
			this.panelDesplazamiento.Visible = false;
			// 
			// panel10
			// 
			this.panel10.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panel10.BackColor = System.Drawing.Color.Transparent;
			this.panel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel10.BackgroundImage")));
			this.panel10.Controls.Add(this.panel17);
			this.panel10.Controls.Add(this.panel16);
			this.panel10.Controls.Add(this.labelStatus);
			this.panel10.Controls.Add(this.labelStatusName);
			this.panel10.Controls.Add(this.labelStatusWeb);
			this.panel10.Controls.Add(this.labelStatusDescription);
			this.panel10.Location = new System.Drawing.Point(0, 10);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(409, 100);
			this.panel10.TabIndex = 2;
			// 
			// panel17
			// 
			this.panel17.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel17.BackgroundImage")));
			this.panel17.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel17.Location = new System.Drawing.Point(393, 0);
			this.panel17.Name = "panel17";
			this.panel17.Size = new System.Drawing.Size(16, 100);
			this.panel17.TabIndex = 1;
			// 
			// panel16
			// 
			this.panel16.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel16.BackgroundImage")));
			this.panel16.Controls.Add(this.pictureBoxFolderPicture);
			this.panel16.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel16.Location = new System.Drawing.Point(0, 0);
			this.panel16.Name = "panel16";
			this.panel16.Size = new System.Drawing.Size(118, 100);
			this.panel16.TabIndex = 0;
			// 
			// pictureBoxFolderPicture
			// 
			this.pictureBoxFolderPicture.Location = new System.Drawing.Point(8, 8);
			this.pictureBoxFolderPicture.Name = "pictureBoxFolderPicture";
			this.pictureBoxFolderPicture.Size = new System.Drawing.Size(88, 72);
			this.pictureBoxFolderPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxFolderPicture.TabIndex = 0;
			this.pictureBoxFolderPicture.TabStop = false;
			this.pictureBoxFolderPicture.Click += new System.EventHandler(this.pictureBoxFolderPicture_Click);
			// 
			// labelStatus
			// 
			this.labelStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.labelStatus.BackColor = System.Drawing.Color.Transparent;
			this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelStatus.ForeColor = System.Drawing.Color.White;
			this.labelStatus.Location = new System.Drawing.Point(120, 16);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Size = new System.Drawing.Size(265, 16);
			this.labelStatus.TabIndex = 13;
			this.labelStatus.Text = "Ready";
			// 
			// labelStatusName
			// 
			this.labelStatusName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.labelStatusName.BackColor = System.Drawing.Color.Transparent;
			this.labelStatusName.ForeColor = System.Drawing.Color.White;
			this.labelStatusName.Location = new System.Drawing.Point(120, 31);
			this.labelStatusName.Name = "labelStatusName";
			this.labelStatusName.Size = new System.Drawing.Size(265, 16);
			this.labelStatusName.TabIndex = 18;
			// 
			// labelStatusWeb
			// 
			this.labelStatusWeb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.labelStatusWeb.BackColor = System.Drawing.Color.Transparent;
			this.labelStatusWeb.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelStatusWeb.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.labelStatusWeb.Location = new System.Drawing.Point(120, 40);
			this.labelStatusWeb.Name = "labelStatusWeb";
			this.labelStatusWeb.Size = new System.Drawing.Size(265, 8);
			this.labelStatusWeb.TabIndex = 20;
			this.labelStatusWeb.Visible = false;
			// 
			// labelStatusDescription
			// 
			this.labelStatusDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.labelStatusDescription.BackColor = System.Drawing.Color.Transparent;
			this.labelStatusDescription.ForeColor = System.Drawing.Color.White;
			this.labelStatusDescription.Location = new System.Drawing.Point(120, 45);
			this.labelStatusDescription.Name = "labelStatusDescription";
			this.labelStatusDescription.Size = new System.Drawing.Size(265, 24);
			this.labelStatusDescription.TabIndex = 19;
			// 
			// panel6
			// 
			this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
			this.panel6.Controls.Add(this.labelVolumenPosition);
			this.panel6.Controls.Add(this.panelPlaying);
			this.panel6.Controls.Add(this.labelInfoDuration);
			this.panel6.Controls.Add(this.labelControlRepeat);
			this.panel6.Controls.Add(this.labelControlMute);
			this.panel6.Controls.Add(this.labelControlSchedule);
			this.panel6.Controls.Add(this.labelControlFavorites);
			this.panel6.Controls.Add(this.labelControlFull);
			this.panel6.Controls.Add(this.labelControlStop);
			this.panel6.Controls.Add(this.labelControlPlay);
			this.panel6.Controls.Add(this.labelVolume);
			this.panel6.Location = new System.Drawing.Point(417, 10);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(368, 90);
			this.panel6.TabIndex = 1;
			// 
			// labelVolumenPosition
			// 
			this.labelVolumenPosition.BackColor = System.Drawing.Color.Lime;
			this.labelVolumenPosition.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelVolumenPosition.Location = new System.Drawing.Point(198, 71);
			this.labelVolumenPosition.Name = "labelVolumenPosition";
			this.labelVolumenPosition.Size = new System.Drawing.Size(6, 5);
			this.labelVolumenPosition.TabIndex = 32;
			this.labelVolumenPosition.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelVolumenPosition_MouseUp);
			// 
			// panelPlaying
			// 
			this.panelPlaying.BackColor = System.Drawing.Color.DarkOrange;
			this.panelPlaying.Location = new System.Drawing.Point(8, 72);
			this.panelPlaying.Name = "panelPlaying";
			this.panelPlaying.Size = new System.Drawing.Size(8, 8);
			this.panelPlaying.TabIndex = 31;
			this.panelPlaying.Visible = false;
			// 
			// labelInfoDuration
			// 
			this.labelInfoDuration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.labelInfoDuration.BackColor = System.Drawing.Color.Transparent;
			this.labelInfoDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelInfoDuration.ForeColor = System.Drawing.Color.White;
			this.labelInfoDuration.Location = new System.Drawing.Point(168, 8);
			this.labelInfoDuration.Name = "labelInfoDuration";
			this.labelInfoDuration.Size = new System.Drawing.Size(120, 16);
			this.labelInfoDuration.TabIndex = 30;
			this.labelInfoDuration.Text = "00:00:00 / 00:00:00";
			this.labelInfoDuration.Visible = false;
			// 
			// labelControlRepeat
			// 
			this.labelControlRepeat.BackColor = System.Drawing.Color.Transparent;
			this.labelControlRepeat.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelControlRepeat.ForeColor = System.Drawing.Color.White;
			this.labelControlRepeat.Location = new System.Drawing.Point(43, 32);
			this.labelControlRepeat.Name = "labelControlRepeat";
			this.labelControlRepeat.Size = new System.Drawing.Size(24, 24);
			this.labelControlRepeat.TabIndex = 29;
			this.labelControlRepeat.Tag = "Stop";
			this.labelControlRepeat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControlRepeat.Click += new System.EventHandler(this.labelControlRepeat_Click);
			this.labelControlRepeat.MouseEnter += new System.EventHandler(this.labelControlRepeat_MouseEnter);
			this.labelControlRepeat.MouseLeave += new System.EventHandler(this.labelControlRepeat_MouseLeave);
			// 
			// labelControlMute
			// 
			this.labelControlMute.BackColor = System.Drawing.Color.Transparent;
			this.labelControlMute.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelControlMute.ForeColor = System.Drawing.Color.White;
			this.labelControlMute.Image = ((System.Drawing.Image)(resources.GetObject("labelControlMute.Image")));
			this.labelControlMute.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControlMute.Location = new System.Drawing.Point(315, 33);
			this.labelControlMute.Name = "labelControlMute";
			this.labelControlMute.Size = new System.Drawing.Size(32, 24);
			this.labelControlMute.TabIndex = 28;
			this.labelControlMute.Tag = "";
			this.labelControlMute.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControlMute.Click += new System.EventHandler(this.labelControlMute_Click);
			this.labelControlMute.MouseEnter += new System.EventHandler(this.labelControlMute_MouseEnter);
			this.labelControlMute.MouseLeave += new System.EventHandler(this.labelControlMute_MouseLeave);
			// 
			// labelControlSchedule
			// 
			this.labelControlSchedule.BackColor = System.Drawing.Color.Transparent;
			this.labelControlSchedule.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelControlSchedule.Enabled = false;
			this.labelControlSchedule.ForeColor = System.Drawing.Color.White;
			this.labelControlSchedule.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.labelControlSchedule.Location = new System.Drawing.Point(272, 32);
			this.labelControlSchedule.Name = "labelControlSchedule";
			this.labelControlSchedule.Size = new System.Drawing.Size(24, 24);
			this.labelControlSchedule.TabIndex = 27;
			this.labelControlSchedule.Tag = "";
			this.labelControlSchedule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControlSchedule.Click += new System.EventHandler(this.labelControlSchedule_Click);
			// 
			// labelControlFavorites
			// 
			this.labelControlFavorites.BackColor = System.Drawing.Color.Transparent;
			this.labelControlFavorites.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelControlFavorites.Enabled = false;
			this.labelControlFavorites.ForeColor = System.Drawing.Color.White;
			this.labelControlFavorites.Location = new System.Drawing.Point(217, 34);
			this.labelControlFavorites.Name = "labelControlFavorites";
			this.labelControlFavorites.Size = new System.Drawing.Size(32, 24);
			this.labelControlFavorites.TabIndex = 26;
			this.labelControlFavorites.Tag = "Stop";
			this.labelControlFavorites.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControlFavorites.Click += new System.EventHandler(this.labelControlFavorites_Click);
			this.labelControlFavorites.MouseEnter += new System.EventHandler(this.labelControlFavorites_MouseEnter);
			this.labelControlFavorites.MouseLeave += new System.EventHandler(this.labelControlFavorites_MouseLeave);
			// 
			// labelControlFull
			// 
			this.labelControlFull.BackColor = System.Drawing.Color.Transparent;
			this.labelControlFull.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelControlFull.Enabled = false;
			this.labelControlFull.ForeColor = System.Drawing.Color.White;
			this.labelControlFull.Location = new System.Drawing.Point(167, 33);
			this.labelControlFull.Name = "labelControlFull";
			this.labelControlFull.Size = new System.Drawing.Size(32, 24);
			this.labelControlFull.TabIndex = 25;
			this.labelControlFull.Tag = "Stop";
			this.labelControlFull.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControlFull.Click += new System.EventHandler(this.labelControlFull_Click);
			this.labelControlFull.MouseEnter += new System.EventHandler(this.labelControlFull_MouseEnter);
			this.labelControlFull.MouseLeave += new System.EventHandler(this.labelControlFull_MouseLeave);
			// 
			// labelControlStop
			// 
			this.labelControlStop.BackColor = System.Drawing.Color.Transparent;
			this.labelControlStop.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelControlStop.Enabled = false;
			this.labelControlStop.ForeColor = System.Drawing.Color.White;
			this.labelControlStop.Location = new System.Drawing.Point(16, 32);
			this.labelControlStop.Name = "labelControlStop";
			this.labelControlStop.Size = new System.Drawing.Size(24, 24);
			this.labelControlStop.TabIndex = 19;
			this.labelControlStop.Tag = "Stop";
			this.labelControlStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelControlStop.Click += new System.EventHandler(this.labelControlStop_Click);
			this.labelControlStop.MouseEnter += new System.EventHandler(this.labelControlStop_MouseEnter);
			this.labelControlStop.MouseLeave += new System.EventHandler(this.labelControlStop_MouseLeave);
			// 
			// labelControlPlay
			// 
			this.labelControlPlay.BackColor = System.Drawing.Color.Transparent;
			this.labelControlPlay.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelControlPlay.Enabled = false;
			this.labelControlPlay.ForeColor = System.Drawing.Color.White;
			this.labelControlPlay.Location = new System.Drawing.Point(88, 16);
			this.labelControlPlay.Name = "labelControlPlay";
			this.labelControlPlay.Size = new System.Drawing.Size(48, 56);
			this.labelControlPlay.TabIndex = 18;
			this.labelControlPlay.Tag = "Play";
			this.labelControlPlay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelControlPlay.Click += new System.EventHandler(this.labelControlPlay_Click);
			// 
			// labelVolume
			// 
			this.labelVolume.BackColor = System.Drawing.Color.Transparent;
			this.labelVolume.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelVolume.ForeColor = System.Drawing.Color.White;
			this.labelVolume.Location = new System.Drawing.Point(200, 68);
			this.labelVolume.Name = "labelVolume";
			this.labelVolume.Size = new System.Drawing.Size(100, 10);
			this.labelVolume.TabIndex = 33;
			this.labelVolume.Tag = "";
			this.labelVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.labelVolume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.labelVolume_MouseUp);
			// 
			// contextMenuGeneral
			// 
			this.contextMenuGeneral.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								this.menuItem1,
																								this.menuItem2,
																								this.menuItem3,
																								this.menuItem4,
																								this.menuItemUpdate,
																								this.menuItemOptions,
																								this.menuItemAbout,
																								this.menuItem8,
																								this.menuItemExit});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemOpenURL,
																					  this.menuItem5,
																					  this.menuItemRefreshList});
			this.menuItem1.Text = "Player";
			// 
			// menuItemOpenURL
			// 
			this.menuItemOpenURL.Index = 0;
			this.menuItemOpenURL.Text = "Open URL...";
			this.menuItemOpenURL.Click += new System.EventHandler(this.menuItemOpenURL_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 1;
			this.menuItem5.Text = "-";
			// 
			// menuItemRefreshList
			// 
			this.menuItemRefreshList.Index = 2;
			this.menuItemRefreshList.Text = "Refresh Channels List";
			this.menuItemRefreshList.Click += new System.EventHandler(this.menuItemRefreshList_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 1;
			this.menuItem2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemOpenWeb,
																					  this.menuItemGoHome,
																					  this.menuItemRefresh});
			this.menuItem2.Text = "Media Guide";
			// 
			// menuItemOpenWeb
			// 
			this.menuItemOpenWeb.Index = 0;
			this.menuItemOpenWeb.Text = "Open Web Address...";
			this.menuItemOpenWeb.Click += new System.EventHandler(this.menuItemOpenWeb_Click);
			// 
			// menuItemGoHome
			// 
			this.menuItemGoHome.Index = 1;
			this.menuItemGoHome.Text = "Go Home";
			this.menuItemGoHome.Click += new System.EventHandler(this.menuItemGoHome_Click);
			// 
			// menuItemRefresh
			// 
			this.menuItemRefresh.Index = 2;
			this.menuItemRefresh.Text = "Refresh";
			this.menuItemRefresh.Click += new System.EventHandler(this.menuItemRefresh_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 2;
			this.menuItem3.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.menuItemLocalmediaRefresh});
			this.menuItem3.Text = "Localmedia";
			// 
			// menuItemLocalmediaRefresh
			// 
			this.menuItemLocalmediaRefresh.Index = 0;
			this.menuItemLocalmediaRefresh.Text = "Refresh";
			this.menuItemLocalmediaRefresh.Click += new System.EventHandler(this.menuItemLocalmediaRefresh_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 3;
			this.menuItem4.Text = "-";
			// 
			// menuItemUpdate
			// 
			this.menuItemUpdate.Index = 4;
			this.menuItemUpdate.Text = "Update Channels";
			this.menuItemUpdate.Click += new System.EventHandler(this.menuItemUpdate_Click);
			// 
			// menuItemOptions
			// 
			this.menuItemOptions.Index = 5;
			this.menuItemOptions.Text = "Options";
			this.menuItemOptions.Click += new System.EventHandler(this.menuItemOptions_Click);
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Index = 6;
			this.menuItemAbout.Text = "About";
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 7;
			this.menuItem8.Text = "-";
			// 
			// menuItemExit
			// 
			this.menuItemExit.Index = 8;
			this.menuItemExit.Text = "Exit";
			this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// timerPlayer
			// 
			this.timerPlayer.Enabled = true;
			this.timerPlayer.Interval = 1000;
			this.timerPlayer.Tick += new System.EventHandler(this.timerPlayer_Tick);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Black;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(4, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(792, 2);
			this.panel2.TabIndex = 5;
			// 
			// FormMainFull
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panelWorkingArea);
			this.Controls.Add(this.panel8);
			this.Controls.Add(this.panel7);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panelTop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMainFull";
			this.Text = "BeldeRio";
			this.Load += new System.EventHandler(this.FormMainFull_Load);
			this.panelTop.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panelWorkingArea.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer2)).EndInit();
			this.panelScreenLocalMedia.ResumeLayout(false);
			this.panel13.ResumeLayout(false);
			this.panel15.ResumeLayout(false);
			this.panelMenuListView.ResumeLayout(false);
			this.panelScreenPlayer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer1)).EndInit();
			this.panelScreenMediaGuide.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
			this.panelScreenLeftMenu_Player.ResumeLayout(false);
			this.panelScreenLeftSearch.ResumeLayout(false);
			this.panel19.ResumeLayout(false);
			this.panelScreenLeftLocalMedia.ResumeLayout(false);
			this.panel14.ResumeLayout(false);
			this.panelScreenLeft_Player.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			this.panelBarraDesplazamiento.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.panel16.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
