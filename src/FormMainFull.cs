/*
 * Declares the main window's controls and state fields and runs its startup. The constructor docks
 * the screen panels to fill their containers and hides the search panel. On Load the window is
 * maximized, and the start screen is chosen from a setting by calling a title-menu click handler
 * directly. USER_reloadData then rebuilds the channel tree, the repeat and mute button images and
 * the volume bar are set, and a logo is placed in the picture box. Several labels and panels only
 * hold images that other controls copy from them. Errors during startup and reload are passed to
 * catchError.
 */
namespace BeldeRio
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Summary description for FormMainFull.
    /// </summary>
    public partial class FormMainFull : System.Windows.Forms.Form
    {
        
        private bool isEditingFavorite = false;
        
        private System.Windows.Forms.Panel panel4;
        
        private System.Windows.Forms.Panel panel7;
        
        private System.Windows.Forms.Panel panel8;
        
        private System.Windows.Forms.Label labelTitleMenu_Close;
        
        private System.Windows.Forms.Label labelTitleMenu_Minimize;
        
        private System.Windows.Forms.Label labelTitleMenu_Maximize;
        
        private System.Windows.Forms.Label labelTitleMenu_pictureRestore;
        
        private System.Windows.Forms.Label labelTitleMenu_pictureMaximize;
        
        private System.Windows.Forms.Label labelTitleMenu_pictureBotonON;
        
        private System.Windows.Forms.Label labelTitleMenu_pictureBotonOFF;
        
        private System.Windows.Forms.Label labelTitleMenu_Player;
        
        private System.Windows.Forms.Label labelTitleMenu_Media;
        
        private System.Windows.Forms.Label labelTitleMenu_local;
        
        private System.Windows.Forms.Panel panelWorkingArea;
        
        private System.Windows.Forms.Panel panelTop;
        
        private System.Windows.Forms.Panel panelResizing;
        
        private System.Windows.Forms.Panel panelEsquinaAbajoIzquierda;
        
        private bool isMaximize = false;
        
        private int formState = 1;
        
        private int formStateTop = -1;
        
        private int formStateLeft = -1;
        
        private bool dragging = false;
        
        private int startx = 0;
        
        private int starty = 0;
        
        private bool resizing = false;
        
        private System.Windows.Forms.Label labelTitleMenu_pictureBotonNone;
        
        private System.Windows.Forms.Splitter splitter1;
        
        private System.Windows.Forms.Panel panel9;
        
        private System.Windows.Forms.Panel panelScreenLeft_Player;
        
        private System.Windows.Forms.Panel panel11;
        
        private System.Windows.Forms.TreeView treeViewExplorer;
        
        private System.Windows.Forms.ImageList imageListTreeView;
        
        private System.Windows.Forms.Panel panelScreenLeftMenu_Player;
        
        private System.Windows.Forms.Panel panelScreenPlayer;
        
        private System.Windows.Forms.Panel panelScreenMediaGuide;
        
        private System.Windows.Forms.Panel panelScreenLocalMedia;
        
        private AxSHDocVw.AxWebBrowser axWebBrowser1;
        
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer1;
        
        private System.Windows.Forms.Panel panel6;
        
        private System.Windows.Forms.Label labelStatus;
        
        private System.Windows.Forms.ContextMenu contextMenuGeneral;
        
        private System.Windows.Forms.MenuItem menuItem1;
        
        private System.Windows.Forms.MenuItem menuItem2;
        
        private System.Windows.Forms.MenuItem menuItem3;
        
        private System.Windows.Forms.MenuItem menuItem4;
        
        private System.Windows.Forms.MenuItem menuItem8;
        
        private System.Windows.Forms.Label labelMenu;
        
        private System.Windows.Forms.Label labelTitleMenu_Showmenu;
        
        private System.Windows.Forms.MenuItem menuItemExit;
        
        private System.Windows.Forms.MenuItem menuItemOpenURL;
        
        private System.Windows.Forms.MenuItem menuItemOptions;
        
        private System.Windows.Forms.MenuItem menuItemAbout;
        
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can read or change the play,
        /// stop, status-name and repeat labels directly; making them private would cut off that
        /// access.
        /// </summary>
        public System.Windows.Forms.Label labelControlPlay;
        
        public System.Windows.Forms.Label labelControlStop;
        
        private System.Windows.Forms.Label labelControlFull;
        
        private System.Windows.Forms.Label labelControlFavorites;
        
        public System.Windows.Forms.Label labelStatusName;
        
        private System.Windows.Forms.Label labelStatusDescription;
        
        private System.Windows.Forms.Label labelControlSchedule;
        
        private System.Windows.Forms.Label labelStatusWeb;
        
        private System.Windows.Forms.Label labelPlayerNew;
        
        private System.Windows.Forms.Label labelPlayerEdit;
        
        private System.Windows.Forms.Label labelPlayerDelete;
        
        private ScreenSelected myActualScreen;
        
        private System.Windows.Forms.Label labelTitleMenu_About;
        
        private System.Windows.Forms.Label labelTitleMenu_miniPlayer;
        
        private System.Windows.Forms.Label labelMuteOver;
        
        private System.Windows.Forms.Label labelControlMute;
        
        private System.Windows.Forms.Label labelMuteNormal;
        
        private System.Windows.Forms.Label labelMuteSelected;
        
        /// <summary>
        /// Holds the picture the mute button shows while mute is on. Load copies this label's Image
        /// into labelControlMute rather than loading a bitmap, so this label must keep that image.
        /// </summary>
        private System.Windows.Forms.Label labelMuteOverOff;
        
        private System.Windows.Forms.Label labelFavoritesOver;
        
        private System.Windows.Forms.Label labelFavoritesNormal;
        
        private System.Windows.Forms.Label labelfullnormal;
        
        private System.Windows.Forms.Label labelFullOver;
        
        private System.Windows.Forms.Label labelStopOver;
        
        private System.Windows.Forms.Label labelRepeatOver;
        
        public System.Windows.Forms.Label labelControlRepeat;
        
        private System.Windows.Forms.Label labelRepeatSelectedOver;
        
        /// <summary>
        /// Holds the picture for the repeat-on state. Load copies labelRepeatSelected.Image into
        /// labelControlRepeat when the repeat setting is on.
        /// </summary>
        private System.Windows.Forms.Label labelRepeatSelected;
        
        private System.Windows.Forms.Panel panelScreenLeftLocalMedia;
        
        private System.Windows.Forms.Panel panel14;
        
        private System.Windows.Forms.Label labelLocalMediaDelete;
        
        private System.Windows.Forms.Label labelLocalMediaNew;
        
        private System.Windows.Forms.ImageList imageListLocalmedia;
        
        private System.Windows.Forms.Panel panel15;
        
        private System.Windows.Forms.Panel panelMenuListView;
        
        private System.Windows.Forms.Label labelListFilesMenu_Properties;
        
        private System.Windows.Forms.Label labelListFilesMenu_SendAll;
        
        private System.Windows.Forms.Label labelListFilesMenu_SendUno;
        
        private System.Windows.Forms.Label label4;
        
        private System.Windows.Forms.Label labelListViewFilesInfo;

        private System.Windows.Forms.Panel panel13;
        
        private System.Windows.Forms.Label labelBotonPlayerListSaveToPlayList;
        
        private System.Windows.Forms.Label labelBotonPlayerListDeleteUno;
        
        private System.Windows.Forms.Label labelBotonPlayerListBajar;
        
        private System.Windows.Forms.Label labelBotonPlayerListSubir;
        
        private System.Windows.Forms.Label labelBotonPlayerListClear;
        
        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.Label labelInfoFile;
        
        private System.Windows.Forms.ListView listViewPlayList;
        
        private System.Windows.Forms.ColumnHeader columnHeader2;
        
        private System.Windows.Forms.ColumnHeader columnHeader4;
        
        private System.Windows.Forms.ColumnHeader columnHeader9;
        
        private System.Windows.Forms.ListView listViewFiles;
        
        private System.Windows.Forms.ColumnHeader columnHeader1;
        
        private System.Windows.Forms.ColumnHeader columnHeader6;
        
        private System.Windows.Forms.ColumnHeader columnHeader3;
        
        /// <summary>
        /// Its BackgroundImage is the logo that loadLogo puts into pictureBoxFolderPicture when
        /// APP_APP_isSateliteTV is off.
        /// </summary>
        private System.Windows.Forms.Panel panelFolderPicture;
        
        private System.Windows.Forms.PictureBox pictureBoxFolderPicture;
        
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer2;
        
        private System.Windows.Forms.Timer timerPlayer;
        
        private System.Windows.Forms.Label labelInfoDuration;
        
        private System.Windows.Forms.Panel panelPlaying;
        
        private System.Windows.Forms.Panel panel10;
        
        private System.Windows.Forms.Panel panel16;
        
        private System.Windows.Forms.Panel panel17;
        
        private System.Windows.Forms.Panel panelBarraDesplazamiento;
        
        private System.Windows.Forms.Panel panelDesplazamiento;
        
        private System.Windows.Forms.TreeView treeViewLocalMedia;
        
        private System.Windows.Forms.Panel panel1;
        
        private System.Windows.Forms.Panel panel5;
        
        private System.Windows.Forms.Panel panel12;
        
        private System.Windows.Forms.Panel panel18;
        
        private System.Windows.Forms.Panel panel2;
        
        private System.Windows.Forms.Panel panel3;
        
        private System.Windows.Forms.MenuItem menuItemUpdate;
        
        private System.Windows.Forms.MenuItem menuItemOpenWeb;
        
        private System.Windows.Forms.MenuItem menuItemGoHome;
        
        private System.Windows.Forms.MenuItem menuItemRefresh;
        
        private System.Windows.Forms.MenuItem menuItem5;
        
        private System.Windows.Forms.MenuItem menuItemRefreshList;
        
        /// <summary>
        /// This label's width is the volume bar. Load sets the width in pixels equal to the player
        /// volume.
        /// </summary>
        private System.Windows.Forms.Label labelVolumenPosition;
        
        private System.Windows.Forms.Label labelVolume;
        
        private System.Windows.Forms.Panel panelTvPicture;
        
        private System.Windows.Forms.Panel panelRadioPicture;
        
        private System.Windows.Forms.Panel panelOndemandPicture;
        
        private System.Windows.Forms.Panel panelWebPicture;
        
        private System.Windows.Forms.Panel panelLocalmediaPicture;
        
        private System.Windows.Forms.Panel panelScreenLeftSearch;
        
        private System.Windows.Forms.ListView listViewSearcResult;
        
        private System.Windows.Forms.Panel panel19;
        
        private System.Windows.Forms.CheckBox checkBoxSchedule;
        
        private System.Windows.Forms.Label label1;
        
        private System.Windows.Forms.Label labelRefresh;
        
        private System.Windows.Forms.TextBox textBoxFiltrerName;
        
        private System.Windows.Forms.ColumnHeader columnHeader5;
        
        private System.Windows.Forms.ColumnHeader columnHeader7;
        
        private System.Windows.Forms.Label labelPlayerSearch;
        
        private System.Windows.Forms.Label labelSearchClose;
        
        private System.Windows.Forms.MenuItem menuItemLocalmediaRefresh;
        
        /// <summary>
        /// Its BackgroundImage is the logo used instead of panelFolderPicture's when
        /// APP_APP_isSateliteTV is on.
        /// </summary>
        private System.Windows.Forms.Panel panelMyOnlineTV;

        private System.Windows.Forms.Control m_control;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Runs the startup steps in a fixed order inside one try block. An exception in any step
        /// skips every step after it and goes to catchError instead of escaping the Load event.
        /// </summary>
        private void FormMainFull_Load(object sender, System.EventArgs e)
        {
            try
            {
                // maximize window
                this.maximize();

                // selecciono el pane a mostrar en la pantalla principal
                if (XML.Contants.APP_SETTING_ONSTARTGOMEDIA)
                {
                    // The click handlers are called directly with a null sender and null event
                    // arguments, so they must not read either parameter. The screen is chosen
                    // before USER_reloadData, so it is already showing while the tree loads.
                    labelTitleMenu_Media_Click(null, null);
                }
                else
                {
                    labelTitleMenu_Player_Click(null, null);
                }

                //cargo los datos
                this.USER_reloadData();

                // seteo los tooltips
                this.setToolsTips();

                // si la opcion "repeat" esta activada cambio el dibujo del boton
                if (XML.Contants.APP_CONFY_REPEAT)
                {
                    // Only the button picture changes here; when the setting is off, the button
                    // keeps the image it already has.
                    labelControlRepeat.Image = labelRepeatSelected.Image;
                }

                // si la opcion de "mute" esta activada cambio el dibujo del boton
                if (XML.Contants.APP_CONFY_MUTE)
                {
                    // Only the mute button picture is set in this step; no player property is
                    // changed here.
                    labelControlMute.Image = labelMuteOverOff.Image;
                }

                // muestro el volumen del programa en la barra

                // The Windows Media Player volume runs from 0 to 100 and is used one-to-one as
                // pixels. For example, a volume of 65 gives a bar 65 pixels wide, and a volume of
                // 0 gives an invisible bar.
                labelVolumenPosition.Width = axWindowsMediaPlayer1.settings.volume;


                // cargo el slogan en el player principal
                this.loadLogo();
            }
            catch (Exception ex)
            {
                catchError(ex);
            }
        }

        /// <summary>
        /// Chooses the picture-box logo from one of two panels' background images. The picture box
        /// gets the same Image object by reference, so changing a logo means changing that panel's
        /// BackgroundImage.
        /// </summary>
        private void loadLogo()
        {
            if (XML.Contants.APP_APP_isSateliteTV)
            {
                pictureBoxFolderPicture.Image = panelMyOnlineTV.BackgroundImage;
            }
            else
            {
                pictureBoxFolderPicture.Image = panelFolderPicture.BackgroundImage;
            }
        }

        /// <summary>
        /// Public and repeatable. Each call replaces the whole explorer tree with the single root
        /// node returned by Objects.ClassLoadTreeView.LoadInitialData, then expands that root.
        /// </summary>
        public void USER_reloadData()
        {
            try
            {
                // The wait cursor covers the load. The reset to Default is inside the try, so it
                // runs only when every step before it succeeds.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Clearing first stops repeated reloads from adding a second root beside the old
                // one. It also makes the new root index 0 for the Expand call below.
                treeViewExplorer.Nodes.Clear();
                this.treeViewExplorer.Nodes.Add(Objects.ClassLoadTreeView.LoadInitialData());
                // Expand opens only the root's first level; deeper nodes stay collapsed.
                treeViewExplorer.Nodes[0].Expand();

                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown by LoadInitialData, goes to catchError. If the
                // failure comes after Clear, the tree is left empty.
                catchError(ex);
            }
        }

        /// <summary>
        /// Created empty when the form is built, so this field is never null.
        /// </summary>
        private System.Data.DataTable filesTable = new System.Data.DataTable();

        private int actSound = 0;

        private bool playingLocalMedia = false;

        public FormMainFull()
        {
            // Designer controls exist only after InitializeComponent, so all the docking below
            // must come after it.
            InitializeComponent();
            // base screen
            panelScreenPlayer.Dock = DockStyle.Fill;
            // Each screen panel is docked to fill its parent. Which one is seen depends on
            // visibility and z-order, not on size.
            panelScreenMediaGuide.Dock = DockStyle.Fill;
            panelScreenLocalMedia.Dock = DockStyle.Fill;
            panelScreenLeftLocalMedia.Dock = DockStyle.Fill;
            panelScreenLeft_Player.Dock = DockStyle.Fill;

            // The search panel is docked to fill like the others but is hidden here. The other
            // panels keep whatever visibility they already have.
            panelScreenLeftSearch.Dock = DockStyle.Fill;
            panelScreenLeftSearch.Visible = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose() is called explicitly, so managed components may be
            // released; when called from a finalizer, only the base call runs.
            if (disposing)
            {
                // components holds the form's non-control components and is null when none were
                // registered. The controls themselves are released by base.Dispose through the
                // Controls collection.
                if( components != null )
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
		
        /// <summary>
        /// Starts as a new ListViewItem that belongs to no list, so code comparing a hovered item
        /// against it never meets null.
        /// </summary>
        private System.Windows.Forms.ListViewItem hoverItem = new System.Windows.Forms.ListViewItem();
    }
}
