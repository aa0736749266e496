/*
 * A borderless window that shows a tree of categories on the left and, in the main browser, the
 * page linked to the selected category. The top strip drags the window around. Selecting a node
 * does several things in order: it runs the adult PIN check, navigates with the device key
 * appended, loads the node's children lazily and then sets which of Edit and Delete are enabled.
 * New, Edit, Delete and drag-and-drop first change the store through ClassWORKGenre and then
 * mirror that change on the tree nodes. Handler exceptions are sent to catchError, which shows
 * them in a FormError dialog.
 */
namespace BeldeRio
{
	using System;
	using System.Drawing;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.IO;
	using System.Net;
	using System.Management;
	using AxSHDocVw;
    using System.Linq;

	using BeldeRio.XML;
	using BeldeRio.DBF;
	using BeldeRio.Objects;
	using BeldeRio.forms;

	public class FormHome : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labelPlayerEdit;
		private System.Windows.Forms.Label labelPlayerDelete;
		private System.Windows.Forms.Label labelPlayerNew;
		private System.Windows.Forms.Panel panelLeft;
		private System.Windows.Forms.Panel panelScreenLeft_Player;
		private System.Windows.Forms.TreeView treeViewExplorer;
		private System.Windows.Forms.Panel panelFill;
		private System.Windows.Forms.Label labelExit;
		private System.Windows.Forms.ImageList imageListTreeView;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label labelTitleMenu_Close;
		private System.Windows.Forms.Label labelTitleMenu_Showmenu;
		private System.Windows.Forms.Label labelTitleMenu_miniPlayer;
		private System.Windows.Forms.Label labelTitleMenu_About;
		private System.Windows.Forms.ContextMenu contextMenuGeneral;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItemOptions;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItemExit;
		private System.Windows.Forms.Label labelWAIT;
		private AxSHDocVw.AxWebBrowser axWebBrowser1;
		private System.Windows.Forms.Panel panel2;
		private AxSHDocVw.AxWebBrowser axWebBrowser2;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The control that the move and resize handlers reposition or resize; the mouse-down
		/// handlers always set it to the form itself.
		/// </summary>
		private Control m_control;
		/// <summary>
		/// Its column set is built once in FormHome_Load, and adding the same column names a second
		/// time would throw DuplicateNameException.
		/// </summary>
		private DataTable tableItems = new DataTable();
		
		/// <summary>
		/// Shared by the move handlers: startx and starty hold the grab point in the sender's
		/// client coordinates, and they stay fixed for the whole drag.
		/// </summary>
		private bool dragging = false;
		private int startx = 0;
		private int starty = 0;
		
		private bool resizing = false;
		/// <summary>
		/// Set when a tree item drag starts, and DragOver and DragDrop read a TreeNode payload only
		/// while it is true.
		/// </summary>
		private bool fromTreeView = false;
		
