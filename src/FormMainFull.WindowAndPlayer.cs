/*
 * Runs the main window's title-bar buttons (close, minimize, maximize and restore) and
 * mouse-driven move and resize. It also switches between the Player, MediaGuide and LocalMedia
 * screens through changeScreen, which loads the web guide or the local media tree the first time
 * each is needed. The embedded browser's navigation events are checked so that media links are
 * cancelled and sent to the embedded media player, and tree view selections either load child
 * nodes on demand or show channel info. Playback goes through playSound, which reads its target
 * from labelControlPlay.Tag. Most handlers pass exceptions to catchError, which shows a modal
 * FormError report. Shared fields such as myActualScreen, formState, isMaximize, dragging and
 * resizing carry state between these handlers.
 */
namespace BeldeRio
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using BeldeRio.Objects;

	public partial class FormMainFull : System.Windows.Forms.Form
	{
		private void centerBotones() {
		}
        /// <summary>
        /// Maximize
        /// </summary>
        public void maximize() {
			// formState 0 is what labelTitleMenu_Maximize_Click reads as maximized, and the button
			// now shows the restore picture, so the same button undoes this.
			isMaximize = true;
			Rectangle r = Screen.PrimaryScreen.WorkingArea;
			formState = 0;
			this.labelTitleMenu_Maximize.Image =this.labelTitleMenu_pictureRestore.Image;

            // Only the position is saved before moving to the origin, because minimize always
            // restores a fixed size.
            formStateTop = this.Top;
            formStateLeft = this.Left;

            // Covers the primary screen's working area, which leaves out the taskbar, by setting
            // the bounds directly; WindowState is not changed.
            this.Top = 0;
            this.Left = 0;
            this.Width = r.Width;
            this.Height = r.Height;

			centerBotones();
		}
		private void minimize() {
			// Despite its name this restores the normal window, and formState 1 makes the next
			// Maximize click call maximize again.
			isMaximize = false;
			formState = 1;
			this.labelTitleMenu_Maximize.Image =this.labelTitleMenu_pictureMaximize.Image;
			// A saved coordinate is only applied when above -1, so a negative saved Top or Left
			// (window partly off screen) leaves the current value in place.
			if(formStateTop > -1) 
				this.Top = formStateTop;
			if(formStateLeft > -1) 
				this.Left = formStateLeft;

			// Restore always uses 800 by 600, whatever size the window had before maximizing.
			this.Width = 800;
			this.Height = 600;

			centerBotones();
		}
		//___________________________________________________ Titles Botones
        /// <summary>
        /// Close
        /// </summary>
        public void labelTitleMenu_Close_Click(object sender, System.EventArgs e) {
			// Ends the whole application, not just this form; menuItemExit_Click reuses this
			// handler.
			Application.Exit();
		}
		private void labelTitleMenu_Minimize_Click(object sender, System.EventArgs e) {
            // Uses the real window state so the form goes to the taskbar; isMaximize and formState
            // are left as they are.
            WindowState = FormWindowState.Minimized;
		}
		private void labelTitleMenu_Maximize_Click(object sender, System.EventArgs e) {
			// Toggles on formState: 0 (maximized) goes back to the 800 by 600 window, and any
			// other value maximizes.
			if(formState == 0) {
			    minimize();
			}else{
				maximize();
			}
		}

		//___________________________________________________ mouser Menu over
		private void labelTitleBigMouseEnter(object sender, System.EventArgs e) {
			// The active screen's button keeps its ON image, so hovering does not replace it; the
			// other buttons get the OFF picture as a hover effect.
			if(myActualScreen == ScreenSelected.Player && ((Label)sender).Name == "labelTitleMenu_Player") return;
			if(myActualScreen == ScreenSelected.MediaGuide && ((Label)sender).Name == "labelTitleMenu_Media") return;
			if(myActualScreen == ScreenSelected.LocalMedia && ((Label)sender).Name == "labelTitleMenu_local") return;
			((Label)sender).Image = labelTitleMenu_pictureBotonOFF.Image;
		}
		/// <summary>
		/// Mirror of the enter handler: the active screen's button is skipped so leaving it does
		/// not clear its ON image.
		/// </summary>
		private void labelTitleMenuBigMouseLeave(object sender, System.EventArgs e) {
			if(myActualScreen == ScreenSelected.Player && ((Label)sender).Name == "labelTitleMenu_Player") return;
			if(myActualScreen == ScreenSelected.MediaGuide && ((Label)sender).Name == "labelTitleMenu_Media") return;
			if(myActualScreen == ScreenSelected.LocalMedia && ((Label)sender).Name == "labelTitleMenu_local") return;
			((Label)sender).Image = this.labelTitleMenu_pictureBotonNone.Image;
		}
		private void labelTitleMenu_Player_Click(object sender, System.EventArgs e) {
			changeScreen(ScreenSelected.Player); 
		}
		private void labelTitleMenu_Media_Click(object sender, System.EventArgs e) {
			changeScreen(ScreenSelected.MediaGuide); 
		}
		private void labelTitleMenu_local_Click(object sender, System.EventArgs e) {
			changeScreen(ScreenSelected.LocalMedia); 
		}
		//_____________________________________________________ Change screens
		private void changeScreen( ScreenSelected ActualScreen) {
			// Every menu button is reset and every screen panel hidden first, so only the panels
			// and button of the selected branch below end up visible.
			myActualScreen     = ActualScreen;
			this.labelTitleMenu_Player.Image	= this.labelTitleMenu_pictureBotonNone.Image;
			this.labelTitleMenu_Media.Image		= this.labelTitleMenu_pictureBotonNone.Image;
			this.labelTitleMenu_local.Image		= this.labelTitleMenu_pictureBotonNone.Image;
			this.panelScreenPlayer.Visible			= false;
			this.panelScreenMediaGuide.Visible     = false;
			this.panelScreenLocalMedia.Visible     = false;
			this.panelScreenLeft_Player.Visible	= false;
			this.panelScreenLeftLocalMedia.Visible	= false;

			if(ActualScreen == ScreenSelected.Player) {
				this.panelScreenLeft_Player.Visible	= true;
				this.panelScreenPlayer.Visible		= true;
				this.labelTitleMenu_Player.Image			= this.labelTitleMenu_pictureBotonON.Image;
			}
			if(ActualScreen == ScreenSelected.MediaGuide) {
				// MediaGuide shares the Player's left panel and has none of its own.
				this.panelScreenLeft_Player.Visible		= true;
				this.panelScreenMediaGuide.Visible      = true;
				// The guide home page is loaded only while the browser has no location, so coming
				// back to this screen keeps whatever page was open.
				string myUrl = axWebBrowser1.LocationURL;
				if(myUrl.Equals("")) 
					navigateToUrl(BeldeRio.XML.Contants.APP_ONLINE_MEDIAGUIDE);
				this.labelTitleMenu_Media.Image				= this.labelTitleMenu_pictureBotonON.Image;
			}
			if(ActualScreen == ScreenSelected.LocalMedia) {
				this.panelScreenLeftLocalMedia.Visible	= true;
				this.panelScreenLocalMedia.Visible     = true;
				this.labelTitleMenu_local.Image				= this.labelTitleMenu_pictureBotonON.Image;
				// The local media tree is built the first time this screen opens; after that only
				// menuItemLocalmediaRefresh_Click rebuilds it.
				if(treeViewLocalMedia.Nodes.Count == 0)
					this.loadLocalMedia();
			}
		}
		

		//_______________________________________________________________ Menu General
		private void labelMenu_Click(object sender, System.EventArgs e)
		{
			// Opens the shared general menu 20 pixels right of and below labelMenu's top-left
			// corner.
			contextMenuGeneral.Show(labelMenu,new Point(20,20));
		}
		private void labelTitleMenu_Showmenu_Click(object sender, System.EventArgs e)
		{
			contextMenuGeneral.Show(labelTitleMenu_Showmenu,new Point(10,10));
		}

		//_______________________________________________________________ Acerca De						        
		private void labelTitleMenu_About_Click(object sender, System.EventArgs e)
		{
			try {
				// The About dialog is modal, and any failure to create or show it goes to the
				// error dialog instead of propagating.
				new FormAbout().ShowDialog();
			}catch(Exception ex) {
				catchError(ex);
			}
		}

		//_________________________________________ Player Min
		private void labelTitleMenu_miniPlayer_Click(object sender, System.EventArgs e)
		{
			try {
				// The mini player gets this form and the volume bar width, which the volume
				// handlers keep equal to the volume (0 to 100); the main form is only hidden, not
				// closed or disposed.
				FormMiniPlayer myF = new FormMiniPlayer(this);
				myF.user_posVol = this.labelVolumenPosition.Width;
				this.Visible = false;
				myF.Show();
			}catch(Exception ex) {
				catchError(ex);
			}
		}
		//************************************************************** Move Form
		private void move_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Dragging is ignored while maximized so the window stays on the working area.
			if(isMaximize == true) return;
			startx   = e.X;
			starty   = e.Y;
			// startx, starty and m_control are shared with the resize handlers, and each mouse
			// down overwrites them.
			m_control= this;
			dragging = true;
		}

		private void move_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			if(dragging == true) {
				// e.X is relative to the pressed control, which moves with the form, so each move
				// shifts the form by the cursor's offset from the grab point; e.g. grabbed at X 10
				// and moved to X 15, Left grows by 5.
				int x = m_control.Left + e.X - startx;
				int y = m_control.Top  + e.Y - starty;
				m_control.Left = x; 
				m_control.Top  = y;
			}
		}
		private void move_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			dragging = false;
		}
		//************************************************************** Resize Form
		private void resizing_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
			// Resizing is also ignored while maximized.
			if(isMaximize == true) return;
			startx    = e.X;
			starty    = e.Y;
			m_control = this;
			resizing = true;
		}

		private void resizing_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e) {
			if(resizing == true) {
				// Width and height change by the cursor's offset from the press point; e.g. width
				// 800, pressed at X 5 and moved to X 25, gives 820.
				int w = m_control.Width  + e.X - startx;
				int h = m_control.Height + e.Y - starty;
				// Both sides are applied together only when width exceeds 700 and height exceeds
				// 500, so a move that shrinks either one too far changes neither.
				if(w > 700 && h > 500) {
					m_control.Width  = w;
					m_control.Height = h;	
				}
			}
		}
		private void resizing_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e) {
			resizing = false;
		}
		



		//****************************************************************************** WebBrowser
		private void navigateToUrl(string url) {
			try {
				// Navigation started here still raises BeforeNavigate2, which may cancel or
				// redirect it; a failure shows the error dialog.
				axWebBrowser1.Navigate(url);
			}catch(Exception ex) {
				catchError(ex);
			}
		}

		#region axWebBrowser1_StatusTextChange
		private void axWebBrowser1_StatusTextChange(object sender, AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEvent e)
		{
			try {
				string userStatus = e.text;
				
				// Status text that is a bare media or web address is not shown, and the previous
				// status stays in the label.
				if(userStatus.StartsWith("mms") || userStatus.StartsWith("http") || userStatus.StartsWith("ppp")) {
					return;
				}
				// Script prefixes and two site hosts are removed or shortened to a MediaGuide/
				// prefix before display.
				userStatus = userStatus.Replace("javascript:","");
				userStatus = userStatus.Replace("openmovie"  ,"");
				userStatus = userStatus.Replace("http://www.talridor.com","MediaGuide/");
				userStatus = userStatus.Replace("http://www.rendadex.com","MediaGuide/");

				// Text over 45 characters is cut to its first 42 plus three dots, so the label
				// shows at most 45; e.g. 60 characters become 42 plus "...".
				if(userStatus.Length > 45)
					userStatus = userStatus.Substring(0,42) + "...";
				labelStatus.Text =userStatus;
			}catch(Exception ex) {
				catchError(ex);
			}
		}
		#endregion

		#region axWebBrowser1_BeforeNavigate2
		private void axWebBrowser1_BeforeNavigate2(object sender, AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2Event e)
		{
			try {

				// extension keeps the last four characters, lower-cased, so comparisons below
				// ignore case; e.g. ".../clip.WMV" gives ".wmv".
				string url    = e.uRL.ToString();
				string extension = e.uRL.ToString();
				extension  = extension.Substring(extension.Length-4,4);
				extension  = extension.ToLower();

				// That page name causes channel info to be read from a remote XML file and shown,
				// and navigation goes on as normal.
				if(url.IndexOf("videosFree_needbuy.htm") > -1) {
					ClassChannelEntity myChh = BeldeRio.XML.ClassReadXMLStreamingInfo.readXmlFileInfo("http://www.talridor.com/videos/info/full.xml");
					this.setChannelInfo(myChh);
				}


				// Adult pages are cancelled outright when the user setting blocks them; otherwise
				// the request is cancelled and replaced by the configured adult guide URL, and url
				// is switched to it for the checks below.
				if(url.IndexOf("Adult") > -1 || url.IndexOf("videosFull_adults.htm") > -1) {
					if((BeldeRio.XML.Contants.APP_USER_BLOCK_ADULT)) {
						e.cancel = true;
						MessageBox.Show("Adult Content Is Block");
						return;
					}
					url = BeldeRio.XML.Contants.APP_ONLINE_MEDIAGUIDE_ADULTFULL;
					e.cancel = true;
					axWebBrowser1.Navigate(url);
				}
				// scheme is the first four characters, e.g. "mms:" or "ppp:", and stays empty for
				// URLs of three characters or fewer.
				string scheme  = "";
				if(url.Length > 3)
					scheme = url.Substring(0,4);

				// Media targets (a videos.php id query past position 0, one of the listed
				// extensions, or an mms or ppp scheme) are never loaded in the browser: navigation
				// is cancelled and the URL goes to the media player.
				if(url.IndexOf("videos.php?id=",0) > 0   || extension == ".wmv" ||  
					extension == ".mp3" ||  extension == ".asf"     ||  extension == ".asx" ||  
					extension == ".mpg" ||  scheme == "mms:"  ||  scheme == "ppp:"){
					// The ppp: prefix is removed so the player gets the address that follows it.
					if(scheme == "ppp:")
						url = url.Replace("ppp:","");
					e.cancel = true;
					// Switches to the Player screen through its click handler before the URL is
					// set.
					labelTitleMenu_Player_Click(null,null);
					axWindowsMediaPlayer1.URL=url;
					// Mute is only forced on; when the setting is off, the player's current mute
					// state is left alone.
					if(BeldeRio.XML.Contants.APP_CONFY_MUTE)
						axWindowsMediaPlayer1.settings.mute = BeldeRio.XML.Contants.APP_CONFY_MUTE;
					// Old channel info is cleared before info derived from the URL is shown.
					removeChannelInfo();
					ClassChannelEntity myChh = BeldeRio.LocalMedia.ClassFilesTools.calculateInfoUrl(url);
					setChannelInfo(myChh);
				}
			}catch(Exception ex) {
				catchError(ex);
			}
		}
		#endregion

		#region axWindowsMediaPlayer1_PlayStateChange
		private void axWindowsMediaPlayer1_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
		{
			// Each state change refreshes the status label and controls from the player's current
			// state, not from the event's value.
			String myStatus = axWindowsMediaPlayer1.status;
			String nextStatus = myStatus;
			// The same 45-character cut as the browser status text.
			if(myStatus.Length > 45) {
				nextStatus = myStatus.Substring(0,42) + "...";
			} 
            labelStatus.Text = nextStatus;

			// Full-screen is only offered while playing; any other state clears its image,
			// disables it and turns the indicator orange.
			if(axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying) {
				labelControlFull.Enabled   = true;
				panelPlaying.BackColor = Color.ForestGreen;
			}else{
				labelControlFull.Image     = null;
				labelControlFull.Enabled   = false;
				panelPlaying.BackColor = Color.DarkOrange;
			}

			// Stop is disabled only once the media has ended, so paused or stopped states leave it
			// enabled.
			if(axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsMediaEnded){
				labelControlStop.Enabled   = false;
			}else{
				labelControlStop.Enabled   = true;
			}
		}
		#endregion

		//************************************************************** MouseDown on Treeview
		private void treeViewExplorer_DoubleClick(object sender, System.EventArgs e)
		{
			// Double-click plays only leaves tagged PLAY: or PLAYFAVORITE, through
			// labelControlPlay_Click, which plays whatever labelControlPlay.Tag holds at that
			// moment.
			if(treeViewExplorer.SelectedNode != null && treeViewExplorer.SelectedNode.Tag != null) {
				string tag = treeViewExplorer.SelectedNode.Tag.ToString();
				// Length > 4 guards the five-character prefix check; the favorite check needs more
				// than 12 characters, so a bare "PLAYFAVORITE" tag is not matched.
				if(tag.Length > 4 && tag.Substring(0,5) == "PLAY:") {
					labelControlPlay_Click(null,null);
				} else if(tag.Length > 12 && tag.Substring(0,12) == "PLAYFAVORITE") {
					labelControlPlay_Click(null,null);
				}
			}
		}
		
		private void treeViewExplorer_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e) {
			try {
				// Channel info is cleared on every selection, including ones that turn out to be
				// blocked or that only load child nodes.
				removeChannelInfo();
				if(e.Node.Text == "Adult") {
					if((BeldeRio.XML.Contants.APP_USER_BLOCK_ADULT)) {
						MessageBox.Show("Adult Content Is Block");
						return;
					}
				}
				// Leaf nodes with LOAD: tags fill themselves on first selection; once they have
				// children this branch no longer matches, so they load once.
				if(e.Node.Tag != null && e.Node.Nodes.Count == 0 ) {
					// The length checks guard Substring; e.g. "LOAD:GENRE:MOVIES" has 17
					// characters, so more than 16 is required.
					if(e.Node.Tag.ToString().Length > 16 && e.Node.Tag.ToString().Substring(0,17) == "LOAD:GENRE:MOVIES") {
						int genreId = BeldeRio.DBF.ClassWORKGenre.getGenreID("Movies",(int)GenreType.TvAndRadio);
						BeldeRio.Objects.ClassLoadTreeView.loadChannelsByGenre(e.Node,genreId);
						return;
					}
					if(e.Node.Tag.ToString().Length > 16 && e.Node.Tag.ToString().Substring(0,17) == "LOAD:GENRE:SPORTS") {
						int genreId = BeldeRio.DBF.ClassWORKGenre.getGenreID("Sport",(int)GenreType.TvAndRadio);
						BeldeRio.Objects.ClassLoadTreeView.loadChannelsByGenre(e.Node,genreId);
						return;
					}
					if(e.Node.Tag.ToString().Length > 9 && e.Node.Tag.ToString().Substring(0,10) == "LOAD:GAMES") {
						BeldeRio.Objects.ClassLoadTreeView.loadGames(e.Node);
						return;
					}
				}

				if(e.Node.Parent != null && e.Node.Parent.Tag != null && e.Node.Tag != null) {
				
					string tag = e.Node.Tag.ToString();
					if(tag.Length > 4 && tag.Substring(0,5) == "PLAY:") {
						// The text after "PLAY:" must be an integer channel id; e.g. "PLAY:42"
						// gives 42, and anything non-numeric throws into catchError.
						int channelId = Int32.Parse(tag.Substring(5,tag.Length-5));
						ClassChannelEntity myChh = BeldeRio.DBF.ClassWORKChannel.getChannel(channelId);
						// In the free edition, restricted genres stop here after a message.
						if(checkIfFreeEdition(myChh)) {
							// For channels from one particular host with no picture, a picture URL
							// is derived from the play URL.
							if(myChh.urlPlay.IndexOf("www.talridor.com") > -1 && myChh.urlPicture.Equals("")) 
								myChh.urlPicture = BeldeRio.LocalMedia.ClassFilesTools.calculateInfoPictureUrl(myChh.urlPlay);
							setChannelInfo(myChh);
							checkIfWeb(myChh);
						}
					}else if(tag.Length > 12 && tag.Substring(0,12) == "PLAYFAVORITE") {
						// Skips 13 characters, the 12 of "PLAYFAVORITE" plus one separator; e.g.
						// "PLAYFAVORITE:7" gives 7.
						int favoriteId = Int32.Parse(tag.Substring(13,tag.Length-13));
						ClassChannelEntity myChh = BeldeRio.DBF.ClassWORKFavorites.getChannel(favoriteId);
						if(checkIfFreeEdition(myChh)) {
							if(myChh.urlPlay.IndexOf("www.talridor.com") > -1 && myChh.urlPicture.Equals("")) 
							    myChh.urlPicture = BeldeRio.LocalMedia.ClassFilesTools.calculateInfoPictureUrl(myChh.urlPlay);
						    // The favorite flag is set before setChannelInfo runs.
						    isEditingFavorite = true;
							setChannelInfo(myChh);
							checkIfWeb(myChh);
						}
					}else if(e.Node.Nodes.Count == 0)  {
						// Category leaves are recognised by their parent's tag (or a parent titled
						// "Free Music"), and the leaf's own tag must be the numeric genre or
						// country id passed to the loader.
						string parentTag = e.Node.Parent.Tag.ToString();
						if(parentTag == "LOAD:" + BeldeRio.XML.Contants.TABLE_ONDEMAND_NAME || e.Node.Parent.Text == "Free Music") {
							int genreId = Int32.Parse(e.Node.Tag.ToString());
							BeldeRio.Objects.ClassLoadTreeView.loadOnDemandChannelsToGenre(e.Node,genreId);
						}
						if(parentTag == "LOAD:" + BeldeRio.XML.Contants.TABLE_TV_NAME) {
							int countryId = Int32.Parse(e.Node.Tag.ToString());
							BeldeRio.Objects.ClassLoadTreeView.loadChannelsFromCountry(e.Node,countryId);
						}
						if(parentTag == "LOAD:GENRE") {
							int genreId = Int32.Parse(e.Node.Tag.ToString());
							BeldeRio.Objects.ClassLoadTreeView.loadChannelsByGenre(e.Node,genreId);
						}
					}
				}
			}catch(Exception ex) {
				catchError(ex);
			}
		}


		private void checkIfWeb(ClassChannelEntity myChh) {
			try {
				//Web No Local
				if( myChh.FK_Type == (int)ChannelType.Game || myChh.FK_Type == (int)ChannelType.Web) {
					// The setting chooses between opening the URL in an external process and
					// showing it in the embedded browser on the MediaGuide screen.
					if(BeldeRio.XML.Contants.APP_SETTING_ONCLICKINWEBNEWWINDOWS) {
                        BeldeRio.XML.ClassProcessAndFilesTools.startProcessURL(myChh.urlPlay);
					}else{
						this.panelScreenMediaGuide.Visible = true;
						this.panelScreenPlayer.Visible = false;
						this.changeScreen(ScreenSelected.MediaGuide);
						axWebBrowser1.Navigate(myChh.urlPlay);
					}
				}
			}catch(Exception ex) {
				// The channel's name, URL and id are added to the error report.
				catchError(ex,myChh.Name + "," + myChh.urlPlay + "," + myChh.id.ToString());
			}
		}
		private bool checkIfFreeEdition(ClassChannelEntity myChh) {
			// Returns true unless the user is unregistered and the channel's genre is Movies,
			// Sport or Adult (looked up with type 2), in which case a message is shown and false
			// returned.
			bool isYes = true;

			if(BeldeRio.XML.Contants.APP_USER_REGISTRED == false) {
				//Sport and Movies
				int int_Movies = BeldeRio.DBF.ClassWORKGenre.getGenreID("Movies",2);
				int int_Sport  = BeldeRio.DBF.ClassWORKGenre.getGenreID("Sport",2);
				int int_Adult  = BeldeRio.DBF.ClassWORKGenre.getGenreID("Adult",2);

				if(myChh.FK_Genre == int_Movies ||  myChh.FK_Genre == int_Sport || myChh.FK_Genre == int_Adult) {
					isYes = false;
					MessageBox.Show(BeldeRio.XML.Contants.APP_MESSAGE_NOTAVALIABLE);
				}
			} 
			return isYes;

		}

		//******************************************************** Opciones
		private void menuItemExit_Click(object sender, System.EventArgs e) {
			this.labelTitleMenu_Close_Click(null,null);
		}

		private void menuItemUpdate_Click(object sender, System.EventArgs e)
		{
			try {
				FormUpdate myF = new FormUpdate();
				// Only an OK result from the update dialog reloads the data.
				if(myF.ShowDialog(this) == DialogResult.OK) {
					this.USER_reloadData();
				}
			}catch(Exception ex) {
				catchError(ex);
			}
		}

		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			labelTitleMenu_About_Click(null,null);
		}

		private void menuItemOptions_Click(object sender, System.EventArgs e)
		{
			try {
				BeldeRio.FormOptions myF = new FormOptions();
				myF.ShowDialog(this);
			}catch(Exception ex) {
				catchError(ex);
			}
		}


		private void menuItemOpenURL_Click(object sender, System.EventArgs e)
		{
			try {
				BeldeRio.FormOpenUrl myF = new FormOpenUrl();
				if(myF.ShowDialog(this) == DialogResult.OK) {
					string myStrFile = myF.user_name;
					// Only .asx addresses (last four characters, ignoring case) get channel info
					// computed; every accepted address then becomes the play target and is played.
					if(myStrFile.Length > 3 && myStrFile.ToLower().Substring(myStrFile.Length-4,4) == ".asx") {
					    ClassChannelEntity myChh = BeldeRio.LocalMedia.ClassFilesTools.calculateInfoUrl(myStrFile);
						this.setChannelInfo(myChh);
					}
                    this.labelControlPlay.Tag = myStrFile;
					labelControlPlay_Click(null,null);
				}
			}catch(Exception ex) {
				catchError(ex);
			}
		}

		private void menuItemOpenWeb_Click(object sender, System.EventArgs e)
		{
			try {
				FormOpenUrl myF = new FormOpenUrl();
				myF.user_title = "Type the internet Address you want to open.";
				if(myF.ShowDialog(this) == DialogResult.OK) {
					// The entered address is opened in the embedded browser on the MediaGuide
					// screen.
					this.changeScreen(ScreenSelected.MediaGuide);
					navigateToUrl(myF.user_name);
				}
			}catch(Exception ex) {
				catchError(ex);
			}
		}


		private void menuItemGoHome_Click(object sender, System.EventArgs e)
		{
			try {
				// Always reloads the home page, whereas changeScreen only loads it when the
				// browser is empty.
				this.changeScreen(ScreenSelected.MediaGuide);
				this.navigateToUrl(BeldeRio.XML.Contants.APP_ONLINE_MEDIAGUIDE);
			}catch(Exception ex) {
				catchError(ex);
			}
		}

		private void menuItemRefresh_Click(object sender, System.EventArgs e)
		{
			try {
				this.axWebBrowser1.Refresh2();
			}catch(Exception ex) {
				catchError(ex);
			}
		}

		private void menuItemRefreshList_Click(object sender, System.EventArgs e)
		{
			try {
				USER_reloadData();
			}catch(Exception ex) {
				catchError(ex);
			}
		}

		private void menuItemLocalmediaRefresh_Click(object sender, System.EventArgs e)
		{
			// Rebuilds the tree even when it already has nodes, which changeScreen would skip.
			this.loadLocalMedia();
		}



		#region ERROR Route
		private void catchError(Exception ex) {
			catchError(ex,"");
		}
		private void catchError(Exception ex,string moreInfo) {
			this.Cursor = Cursors.Default;
			string err = "";
			// The MoreInfo section only appears when extra text is given, so the one-argument
			// overload, which passes an empty string, leaves it out.
			if(moreInfo.Length > 0) {
				err  += "MoreInfo ------------------------------" + Environment.NewLine;
				err  += moreInfo + Environment.NewLine;
			}
			err  += "Message ------------------------------" + Environment.NewLine;
			err  += ex.Message   + Environment.NewLine;
			err  += "Source ------------------------------"  + Environment.NewLine;
			err  += ex.Source    + Environment.NewLine;
			err  += "StackTrace ------------------------------"  + Environment.NewLine;
			err  += ex.StackTrace;
			// The report dialog is modal, owned by this form, and disposed once it is closed.
			FormError myF = new FormError();
			myF.user_setMessage = err;
			myF.ShowDialog(this);
			myF.Dispose();
		}
		#endregion

		#region Control Play
		//Botones de Control 
		//************************************************************ Controls Player
		/// <summary>
		/// Shedule
		/// </summary>
		private void labelControlSchedule_Click(object sender, System.EventArgs e)
		{
			string url = "";
			try {
				// Without a tag nothing happens; otherwise the tag's URL is opened in an external
				// process.
				if(labelControlSchedule.Tag != null) {
					url = labelControlSchedule.Tag.ToString();
                    BeldeRio.XML.ClassProcessAndFilesTools.startProcessURL(url);
				}
			}catch(Exception ex) {
				catchError(ex,"labelControlSchedule_Click:" + url);
			}
		}

		/// <summary>
		/// Play
		/// </summary>
		public void labelControlPlay_Click(object sender, System.EventArgs e){
			// On the local media screen with a playlist, the first item's tag becomes the play
			// target and local play starts from index 0 before switching to the Player screen;
			// otherwise the current target is played.
			if(myActualScreen == ScreenSelected.LocalMedia && listViewPlayList.Items.Count > 0) {
				//reproducir la lista
				this.labelControlPlay.Tag = listViewPlayList.Items[0].Tag.ToString(); 
				playingLocalMedia = true;
				actSound = 0;
				writeMP3Info(this.labelControlPlay.Tag.ToString());
				changeScreen(ScreenSelected.Player);
			}
			this.playSound();
		}

		/// <summary>
		/// Play
		/// </summary>
		public void playSound() {
			string myTag = "";
			try {
				// An empty or missing target does nothing.
				if(labelControlPlay.Tag == null || labelControlPlay.Tag.ToString() == "") return;
				myTag = labelControlPlay.Tag.ToString();
			
				string description = this.labelStatusDescription.Text;
				// When the description starts with "IN SITE", the target is opened externally
				// instead of being played.
				if(description.Length >6 && description.Substring(0,7).Equals("IN SITE")) {
                    BeldeRio.XML.ClassProcessAndFilesTools.startProcessURL(myTag);
					return;
				}
				// Targets ending in "rm" or "ram" are handed to an external player process, and a
				// failure to start it shows an install hint instead of the error dialog.
				if(myTag.Substring(myTag.Length-2,2) == "rm" || myTag.Substring(myTag.Length-3,3) == "ram") {
					try {
                        BeldeRio.XML.ClassProcessAndFilesTools.startProcessRealPlayer(myTag);
					} catch {
						MessageBox.Show("Make sure you have RealPlayer instaled in your system");
					}
					return;
				}

					

				if(labelControlPlay.Tag != null) {
					// The current item is stopped and the Player panel shown; Play stays disabled
					// until Stop enables it again.
					axWindowsMediaPlayer1.Ctlcontrols.stop();
					panelScreenPlayer.Visible = true;
					panelScreenMediaGuide.Visible = false;

					labelControlPlay.Enabled   = false;
					labelControlStop.Enabled   = true;
					
					//Direccion del Archivo
					axWindowsMediaPlayer1.URL=this.createASX(myTag);
					if(BeldeRio.XML.Contants.APP_CONFY_MUTE) 
						axWindowsMediaPlayer1.settings.mute = BeldeRio.XML.Contants.APP_CONFY_MUTE;
				}
			}catch(Exception ex) {
				catchError(ex,"playSound()" + myTag);
			}
		}

		private string createASX(string url)
		{
			try{
				// Writes a playlist file for url and returns its fixed path; on any exception the
				// original url is returned so the player can try it directly.
				BeldeRio.Objects.CreateASXFile.user_CreateASXFile(url);
				return BeldeRio.XML.Contants.APP_FILE_ASX;
			}catch{
				return url;
			}
		}

		//************************************ Add to Favorites
		private void labelControlFavorites_Click(object sender, System.EventArgs e) {
			try {
				// Needs a channel id in labelStatusName.Tag; empty fields of the stored channel
				// are filled from the current status labels and play target before saving.
				if(labelStatusName.Tag == null) return;
				int channelId = Int32.Parse( labelStatusName.Tag.ToString() );
				ClassChannelEntity myChh = BeldeRio.DBF.ClassWORKChannel.getChannel(channelId);
                if(myChh.Name.Equals("")) {
                    myChh.Name = labelStatusName.Text;
                }
				if(myChh.urlPlay.Equals("")) {
                    myChh.urlPlay = labelControlPlay.Tag.ToString();
				}
				if(myChh.resume.Equals("")) {
					myChh.resume   = labelStatusDescription.Text;
				}
				// Saves the favorite, then rebuilds the favorites branch so the new entry shows.
				BeldeRio.DBF.ClassWORKFavorites.saveToDBF(myChh,true);
				//reload Favorites
				BeldeRio.Objects.ClassLoadTreeView.reloadFavorites();
			}catch(Exception ex) {
				catchError(ex);
			}
		}

		/// <summary>
		/// Stop
		/// </summary>
		public void labelControlStop_Click(object sender, System.EventArgs e) {
			try {
				// Clears the local playlist flag set by labelControlPlay_Click and swaps Play and
				// Stop back.
				playingLocalMedia = false;
				labelControlPlay.Enabled = true;
				labelControlStop.Enabled = false;
				axWindowsMediaPlayer1.Ctlcontrols.stop();
			}catch(Exception ex) {
				catchError(ex);
			}
		}

		/// <summary>
		/// Full
		/// </summary>
		private void labelControlFull_Click(object sender, System.EventArgs e)
		{
			try {
			        // In full screen this leaves it. Otherwise it enters full screen only while
			        // playing.
			        if(axWindowsMediaPlayer1.fullScreen) {
					axWindowsMediaPlayer1.fullScreen = false;
				} else {
					if(axWindowsMediaPlayer1.playState == WMPLib.WMPPlayState.wmppsPlaying) 
						axWindowsMediaPlayer1.fullScreen = true;
				}
			}catch(Exception ex) {
				catchError(ex);
			}
		}

		#endregion

		public void labelVolumenPosition_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try {
				// The click's X offset in the bar becomes the volume, capped at 100, and the
				// indicator width is set to the same value; e.g. a click at X 130 gives volume 100
				// and width 100.
				int user_Vol = e.X;
				if(user_Vol > 100) user_Vol = 100;
				axWindowsMediaPlayer1.settings.volume = user_Vol;
				this.labelVolumenPosition.Width = user_Vol;
			}catch(Exception ex) {
				catchError(ex);
			}
		}
		public void labelVolume_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try {
				// Same mapping as labelVolumenPosition_MouseUp, for clicks on the volume label
				// itself.
				int user_Vol = e.X;
				if(user_Vol > 100) user_Vol = 100;
				axWindowsMediaPlayer1.settings.volume = user_Vol;
				this.labelVolumenPosition.Width = user_Vol;
			}catch(Exception ex) {
				catchError(ex);
			}
		}
		
		private void labelStatusWeb_Click(object sender, System.EventArgs e)
		{
			try {
				string link = "";
				if(labelStatusWeb.Tag != null) {
					link = labelStatusWeb.Tag.ToString();
					// A stored value of 1 opens the link externally, and any other number,
					// including the default 0, uses the embedded browser; a non-numeric value
					// throws into catchError.
					int openWebInNewWindows = Int32.Parse(BeldeRio.DBF.ClassWORKSetting.getSetting(BeldeRio.DBF.setting_keys.OpenWebInNewWindows.ToString(),"0"));
					if(openWebInNewWindows == 1)
                        BeldeRio.XML.ClassProcessAndFilesTools.startProcessURL(link);
					else
						navigateToUrl(link);
				}
			}catch(Exception ex) {
				catchError(ex);
			}
		}

		private void labelControlMute_MouseEnter(object sender, System.EventArgs e)
		{
			// The hover image depends on the player's current mute state.
			if(axWindowsMediaPlayer1.settings.mute)
				labelControlMute.Image = this.labelMuteOverOff.Image;
			else
				labelControlMute.Image = this.labelMuteOver.Image;
		}

		private void labelControlMute_MouseLeave(object sender, System.EventArgs e)
		{
			// Leaving restores the image for the current mute state.
			if(axWindowsMediaPlayer1.settings.mute == false)
				labelControlMute.Image = this.labelMuteNormal.Image;
			else
				labelControlMute.Image = this.labelMuteSelected.Image;
		}

		private void labelControlMute_Click(object sender, System.EventArgs e)
		{
			// Toggles the app-wide mute flag, saves it as "1" or "0", and applies it to the
			// player; this is the only place in this code that also unmutes the player.
			BeldeRio.XML.Contants.APP_CONFY_MUTE = ! BeldeRio.XML.Contants.APP_CONFY_MUTE;
			if(BeldeRio.XML.Contants.APP_CONFY_MUTE) {
				labelControlMute.Image = this.labelMuteSelected.Image;
				BeldeRio.DBF.ClassWORKSetting.saveSetting(BeldeRio.DBF.setting_keys.mute.ToString(),"1");
			}else {
				labelControlMute.Image = this.labelMuteNormal.Image;
				BeldeRio.DBF.ClassWORKSetting.saveSetting(BeldeRio.DBF.setting_keys.mute.ToString(),"0");
			}
			axWindowsMediaPlayer1.settings.mute = BeldeRio.XML.Contants.APP_CONFY_MUTE;
		}

		private void labelControlFavorites_MouseEnter(object sender, System.EventArgs e)
		{
			labelControlFavorites.Image = this.labelFavoritesOver.Image;
		}

		private void labelControlFavorites_MouseLeave(object sender, System.EventArgs e)
		{
			labelControlFavorites.Image = this.labelFavoritesNormal.Image;
		}

		private void labelControlFull_MouseEnter(object sender, System.EventArgs e)
		{
			labelControlFull.Image = this.labelFullOver.Image;
		}

		private void labelControlFull_MouseLeave(object sender, System.EventArgs e)
		{
			labelControlFull.Image = this.labelfullnormal.Image;
		}

		private void labelControlStop_MouseEnter(object sender, System.EventArgs e)
		{
			labelControlStop.Image = this.labelStopOver.Image;
		}

		private void labelControlStop_MouseLeave(object sender, System.EventArgs e)
		{
			labelControlStop.Image = null;
		}

		private void labelControlRepeat_MouseEnter(object sender, System.EventArgs e)
		{
			// The repeat images follow APP_CONFY_REPEAT, which these handlers only read.
			if(BeldeRio.XML.Contants.APP_CONFY_REPEAT)
				labelControlRepeat.Image = this.labelRepeatSelectedOver.Image;
			else
				labelControlRepeat.Image = this.labelRepeatOver.Image;
		}

		private void labelControlRepeat_MouseLeave(object sender, System.EventArgs e)
		{
			if(BeldeRio.XML.Contants.APP_CONFY_REPEAT)
				labelControlRepeat.Image = this.labelRepeatSelected.Image;
			else
				labelControlRepeat.Image = null;
		}
    }
}