		public FormHome()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BeldeRio.FormHome));
			this.panel11 = new System.Windows.Forms.Panel();
			this.labelWAIT = new System.Windows.Forms.Label();
			this.labelTitleMenu_Close = new System.Windows.Forms.Label();
			this.labelTitleMenu_Showmenu = new System.Windows.Forms.Label();
			this.labelTitleMenu_miniPlayer = new System.Windows.Forms.Label();
			this.labelTitleMenu_About = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.labelExit = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelPlayerEdit = new System.Windows.Forms.Label();
			this.labelPlayerDelete = new System.Windows.Forms.Label();
			this.labelPlayerNew = new System.Windows.Forms.Label();
			this.panelLeft = new System.Windows.Forms.Panel();
			this.panelScreenLeft_Player = new System.Windows.Forms.Panel();
			this.treeViewExplorer = new System.Windows.Forms.TreeView();
			this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
			this.panelFill = new System.Windows.Forms.Panel();
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.contextMenuGeneral = new System.Windows.Forms.ContextMenu();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItemOptions = new System.Windows.Forms.MenuItem();
			this.menuItemAbout = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItemExit = new System.Windows.Forms.MenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.axWebBrowser2 = new AxSHDocVw.AxWebBrowser();
			this.panel11.SuspendLayout();
			this.panelLeft.SuspendLayout();
			this.panelScreenLeft_Player.SuspendLayout();
			this.panelFill.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).BeginInit();
			this.SuspendLayout();
			// 
			// panel11
			// 
			this.panel11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(62)), ((System.Byte)(70)), ((System.Byte)(85)));
			this.panel11.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel11.BackgroundImage")));
			this.panel11.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.labelWAIT,
																				  this.labelTitleMenu_Close,
																				  this.labelTitleMenu_Showmenu,
																				  this.labelTitleMenu_miniPlayer,
																				  this.labelTitleMenu_About,
																				  this.pictureBox1,
																				  this.labelExit,
																				  this.panel5,
																				  this.panel1,
																				  this.labelPlayerEdit,
																				  this.labelPlayerDelete,
																				  this.labelPlayerNew});
			this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel11.Location = new System.Drawing.Point(0, 0);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(1200, 40);
			this.panel11.TabIndex = 10;
			this.panel11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.move_MouseUp);
			this.panel11.MouseMove += new System.Windows.Forms.MouseEventHandler(this.move_MouseMove);
			this.panel11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_MouseDown);
			// 
			// labelWAIT
			// 
			this.labelWAIT.BackColor = System.Drawing.Color.SeaGreen;
			this.labelWAIT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labelWAIT.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelWAIT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelWAIT.ForeColor = System.Drawing.Color.White;
			this.labelWAIT.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelWAIT.Location = new System.Drawing.Point(616, 8);
			this.labelWAIT.Name = "labelWAIT";
			this.labelWAIT.Size = new System.Drawing.Size(144, 16);
			this.labelWAIT.TabIndex = 29;
			this.labelWAIT.Tag = "9";
			this.labelWAIT.Text = "Wait.... Loading data";
			this.labelWAIT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelWAIT.Visible = false;
			// 
			// labelTitleMenu_Close
			// 
			this.labelTitleMenu_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_Close.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_Close.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_Close.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_Close.Image")));
			this.labelTitleMenu_Close.Location = new System.Drawing.Point(1176, 0);
			this.labelTitleMenu_Close.Name = "labelTitleMenu_Close";
			this.labelTitleMenu_Close.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_Close.TabIndex = 17;
			this.labelTitleMenu_Close.Click += new System.EventHandler(this.labelTitleMenu_Close_Click);
			// 
			// labelTitleMenu_Showmenu
			// 
			this.labelTitleMenu_Showmenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_Showmenu.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_Showmenu.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_Showmenu.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_Showmenu.Image")));
			this.labelTitleMenu_Showmenu.Location = new System.Drawing.Point(1176, 16);
			this.labelTitleMenu_Showmenu.Name = "labelTitleMenu_Showmenu";
			this.labelTitleMenu_Showmenu.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_Showmenu.TabIndex = 22;
			this.labelTitleMenu_Showmenu.Click += new System.EventHandler(this.labelTitleMenu_Showmenu_Click);
			// 
			// labelTitleMenu_miniPlayer
			// 
			this.labelTitleMenu_miniPlayer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_miniPlayer.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_miniPlayer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_miniPlayer.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_miniPlayer.Image")));
			this.labelTitleMenu_miniPlayer.Location = new System.Drawing.Point(1160, 0);
			this.labelTitleMenu_miniPlayer.Name = "labelTitleMenu_miniPlayer";
			this.labelTitleMenu_miniPlayer.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_miniPlayer.TabIndex = 21;
			this.labelTitleMenu_miniPlayer.Tag = "0";
			this.labelTitleMenu_miniPlayer.Click += new System.EventHandler(this.labelTitleMenu_miniPlayer_Click);
			// 
			// labelTitleMenu_About
			// 
			this.labelTitleMenu_About.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.labelTitleMenu_About.BackColor = System.Drawing.Color.Transparent;
			this.labelTitleMenu_About.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelTitleMenu_About.Image = ((System.Drawing.Image)(resources.GetObject("labelTitleMenu_About.Image")));
			this.labelTitleMenu_About.Location = new System.Drawing.Point(1160, 16);
			this.labelTitleMenu_About.Name = "labelTitleMenu_About";
			this.labelTitleMenu_About.Size = new System.Drawing.Size(15, 15);
			this.labelTitleMenu_About.TabIndex = 20;
			this.labelTitleMenu_About.Click += new System.EventHandler(this.labelTitleMenu_About_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(200, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(176, 40);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 16;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.move_MouseUp);
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.move_MouseMove);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_MouseDown);
			// 
			// labelExit
			// 
			this.labelExit.BackColor = System.Drawing.Color.Transparent;
			this.labelExit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelExit.ForeColor = System.Drawing.Color.White;
			this.labelExit.Image = ((System.Drawing.Image)(resources.GetObject("labelExit.Image")));
			this.labelExit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.labelExit.Location = new System.Drawing.Point(152, 0);
			this.labelExit.Name = "labelExit";
			this.labelExit.Size = new System.Drawing.Size(40, 40);
			this.labelExit.TabIndex = 15;
			this.labelExit.Text = "Exit";
			this.labelExit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelExit.Click += new System.EventHandler(this.labelExit_Click);
			// 
			// panel5
			// 
			this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
			this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel5.Location = new System.Drawing.Point(1195, 0);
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
			this.labelPlayerEdit.Size = new System.Drawing.Size(40, 40);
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
			this.labelPlayerDelete.Location = new System.Drawing.Point(80, 0);
			this.labelPlayerDelete.Name = "labelPlayerDelete";
			this.labelPlayerDelete.Size = new System.Drawing.Size(40, 40);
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
			this.labelPlayerNew.Location = new System.Drawing.Point(0, 0);
			this.labelPlayerNew.Name = "labelPlayerNew";
			this.labelPlayerNew.Size = new System.Drawing.Size(40, 40);
			this.labelPlayerNew.TabIndex = 10;
			this.labelPlayerNew.Text = "New";
			this.labelPlayerNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.labelPlayerNew.Click += new System.EventHandler(this.labelPlayerNew_Click);
			// 
			// panelLeft
			// 
			this.panelLeft.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panelScreenLeft_Player});
			this.panelLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelLeft.Location = new System.Drawing.Point(0, 40);
			this.panelLeft.Name = "panelLeft";
			this.panelLeft.Size = new System.Drawing.Size(200, 640);
			this.panelLeft.TabIndex = 11;
			// 
			// panelScreenLeft_Player
			// 
			this.panelScreenLeft_Player.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(53)), ((System.Byte)(60)), ((System.Byte)(73)));
			this.panelScreenLeft_Player.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.panel2,
																								 this.treeViewExplorer});
			this.panelScreenLeft_Player.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelScreenLeft_Player.Location = new System.Drawing.Point(0, 0);
			this.panelScreenLeft_Player.Name = "panelScreenLeft_Player";
			this.panelScreenLeft_Player.Size = new System.Drawing.Size(200, 640);
			this.panelScreenLeft_Player.TabIndex = 0;
			// 
			// treeViewExplorer
			// 
			this.treeViewExplorer.AllowDrop = true;
			this.treeViewExplorer.BackColor = System.Drawing.Color.Silver;
			this.treeViewExplorer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treeViewExplorer.ForeColor = System.Drawing.Color.Black;
			this.treeViewExplorer.HideSelection = false;
			this.treeViewExplorer.ImageList = this.imageListTreeView;
			this.treeViewExplorer.Location = new System.Drawing.Point(0, 0);
			this.treeViewExplorer.Name = "treeViewExplorer";
			this.treeViewExplorer.Size = new System.Drawing.Size(200, 544);
			this.treeViewExplorer.TabIndex = 10;
			this.treeViewExplorer.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewExplorer_DragOver);
			this.treeViewExplorer.DoubleClick += new System.EventHandler(this.treeViewExplorer_DoubleClick);
			this.treeViewExplorer.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewExplorer_AfterSelect);
			this.treeViewExplorer.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewExplorer_DragEnter);
			this.treeViewExplorer.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewExplorer_ItemDrag);
			this.treeViewExplorer.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewExplorer_DragDrop);
			// 
			// imageListTreeView
			// 
			this.imageListTreeView.ImageSize = new System.Drawing.Size(15, 15);
			this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
			this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panelFill
			// 
			this.panelFill.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(62)), ((System.Byte)(70)), ((System.Byte)(85)));
			this.panelFill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelFill.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.axWebBrowser1});
			this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFill.Location = new System.Drawing.Point(200, 40);
			this.panelFill.Name = "panelFill";
			this.panelFill.Size = new System.Drawing.Size(1000, 640);
			this.panelFill.TabIndex = 14;
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.ContainingControl = this;
			this.axWebBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new System.Drawing.Point(0, 0);
			this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
			this.axWebBrowser1.Size = new System.Drawing.Size(998, 638);
			this.axWebBrowser1.TabIndex = 43;
			this.axWebBrowser1.StatusTextChange += new AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEventHandler(this.axWebBrowser1_StatusTextChange);
			// 
			// contextMenuGeneral
			// 
			this.contextMenuGeneral.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								this.menuItem4,
																								this.menuItemOptions,
																								this.menuItemAbout,
																								this.menuItem8,
																								this.menuItemExit});
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 0;
			this.menuItem4.Text = "-";
			// 
			// menuItemOptions
			// 
			this.menuItemOptions.Index = 1;
			this.menuItemOptions.Text = "Options";
			this.menuItemOptions.Click += new System.EventHandler(this.menuItemOptions_Click);
			// 
			// menuItemAbout
			// 
			this.menuItemAbout.Index = 2;
			this.menuItemAbout.Text = "About";
			this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 3;
			this.menuItem8.Text = "-";
			// 
			// menuItemExit
			// 
			this.menuItemExit.Index = 4;
			this.menuItemExit.Text = "Exit";
			this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.axWebBrowser2});
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 540);
			this.panel2.Name = "panel2";
			this.panel2.TabIndex = 11;
			// 
			// axWebBrowser2
			// 
			this.axWebBrowser2.ContainingControl = this;
			this.axWebBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axWebBrowser2.Enabled = true;
			this.axWebBrowser2.Location = new System.Drawing.Point(0, 0);
			this.axWebBrowser2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser2.OcxState")));
			this.axWebBrowser2.Size = new System.Drawing.Size(198, 98);
			this.axWebBrowser2.TabIndex = 44;
			// 
			// FormHome
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Gray;
			this.ClientSize = new System.Drawing.Size(1200, 680);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelFill,
																		  this.panelLeft,
																		  this.panel11});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormHome";
			this.Text = "BeldeRio TV";
			this.Load += new System.EventHandler(this.FormHome_Load);
			this.panel11.ResumeLayout(false);
			this.panelLeft.ResumeLayout(false);
			this.panelScreenLeft_Player.ResumeLayout(false);
			this.panelFill.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The columns must exist before any data work, and the tree is built before the first page
		/// is requested.
		/// </summary>
		private void FormHome_Load(object sender, System.EventArgs e)
		{
			try
			{
				//-----
				tableItems.Columns.Add("id");
				tableItems.Columns.Add("name");
				tableItems.Columns.Add("picture");
				tableItems.Columns.Add("link");
				tableItems.Columns.Add("note");
				tableItems.Columns.Add("type");
				tableItems.Columns.Add("IMDBlink");
				tableItems.Columns.Add("Hits");
				//-----
				USER_reloadData(0);
				//-----
				navigateToUrl(Contants.APP_ONLINE_MEDIAGUIDE);
				// The second browser, in the lower-left panel, navigates directly and so gets no
				// mac parameter.
				axWebBrowser2.Navigate(Contants.APP_ONLINE_MEDIAPUBLICIDAD);
			}
			catch(Exception ex)
			{
				catchError(ex);
			}
		}
		private void loadLogo()
		{
		}

		/// <summary>
		/// Rebuilds the whole tree from scratch, and type is passed to the loader as the id whose
		/// children fill the root level.
		/// </summary>
		public void USER_reloadData(int type)
		{
			try
			{
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				//-----
				treeViewExplorer.BeginUpdate();
				treeViewExplorer.Nodes.Clear();
				//-----CARGA EL NODO RAIZ
				TreeNode nodeRoot = new TreeNode();
				nodeRoot.Text = "Content";
				// Every node tag must parse as an integer, because AfterSelect and DoubleClick run
				// int.Parse on it. The root uses id 0.
				nodeRoot.Tag = "0"; //id data
				nodeRoot.ImageIndex = 1;
				nodeRoot.SelectedImageIndex = 1;
				ClassLoadTreeView.LoadInitialData(nodeRoot, type);
				//-----
				treeViewExplorer.Nodes.Add(nodeRoot);
				// Only the root is expanded, and deeper levels load when their node is first
				// selected.
				treeViewExplorer.Nodes[0].Expand();
				//-----
				treeViewExplorer.EndUpdate();
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			catch(Exception ex)
			{
				treeViewExplorer.EndUpdate();
				catchError(ex);
			}
		}
		private Image readImage(string url)
		{
			try
			{
				//create a web client
				WebClient client = new WebClient();
				//open the file at a remote URL for reading
				Stream stream = client.OpenRead(url);
				//using the Image (System.Drawing) class
				//create an image using the filestream for input
				Image returnImage =  Image.FromStream(stream);
				//return the image
				return returnImage;
			}
			catch
			{
				return null;
			}
		}

		private void loadDataGrid(int page)
		{
		}
		private void navigateToUrl(string url)
		{
			try
			{
				labelWAIT.Visible = true;
				// The explicit Refresh paints the label now, because the UI thread does not
				// repaint until this handler returns.
				labelWAIT.Refresh();
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
				//-----
				string serialNumber = Contants.APP_MACKEY;
				if(url.IndexOf("?") > -1)
				{
					url = url + "&mac=" + serialNumber;
				}
				else
				{
					url = url + "?mac=" + serialNumber;
				}
				//-----
				axWebBrowser1.Navigate(url);
				//-----
				labelWAIT.Visible = false;
				this.Cursor = System.Windows.Forms.Cursors.Default;
			}
			catch(Exception ex)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				//-----
				labelWAIT.Visible = false;
				catchError(ex);
			}
		}
		private void axWebBrowser1_StatusTextChange(object sender, AxSHDocVw.DWebBrowserEvents2_StatusTextChangeEvent e)
		{
			try
			{
				string val = e.text;
				//--------
				val = val.Replace("javascript:", "");
				val = val.Replace("OpenMedia", "");
				val = val.Replace("guide-one.example", "MediaGuide/");
				val = val.Replace("guide-two.example", "MediaGuide/");
				val = val.Replace("http://", "oll://");
				
				val = val.Replace("home", "content");
				//-------
				val = val.Replace("_", "");
				// Status text longer than 45 characters is cut to its first 42 characters plus
				// "...", which gives exactly 45.
				if(val.Length > 45)
				{
					val = val.Substring(0,42) + "...";
				}
			}
			catch(Exception ex)
			{
				catchError(ex);
			}
		}

		//------------------
		// Methods for Form
		//------------------
		private void move_MouseDown(object sender, MouseEventArgs e )
		{
			// The form, pictureBox1 and panel11 all share these handlers, so e.X is relative to
			// whichever one was pressed. The offset still works because the same sender reports
			// both the grab point and the moves.
			startx = e.X;
			starty = e.Y;
			m_control = this;
			dragging = true;
		}
		private void move_MouseMove(object sender, MouseEventArgs e )
		{
			if(dragging) 
			{
				// The window shifts by the pointer's offset from the grab point. For example, with
				// Left 100, a grab at x 50 and the mouse now at x 70, Left becomes 120.
				int x = m_control.Left + e.X - startx;
				int y = m_control.Top + e.Y - starty;
				m_control.Left = x;
				m_control.Top = y;
			}
		}
		private void move_MouseUp(object sender, MouseEventArgs e)
		{
			dragging = false;
		}
		private void resizing_MouseDown(object sender, MouseEventArgs e )
		{
			startx = e.X;
			starty = e.Y;
			m_control = this;
			resizing = true;
		}
		private void resizing_MouseMove(object sender, MouseEventArgs e )
		{
			if(resizing) 
			{
				int x = m_control.Width + e.X - startx;
				int y = m_control.Height + e.Y - starty;
				
				// The new size is applied only when both dimensions pass their minimums. For
				// example, a width of 750 with a height of 480 changes neither dimension.
				if(x > 700 && y > 500)
				{
					m_control.Width = x;
					m_control.Height = y;
				}
			}
		}
		private void resizing_MouseUp(object sender, MouseEventArgs e)
		{
			resizing = false;
		}

		private void catchError(Exception ex)
		{
			catchError(ex, "");
		}
		private void catchError(Exception ex, string moreInfo)
		{
			// The cursor is reset because callers often fail after setting WaitCursor.
			this.Cursor = System.Windows.Forms.Cursors.Default;
			//----------
			string errorMessage = "";
			//-----
			if (moreInfo.Length > 0)
			{
				errorMessage = errorMessage + "MoreInfo ------------------------------" + Environment.NewLine;
				errorMessage = errorMessage + moreInfo + Environment.NewLine;
			}
			errorMessage = errorMessage + "Message ------------------------------" + Environment.NewLine;
			errorMessage = errorMessage + ex.Message + Environment.NewLine;
			errorMessage = errorMessage + "Source ------------------------------" + Environment.NewLine;
			errorMessage = errorMessage + ex.Source + Environment.NewLine;
			errorMessage = errorMessage + "StackTrace ------------------------------" + Environment.NewLine;
			errorMessage = errorMessage + ex.StackTrace;
			//----------
			FormError f = new FormError();
			f.user_setMessage = errorMessage;
			//----------
			f.ShowDialog(this);
			f.Dispose();
		}

		private void treeViewExplorer_DoubleClick(object sender, System.EventArgs e)
		{
			if (treeViewExplorer.SelectedNode != null)
				if (treeViewExplorer.SelectedNode.Tag != null)
				{
					// The link lookup runs here, but its return value is not used in this handler.
					int typeId = int.Parse(treeViewExplorer.SelectedNode.Tag.ToString());
					//-----
					ClassWORKGenre.getGenreLink(typeId);
				}
		}

		/// <summary>
		/// The PIN gate runs first. A refused or wrong PIN disables Edit and Delete and returns
		/// before any navigation or child loading happens.
		/// </summary>
		private void treeViewExplorer_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
				//------- PIN Management
				if (Contants.APP_USER_BLOCK_ADULT)
				{
					int typeId = int.Parse(e.Node.Tag.ToString());
					
					if (ClassWORKGenre.getGenreBlockState(typeId))
					{
						FormPIN frm = new FormPIN();
						if (frm.ShowDialog() == DialogResult.OK)
						{
							//---------
							string pin = ClassWORKSetting.getSetting(setting_keys.PIN.ToString(), "1234");
							//---------
							string val = frm.USER_PinEntered.Trim();
							//---------
							if (pin == val)
							{
								// A correct PIN clears the global block flag, so later selections
								// skip the prompt, and nothing in this form sets the flag back.
								Contants.APP_USER_BLOCK_ADULT = false;
							}
							else
							{
								MessageBox.Show("Sorry, Incorrect PIN");
								labelPlayerEdit.Enabled = false;
								labelPlayerDelete.Enabled = false;
								return;
							}
						}
						else
						{
							labelPlayerEdit.Enabled = false;
							labelPlayerDelete.Enabled = false;
							return;
						}
					}
				}

				//-------
				TreeNode node = treeViewExplorer.SelectedNode;
				if (e.Node.Tag != null)
				{
					int typeId = int.Parse(e.Node.Tag.ToString());
					//-----
					string link = ClassWORKGenre.getGenreLink(typeId);
					//-----
					if (!link.Equals(""))
					{
						// Links starting with "?" are a query string for the guide base URL. For
						// example, "?cat=5" becomes APP_ONLINE_MEDIAGUIDE + "?cat=5", and
						// navigateToUrl then adds "&mac=" because the link already has a "?".
						if (link.StartsWith("?"))
						{
							link = Contants.APP_ONLINE_MEDIAGUIDE + link;
							navigateToUrl(link);
						}
						else
						{
							navigateToUrl(link);
						}
					}

					//---------
					if (node.Nodes.Count == 0)
					{
						//Funcion de Carga del siguiente nivel de nodos
						ClassLoadTreeView.LoadInitialData(node, typeId);
					}
					// Delete is offered only for nodes that still have no children after the load,
					// so a category with children cannot be deleted from here.
					labelPlayerDelete.Enabled = false;
					if(node.Nodes.Count == 0)
					{
						labelPlayerDelete.Enabled = true;
					}

					//-------
					labelPlayerEdit.Enabled = false;
					// Edit is offered for any node except the root and a node whose text is
					// exactly "Favorites".
					if ((e.Node.Parent != null) && (!e.Node.Text.Equals("Favorites")))
					{
						labelPlayerEdit.Enabled = true;
					}
				}
			}
			catch(Exception ex)
			{
				catchError(ex);
			}
		}

		private void treeViewExplorer_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{

			Point targetPoint = 
				treeViewExplorer.PointToClient(new Point(e.X,e.Y));

			// Select the node at the mouse position.
			TreeNode targetNode = 
				treeViewExplorer.GetNodeAt(targetPoint);
			//------
			if(fromTreeView)
			{
				TreeNode draggedNode = 
					(TreeNode)e.Data.GetData(typeof(TreeNode));
				//-------
				if(targetNode == draggedNode) 
				{
					e.Effect = DragDropEffects.None;
					return;
				}
				else if(targetNode != null && targetNode.Parent != null && targetNode.Parent == draggedNode) 
				{
					e.Effect = DragDropEffects.None;
					return;
				}
			}
			//-------
			e.Effect = DragDropEffects.Move;
			// Setting SelectedNode raises AfterSelect, so hovering over a node runs the same PIN
			// check, navigation and lazy load as clicking it.
			treeViewExplorer.SelectedNode = targetNode;
		}

		private void treeViewExplorer_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Get the TreeView.
			TreeView tree = (TreeView)sender;

			// Retrieve the client coordinates of the drop location.
			Point targetPoint = 
				tree.PointToClient(new Point(e.X,e.Y));

			// Retrieve the node at the drop location.
			TreeNode targetNode = 
				tree.GetNodeAt(targetPoint);
			//------
			if(targetNode != null && fromTreeView)
			{
				//Get Draged Node
				TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
				// A node dropped onto itself or into its own subtree stays where it is.
				for(TreeNode n = targetNode; n != null; n = n.Parent)
				{
					if(n == draggedNode)
					{
						return;
					}
				}
				//Get Data
				string folder = draggedNode.Tag.ToString();
				string id_folder1 = targetNode.Tag.ToString();
				//Update Position
				if(ClassWORKGenre.ChangeParent(folder, id_folder1))
				{
					// First, add a copy of the dragged node to 
					// the new position.
					targetNode.Nodes.Add((TreeNode)draggedNode.Clone());

					// Expand the node at the location 
					// to show the dropped node.
					targetNode.Expand();

					// Remove the drag node from its current 
					// location.
					draggedNode.Remove();
				}
			}
		}

		private void treeViewExplorer_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			e.Effect = DragDropEffects.Move;
		}

		private void treeViewExplorer_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			if(((TreeNode)e.Item).Parent == null) 
			{
				MessageBox.Show("Selected node is a root node.\nMoving of root nodes is not allowed.",
					"Invalid selection");
				return;
			}
			// The flag holds while the drag lasts; DoDragDrop returns when it ends.
			fromTreeView = true;
			treeViewExplorer.DoDragDrop(e.Item, DragDropEffects.Move);
			fromTreeView = false;
		}

		private void labelPlayerNew_Click(object sender, EventArgs e)
		{
			try
			{
				FormCatalog f = new FormCatalog();
				// "0" preselects the first icon in the dialog.
				f.user_Icon = "0";
				//-------
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					//------------
					string parentID = treeViewExplorer.SelectedNode.Tag.ToString();
					int id = 0;
					string name = f.user_Name.Trim();
					string link = f.user_Folder.Trim();
					string icon = f.user_Icon.Trim();
					int pass = f.user_Password;
					//------------
					//========== ADICIONA el Item al arbol
					id = ClassWORKGenre.saveToDBF(id, name, link, icon, parentID,pass,true);
					//------
					TreeNode node = new TreeNode();
					node.Text = name; 
					node.Tag = id; //id data
					// The icon text must be an integer index into imageListTreeView, or int.Parse
					// throws after the record is already saved.
					node.ImageIndex = int.Parse(icon);
					node.SelectedImageIndex = int.Parse(icon);
					treeViewExplorer.SelectedNode.Nodes.Add(node);
				}
			}
			catch(Exception ex)
			{
				catchError(ex);
			}
		}
		private void labelPlayerDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (treeViewExplorer.SelectedNode != null)
					if (treeViewExplorer.SelectedNode.Tag != null)
					{
						if (MessageBox.Show("Are you sure you want delete this Item: " + treeViewExplorer.SelectedNode.Text, "Delete", MessageBoxButtons.OKCancel) == DialogResult.OK)
						{
							//-----
							string id = treeViewExplorer.SelectedNode.Tag.ToString();
							// The record is deleted from the store before the node is removed from
							// the tree.
							ClassWORKGenre.deleteDBF(id);
							//removing from Tree
							treeViewExplorer.SelectedNode.Remove();
						}
					}
			}
			catch(Exception ex)
			{
				catchError(ex);
			}
		}
		private void labelPlayerEdit_Click(object sender, EventArgs e)
		{
			try
			{
				//-----remember if
				string id = treeViewExplorer.SelectedNode.Tag.ToString();
				FormCatalog f = new FormCatalog();
				//-------getting Data for Form
				string parentID = "";
				string name = "";
				string link = "";
				string icon = "";
				int  pass = 0;
				// The current values are read from the store through out parameters so the dialog
				// opens already filled in. The stored parent is passed back unchanged on save.
				ClassWORKGenre.getAllDataGenre(id, out name, out link, out icon, out parentID, out pass);
				//-----
				f.user_Name = name;
				f.user_Folder = link;
				f.user_Icon = icon;
				f.user_Password = pass;
				//-------
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					name = f.user_Name.Trim();
					link = f.user_Folder.Trim();
					icon = f.user_Icon.Trim();
					pass = f.user_Password;
					//----------
					//Save && Assign
					ClassWORKGenre.saveToDBF(int.Parse(id), name, link, icon, parentID, pass, false);
					//---------
					treeViewExplorer.SelectedNode.Text = name;
					//-----
					treeViewExplorer.SelectedNode.ImageIndex = int.Parse(icon);
					treeViewExplorer.SelectedNode.SelectedImageIndex = int.Parse(icon);
					//---------
				}
			}
			catch(Exception ex)
			{
				catchError(ex);
			}
		}

		private void labelExit_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}
		private void labelGridNavega1_Click(object sender, EventArgs e)
		{
			//-----reload Data
			int page = int.Parse(((System.Windows.Forms.Label)sender).Tag.ToString());
			loadDataGrid(page);
		}

		private void labelFavorites_Click(object sender, EventArgs e)
		{
		
		}

		private void labelTitleMenu_About_Click(object sender, EventArgs e)
		{
			try
			{
				FormAbout f = new FormAbout();
				f.ShowDialog();
			}
			catch(Exception ex)
			{
				catchError(ex);
			}
		}

		private void menuItemOptions_Click(object sender, EventArgs e)
		{
			try
			{
				FormOptions f = new FormOptions();
				f.ShowDialog(this);
			}
			catch(Exception ex)
			{
				catchError(ex);
			}
		}

		private void menuItemAbout_Click(object sender, EventArgs e)
		{
			labelTitleMenu_About_Click(null, null);
		}

		private void menuItemExit_Click(object sender, EventArgs e)
		{
			labelExit_Click(null, null);
		}

		private void labelTitleMenu_Close_Click(object sender, EventArgs e)
		{
			// The close glyph shares the exit path.
			labelExit_Click(null, null);
		}

		private void labelTitleMenu_Showmenu_Click(object sender, EventArgs e)
		{
			contextMenuGeneral.Show(labelTitleMenu_Showmenu, new Point(10,10));
		}

		private void labelTitleMenu_miniPlayer_Click(object sender, EventArgs e)
		{
			try
			{
				// The tag holds the view state: "0" means the full window and "1" means the mini
				// bar.
				string typeId = labelTitleMenu_miniPlayer.Tag.ToString();
				//---------
				if (typeId.Equals("0"))
				{
					labelPlayerNew.Visible = false;
					labelPlayerEdit.Visible = false;
					labelPlayerDelete.Visible = false;
					labelExit.Visible = false;
					
					// The mini bar is 40 pixels high, the same height as the title strip, so only
					// that strip stays visible, and the window stays on top.
					this.Height = 40;
					this.Width = 220;
					labelTitleMenu_miniPlayer.Tag = "1";
					this.TopMost = true;
				}
				else 
				{
					labelPlayerNew.Visible = true;
					labelPlayerEdit.Visible = true;
					labelPlayerDelete.Visible = true;
					labelExit.Visible = true;
					
					// Returning to the full view restores the 1200 by 680 window and shows the
					// toolbar buttons again.
					this.Height = 680;
					this.Width = 1200;
					labelTitleMenu_miniPlayer.Tag = "0";
					this.TopMost = false;
				}
			}
			catch(Exception ex)
			{
				catchError(ex);
			}
		}
	}
}
