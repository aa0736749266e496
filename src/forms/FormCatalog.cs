/*
 * A dialog for editing a catalog entry: the caller sets user_Name, user_Folder, user_Password and
 * user_Icon, shows the form, and reads the same properties back when it closes with OK. Each icon
 * in the grid carries its index as a string Tag, and all of them share labelIcon0_Click, which
 * copies that Tag and image into labelSelectIcon. On load, every grid label takes the image at its
 * own index in imageListTreeView, so tag, index and picture match what the user_Icon setter shows.
 * OK stays disabled until the name box holds text, and the OK and Cancel labels set DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace BeldeRio.forms
{
	/// <summary>
	/// Summary description for FormCatalog.
	/// </summary>
	public class FormCatalog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.TextBox textBoxFolder;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label labelCancel;
		private System.Windows.Forms.Label labelOK;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label labelIcon0;
		private System.Windows.Forms.Label labelIcon1;
		private System.Windows.Forms.Label labelIcon2;
		private System.Windows.Forms.Label labelIcon3;
		private System.Windows.Forms.Label labelIcon4;
		private System.Windows.Forms.Label labelIcon5;
		private System.Windows.Forms.Label labelIcon6;
		private System.Windows.Forms.Label labelIcon7;
		private System.Windows.Forms.Label labelIcon8;
		private System.Windows.Forms.Label labelIcon9;
		private System.Windows.Forms.Label labelIcon10;
		private System.Windows.Forms.Label labelIcon11;
		private System.Windows.Forms.Label labelIcon12;
		private System.Windows.Forms.Label labelIcon13;
		private System.Windows.Forms.Label labelIcon14;
		/// <summary>
		/// Preview of the chosen icon; its Tag is the single store of the selected index that
		/// user_Icon reads and writes.
		/// </summary>
		private System.Windows.Forms.Label labelSelectIcon;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label labelIcon15;
		private System.Windows.Forms.Label labelIcon16;
		private System.Windows.Forms.Label labelIcon17;
		private System.Windows.Forms.Label labelIcon18;
		private System.Windows.Forms.Label labelIcon19;
		private System.Windows.Forms.Label labelIcon20;
		private System.Windows.Forms.Label labelIcon21;
		private System.Windows.Forms.Label labelIcon22;
		private System.Windows.Forms.Label labelIcon23;
		private System.Windows.Forms.Label labelIcon24;
		private System.Windows.Forms.Label labelIcon25;
		private System.Windows.Forms.Label labelIcon26;
		private System.Windows.Forms.Label labelIcon27;
		private System.Windows.Forms.Label labelIcon28;
		private System.Windows.Forms.Label labelIcon29;
		private System.Windows.Forms.Label labelIcon30;
		private System.Windows.Forms.Label labelIcon31;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.CheckBox checkBoxPassword;
		/// <summary>
		/// Holds the icons by index; the load handler and the user_Icon setter both index into it,
		/// so it needs at least 39 images (0 to 38).
		/// </summary>
		private System.Windows.Forms.ImageList imageListTreeView;
		private System.Windows.Forms.Label labelIcon32;
		private System.Windows.Forms.Label labelIcon33;
		private System.Windows.Forms.Label labelIcon34;
		private System.Windows.Forms.Label labelIcon35;
		private System.Windows.Forms.Label labelIcon36;
		private System.Windows.Forms.Label labelIcon37;
		private System.Windows.Forms.Label labelIcon38;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Maps the checkbox to 1 or 0. The setter checks the box only for exactly 1, so 2 or -1
		/// leave it unchecked and read back as 0.
		/// </summary>
		public int user_Password
		{
			get 
			{
				int result = 0 ;
					
				if (this.checkBoxPassword.Checked)
				{
					result = 1;
				}
				else
				{
					result = 0;
				}
				return result;
			}
			set
			{
				if (value ==1)
				{
					this.checkBoxPassword.Checked = true;
				}
				else
				{
					this.checkBoxPassword.Checked = false;
				}
				
			}
		}
		public string user_Name
		{
			get { return this.textBoxName.Text;}
			set { this.textBoxName.Text = value;}
		}

		public string user_Icon
		{
			// Tag starts unset, so this getter needs an icon chosen first, by a click or by the
			// setter.
			get { return this.labelSelectIcon.Tag.ToString();}
			set 
			{ 
				labelSelectIcon.Tag = value;
				// The value must be a decimal index into imageListTreeView: "7" shows Images[7],
				// the picture labelIcon7 carries after load. Text that isn't a number makes
				// int.Parse throw FormatException.
				this.labelSelectIcon.Image = this.imageListTreeView.Images[int.Parse(value)];
			}
		}

		public string user_Folder
		{
			get
			{
				string result = this.textBoxFolder.Text.Trim();
				result = result.Replace("oll://mediaguide/", BeldeRio.XML.Contants.APP_ONLINE_MEDIAGUIDE );
				return result;
			}
			set
			{
				// Unlike the getter, the setter does not trim.
				string result = value;
				result = result.Replace(BeldeRio.XML.Contants.APP_ONLINE_MEDIAGUIDE , "oll://mediaguide/");
				this.textBoxFolder.Text = result;
			}
		}
		public FormCatalog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose call frees components, which owns imageListTreeView. A
			// finalizer call passes false and skips it.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormCatalog));
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.textBoxFolder = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.labelCancel = new System.Windows.Forms.Label();
			this.labelOK = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelSelectIcon = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.labelIcon0 = new System.Windows.Forms.Label();
			this.labelIcon1 = new System.Windows.Forms.Label();
			this.labelIcon2 = new System.Windows.Forms.Label();
			this.labelIcon3 = new System.Windows.Forms.Label();
			this.labelIcon4 = new System.Windows.Forms.Label();
			this.labelIcon5 = new System.Windows.Forms.Label();
			this.labelIcon6 = new System.Windows.Forms.Label();
			this.labelIcon7 = new System.Windows.Forms.Label();
			this.labelIcon8 = new System.Windows.Forms.Label();
			this.labelIcon9 = new System.Windows.Forms.Label();
			this.labelIcon10 = new System.Windows.Forms.Label();
			this.labelIcon11 = new System.Windows.Forms.Label();
			this.labelIcon12 = new System.Windows.Forms.Label();
			this.labelIcon13 = new System.Windows.Forms.Label();
			this.labelIcon14 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelIcon38 = new System.Windows.Forms.Label();
			this.labelIcon37 = new System.Windows.Forms.Label();
			this.labelIcon36 = new System.Windows.Forms.Label();
			this.labelIcon35 = new System.Windows.Forms.Label();
			this.labelIcon34 = new System.Windows.Forms.Label();
			this.labelIcon33 = new System.Windows.Forms.Label();
			this.labelIcon32 = new System.Windows.Forms.Label();
			this.labelIcon31 = new System.Windows.Forms.Label();
			this.labelIcon30 = new System.Windows.Forms.Label();
			this.labelIcon29 = new System.Windows.Forms.Label();
			this.labelIcon28 = new System.Windows.Forms.Label();
			this.labelIcon27 = new System.Windows.Forms.Label();
			this.labelIcon26 = new System.Windows.Forms.Label();
			this.labelIcon25 = new System.Windows.Forms.Label();
			this.labelIcon24 = new System.Windows.Forms.Label();
			this.labelIcon23 = new System.Windows.Forms.Label();
			this.labelIcon22 = new System.Windows.Forms.Label();
			this.labelIcon21 = new System.Windows.Forms.Label();
			this.labelIcon20 = new System.Windows.Forms.Label();
			this.labelIcon19 = new System.Windows.Forms.Label();
			this.labelIcon18 = new System.Windows.Forms.Label();
			this.labelIcon17 = new System.Windows.Forms.Label();
			this.labelIcon16 = new System.Windows.Forms.Label();
			this.labelIcon15 = new System.Windows.Forms.Label();
			this.checkBoxPassword = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(8, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(64, 16);
			this.label2.TabIndex = 12;
			this.label2.Text = "Name:";
			// 
			// textBoxName
			// 
			this.textBoxName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxName.Location = new System.Drawing.Point(72, 40);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(232, 20);
			this.textBoxName.TabIndex = 11;
			this.textBoxName.Text = "";
			this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// textBoxFolder
			// 
			this.textBoxFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxFolder.Location = new System.Drawing.Point(72, 72);
			this.textBoxFolder.Name = "textBoxFolder";
			this.textBoxFolder.Size = new System.Drawing.Size(360, 20);
			this.textBoxFolder.TabIndex = 9;
			this.textBoxFolder.Text = "";
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(8, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(48, 16);
			this.label1.TabIndex = 8;
			this.label1.Text = "URL:";
			// 
			// labelCancel
			// 
			this.labelCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCancel.ForeColor = System.Drawing.Color.White;
			this.labelCancel.Image = ((System.Drawing.Image)(resources.GetObject("labelCancel.Image")));
			this.labelCancel.Location = new System.Drawing.Point(344, 224);
			this.labelCancel.Name = "labelCancel";
			this.labelCancel.Size = new System.Drawing.Size(80, 23);
			this.labelCancel.TabIndex = 17;
			this.labelCancel.Text = "Cancel";
			this.labelCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelCancel.Click += new System.EventHandler(this.labelCancel_Click);
			// 
			// labelOK
			// 
			this.labelOK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelOK.Enabled = false;
			this.labelOK.ForeColor = System.Drawing.Color.White;
			this.labelOK.Image = ((System.Drawing.Image)(resources.GetObject("labelOK.Image")));
			this.labelOK.Location = new System.Drawing.Point(248, 224);
			this.labelOK.Name = "labelOK";
			this.labelOK.Size = new System.Drawing.Size(80, 23);
			this.labelOK.TabIndex = 16;
			this.labelOK.Text = "OK";
			this.labelOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelOK.Click += new System.EventHandler(this.labelOK_Click);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 8);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(456, 16);
			this.label3.TabIndex = 18;
			this.label3.Text = "Enter the the Name and URL for the media file. ";
			// 
			// labelSelectIcon
			// 
			this.labelSelectIcon.Cursor = System.Windows.Forms.Cursors.Default;
			this.labelSelectIcon.ForeColor = System.Drawing.Color.White;
			this.labelSelectIcon.Image = ((System.Drawing.Image)(resources.GetObject("labelSelectIcon.Image")));
			this.labelSelectIcon.Location = new System.Drawing.Point(8, 0);
			this.labelSelectIcon.Name = "labelSelectIcon";
			this.labelSelectIcon.Size = new System.Drawing.Size(27, 23);
			this.labelSelectIcon.TabIndex = 19;
			this.labelSelectIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelSelectIcon.Click += new System.EventHandler(this.buttonChooseFolder_Click);
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label4.Location = new System.Drawing.Point(8, 136);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(64, 16);
			this.label4.TabIndex = 20;
			this.label4.Text = "Icon:";
			// 
			// labelIcon0
			// 
			this.labelIcon0.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon0.ForeColor = System.Drawing.Color.White;
			this.labelIcon0.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon0.Image")));
			this.labelIcon0.Location = new System.Drawing.Point(40, 0);
			this.labelIcon0.Name = "labelIcon0";
			this.labelIcon0.Size = new System.Drawing.Size(27, 23);
			this.labelIcon0.TabIndex = 21;
			this.labelIcon0.Tag = "0";
			this.labelIcon0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon0.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon1
			// 
			this.labelIcon1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon1.ForeColor = System.Drawing.Color.White;
			this.labelIcon1.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon1.Image")));
			this.labelIcon1.Location = new System.Drawing.Point(64, 0);
			this.labelIcon1.Name = "labelIcon1";
			this.labelIcon1.Size = new System.Drawing.Size(27, 23);
			this.labelIcon1.TabIndex = 22;
			this.labelIcon1.Tag = "1";
			this.labelIcon1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon1.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon2
			// 
			this.labelIcon2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon2.ForeColor = System.Drawing.Color.White;
			this.labelIcon2.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon2.Image")));
			this.labelIcon2.Location = new System.Drawing.Point(88, 0);
			this.labelIcon2.Name = "labelIcon2";
			this.labelIcon2.Size = new System.Drawing.Size(27, 23);
			this.labelIcon2.TabIndex = 23;
			this.labelIcon2.Tag = "2";
			this.labelIcon2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon2.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon3
			// 
			this.labelIcon3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon3.ForeColor = System.Drawing.Color.White;
			this.labelIcon3.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon3.Image")));
			this.labelIcon3.Location = new System.Drawing.Point(112, 0);
			this.labelIcon3.Name = "labelIcon3";
			this.labelIcon3.Size = new System.Drawing.Size(27, 23);
			this.labelIcon3.TabIndex = 24;
			this.labelIcon3.Tag = "3";
			this.labelIcon3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon3.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon4
			// 
			this.labelIcon4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon4.ForeColor = System.Drawing.Color.White;
			this.labelIcon4.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon4.Image")));
			this.labelIcon4.Location = new System.Drawing.Point(136, 0);
			this.labelIcon4.Name = "labelIcon4";
			this.labelIcon4.Size = new System.Drawing.Size(27, 23);
			this.labelIcon4.TabIndex = 25;
			this.labelIcon4.Tag = "4";
			this.labelIcon4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon4.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon5
			// 
			this.labelIcon5.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon5.ForeColor = System.Drawing.Color.White;
			this.labelIcon5.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon5.Image")));
			this.labelIcon5.Location = new System.Drawing.Point(160, 0);
			this.labelIcon5.Name = "labelIcon5";
			this.labelIcon5.Size = new System.Drawing.Size(27, 23);
			this.labelIcon5.TabIndex = 26;
			this.labelIcon5.Tag = "5";
			this.labelIcon5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon5.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon6
			// 
			this.labelIcon6.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon6.ForeColor = System.Drawing.Color.White;
			this.labelIcon6.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon6.Image")));
			this.labelIcon6.Location = new System.Drawing.Point(184, 0);
			this.labelIcon6.Name = "labelIcon6";
			this.labelIcon6.Size = new System.Drawing.Size(27, 23);
			this.labelIcon6.TabIndex = 27;
			this.labelIcon6.Tag = "6";
			this.labelIcon6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon6.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon7
			// 
			this.labelIcon7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon7.ForeColor = System.Drawing.Color.White;
			this.labelIcon7.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon7.Image")));
			this.labelIcon7.Location = new System.Drawing.Point(208, 0);
			this.labelIcon7.Name = "labelIcon7";
			this.labelIcon7.Size = new System.Drawing.Size(27, 23);
			this.labelIcon7.TabIndex = 28;
			this.labelIcon7.Tag = "7";
			this.labelIcon7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon7.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon8
			// 
			this.labelIcon8.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon8.ForeColor = System.Drawing.Color.White;
			this.labelIcon8.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon8.Image")));
			this.labelIcon8.Location = new System.Drawing.Point(232, 0);
			this.labelIcon8.Name = "labelIcon8";
			this.labelIcon8.Size = new System.Drawing.Size(27, 23);
			this.labelIcon8.TabIndex = 29;
			this.labelIcon8.Tag = "8";
			this.labelIcon8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon8.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon9
			// 
			this.labelIcon9.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon9.ForeColor = System.Drawing.Color.White;
			this.labelIcon9.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon9.Image")));
			this.labelIcon9.Location = new System.Drawing.Point(256, 0);
			this.labelIcon9.Name = "labelIcon9";
			this.labelIcon9.Size = new System.Drawing.Size(27, 23);
			this.labelIcon9.TabIndex = 30;
			this.labelIcon9.Tag = "9";
			this.labelIcon9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon9.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon10
			// 
			this.labelIcon10.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon10.ForeColor = System.Drawing.Color.White;
			this.labelIcon10.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon10.Image")));
			this.labelIcon10.Location = new System.Drawing.Point(280, 0);
			this.labelIcon10.Name = "labelIcon10";
			this.labelIcon10.Size = new System.Drawing.Size(27, 23);
			this.labelIcon10.TabIndex = 31;
			this.labelIcon10.Tag = "10";
			this.labelIcon10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon10.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon11
			// 
			this.labelIcon11.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon11.ForeColor = System.Drawing.Color.White;
			this.labelIcon11.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon11.Image")));
			this.labelIcon11.Location = new System.Drawing.Point(304, 0);
			this.labelIcon11.Name = "labelIcon11";
			this.labelIcon11.Size = new System.Drawing.Size(27, 23);
			this.labelIcon11.TabIndex = 32;
			this.labelIcon11.Tag = "11";
			this.labelIcon11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon11.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon12
			// 
			this.labelIcon12.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon12.ForeColor = System.Drawing.Color.White;
			this.labelIcon12.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon12.Image")));
			this.labelIcon12.Location = new System.Drawing.Point(328, 0);
			this.labelIcon12.Name = "labelIcon12";
			this.labelIcon12.Size = new System.Drawing.Size(27, 23);
			this.labelIcon12.TabIndex = 33;
			this.labelIcon12.Tag = "12";
			this.labelIcon12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon12.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon13
			// 
			this.labelIcon13.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon13.ForeColor = System.Drawing.Color.White;
			this.labelIcon13.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon13.Image")));
			this.labelIcon13.Location = new System.Drawing.Point(40, 24);
			this.labelIcon13.Name = "labelIcon13";
			this.labelIcon13.Size = new System.Drawing.Size(27, 23);
			this.labelIcon13.TabIndex = 34;
			this.labelIcon13.Tag = "13";
			this.labelIcon13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon13.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon14
			// 
			this.labelIcon14.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon14.ForeColor = System.Drawing.Color.White;
			this.labelIcon14.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon14.Image")));
			this.labelIcon14.Location = new System.Drawing.Point(64, 24);
			this.labelIcon14.Name = "labelIcon14";
			this.labelIcon14.Size = new System.Drawing.Size(27, 23);
			this.labelIcon14.TabIndex = 35;
			this.labelIcon14.Tag = "14";
			this.labelIcon14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon14.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Silver;
			this.panel1.Controls.Add(this.labelIcon38);
			this.panel1.Controls.Add(this.labelIcon37);
			this.panel1.Controls.Add(this.labelIcon36);
			this.panel1.Controls.Add(this.labelIcon35);
			this.panel1.Controls.Add(this.labelIcon34);
			this.panel1.Controls.Add(this.labelIcon33);
			this.panel1.Controls.Add(this.labelIcon32);
			this.panel1.Controls.Add(this.labelIcon31);
			this.panel1.Controls.Add(this.labelIcon30);
			this.panel1.Controls.Add(this.labelIcon29);
			this.panel1.Controls.Add(this.labelIcon28);
			this.panel1.Controls.Add(this.labelIcon27);
			this.panel1.Controls.Add(this.labelIcon26);
			this.panel1.Controls.Add(this.labelIcon25);
			this.panel1.Controls.Add(this.labelIcon24);
			this.panel1.Controls.Add(this.labelIcon23);
			this.panel1.Controls.Add(this.labelIcon22);
			this.panel1.Controls.Add(this.labelIcon21);
			this.panel1.Controls.Add(this.labelIcon20);
			this.panel1.Controls.Add(this.labelIcon19);
			this.panel1.Controls.Add(this.labelIcon18);
			this.panel1.Controls.Add(this.labelIcon17);
			this.panel1.Controls.Add(this.labelIcon16);
			this.panel1.Controls.Add(this.labelIcon15);
			this.panel1.Controls.Add(this.labelSelectIcon);
			this.panel1.Controls.Add(this.labelIcon0);
			this.panel1.Controls.Add(this.labelIcon1);
			this.panel1.Controls.Add(this.labelIcon2);
			this.panel1.Controls.Add(this.labelIcon3);
			this.panel1.Controls.Add(this.labelIcon4);
			this.panel1.Controls.Add(this.labelIcon5);
			this.panel1.Controls.Add(this.labelIcon6);
			this.panel1.Controls.Add(this.labelIcon7);
			this.panel1.Controls.Add(this.labelIcon8);
			this.panel1.Controls.Add(this.labelIcon9);
			this.panel1.Controls.Add(this.labelIcon10);
			this.panel1.Controls.Add(this.labelIcon11);
			this.panel1.Controls.Add(this.labelIcon12);
			this.panel1.Controls.Add(this.labelIcon13);
			this.panel1.Controls.Add(this.labelIcon14);
			this.panel1.Location = new System.Drawing.Point(72, 136);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(360, 80);
			this.panel1.TabIndex = 36;
			// 
			// labelIcon38
			// 
			this.labelIcon38.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon38.ForeColor = System.Drawing.Color.White;
			this.labelIcon38.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon38.Image")));
			this.labelIcon38.Location = new System.Drawing.Point(328, 48);
			this.labelIcon38.Name = "labelIcon38";
			this.labelIcon38.Size = new System.Drawing.Size(27, 23);
			this.labelIcon38.TabIndex = 59;
			this.labelIcon38.Tag = "38";
			this.labelIcon38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon38.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon37
			// 
			this.labelIcon37.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon37.ForeColor = System.Drawing.Color.White;
			this.labelIcon37.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon37.Image")));
			this.labelIcon37.Location = new System.Drawing.Point(304, 48);
			this.labelIcon37.Name = "labelIcon37";
			this.labelIcon37.Size = new System.Drawing.Size(27, 23);
			this.labelIcon37.TabIndex = 58;
			this.labelIcon37.Tag = "37";
			this.labelIcon37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon37.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon36
			// 
			this.labelIcon36.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon36.ForeColor = System.Drawing.Color.White;
			this.labelIcon36.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon36.Image")));
			this.labelIcon36.Location = new System.Drawing.Point(280, 48);
			this.labelIcon36.Name = "labelIcon36";
			this.labelIcon36.Size = new System.Drawing.Size(27, 23);
			this.labelIcon36.TabIndex = 57;
			this.labelIcon36.Tag = "36";
			this.labelIcon36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon36.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon35
			// 
			this.labelIcon35.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon35.ForeColor = System.Drawing.Color.White;
			this.labelIcon35.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon35.Image")));
			this.labelIcon35.Location = new System.Drawing.Point(256, 48);
			this.labelIcon35.Name = "labelIcon35";
			this.labelIcon35.Size = new System.Drawing.Size(27, 23);
			this.labelIcon35.TabIndex = 56;
			this.labelIcon35.Tag = "35";
			this.labelIcon35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon35.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon34
			// 
			this.labelIcon34.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon34.ForeColor = System.Drawing.Color.White;
			this.labelIcon34.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon34.Image")));
			this.labelIcon34.Location = new System.Drawing.Point(232, 48);
			this.labelIcon34.Name = "labelIcon34";
			this.labelIcon34.Size = new System.Drawing.Size(27, 23);
			this.labelIcon34.TabIndex = 55;
			this.labelIcon34.Tag = "34";
			this.labelIcon34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon34.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon33
			// 
			this.labelIcon33.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon33.ForeColor = System.Drawing.Color.White;
			this.labelIcon33.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon33.Image")));
			this.labelIcon33.Location = new System.Drawing.Point(208, 48);
			this.labelIcon33.Name = "labelIcon33";
			this.labelIcon33.Size = new System.Drawing.Size(27, 23);
			this.labelIcon33.TabIndex = 54;
			this.labelIcon33.Tag = "33";
			this.labelIcon33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon33.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon32
			// 
			this.labelIcon32.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon32.ForeColor = System.Drawing.Color.White;
			this.labelIcon32.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon32.Image")));
			this.labelIcon32.Location = new System.Drawing.Point(184, 48);
			this.labelIcon32.Name = "labelIcon32";
			this.labelIcon32.Size = new System.Drawing.Size(27, 23);
			this.labelIcon32.TabIndex = 53;
			this.labelIcon32.Tag = "32";
			this.labelIcon32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon32.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon31
			// 
			this.labelIcon31.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon31.ForeColor = System.Drawing.Color.White;
			this.labelIcon31.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon31.Image")));
			this.labelIcon31.Location = new System.Drawing.Point(160, 48);
			this.labelIcon31.Name = "labelIcon31";
			this.labelIcon31.Size = new System.Drawing.Size(27, 23);
			this.labelIcon31.TabIndex = 52;
			this.labelIcon31.Tag = "31";
			this.labelIcon31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon31.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon30
			// 
			this.labelIcon30.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon30.ForeColor = System.Drawing.Color.White;
			this.labelIcon30.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon30.Image")));
			this.labelIcon30.Location = new System.Drawing.Point(136, 48);
			this.labelIcon30.Name = "labelIcon30";
			this.labelIcon30.Size = new System.Drawing.Size(27, 23);
			this.labelIcon30.TabIndex = 51;
			this.labelIcon30.Tag = "30";
			this.labelIcon30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon30.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon29
			// 
			this.labelIcon29.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon29.ForeColor = System.Drawing.Color.White;
			this.labelIcon29.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon29.Image")));
			this.labelIcon29.Location = new System.Drawing.Point(112, 48);
			this.labelIcon29.Name = "labelIcon29";
			this.labelIcon29.Size = new System.Drawing.Size(27, 23);
			this.labelIcon29.TabIndex = 50;
			this.labelIcon29.Tag = "29";
			this.labelIcon29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon29.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon28
			// 
			this.labelIcon28.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon28.ForeColor = System.Drawing.Color.White;
			this.labelIcon28.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon28.Image")));
			this.labelIcon28.Location = new System.Drawing.Point(88, 48);
			this.labelIcon28.Name = "labelIcon28";
			this.labelIcon28.Size = new System.Drawing.Size(27, 23);
			this.labelIcon28.TabIndex = 49;
			this.labelIcon28.Tag = "28";
			this.labelIcon28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon28.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon27
			// 
			this.labelIcon27.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon27.ForeColor = System.Drawing.Color.White;
			this.labelIcon27.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon27.Image")));
			this.labelIcon27.Location = new System.Drawing.Point(64, 48);
			this.labelIcon27.Name = "labelIcon27";
			this.labelIcon27.Size = new System.Drawing.Size(27, 23);
			this.labelIcon27.TabIndex = 48;
			this.labelIcon27.Tag = "27";
			this.labelIcon27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon27.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon26
			// 
			this.labelIcon26.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon26.ForeColor = System.Drawing.Color.White;
			this.labelIcon26.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon26.Image")));
			this.labelIcon26.Location = new System.Drawing.Point(40, 48);
			this.labelIcon26.Name = "labelIcon26";
			this.labelIcon26.Size = new System.Drawing.Size(27, 23);
			this.labelIcon26.TabIndex = 47;
			this.labelIcon26.Tag = "26";
			this.labelIcon26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon26.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon25
			// 
			this.labelIcon25.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon25.ForeColor = System.Drawing.Color.White;
			this.labelIcon25.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon25.Image")));
			this.labelIcon25.Location = new System.Drawing.Point(328, 24);
			this.labelIcon25.Name = "labelIcon25";
			this.labelIcon25.Size = new System.Drawing.Size(27, 23);
			this.labelIcon25.TabIndex = 46;
			this.labelIcon25.Tag = "25";
			this.labelIcon25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon25.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon24
			// 
			this.labelIcon24.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon24.ForeColor = System.Drawing.Color.White;
			this.labelIcon24.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon24.Image")));
			this.labelIcon24.Location = new System.Drawing.Point(304, 24);
			this.labelIcon24.Name = "labelIcon24";
			this.labelIcon24.Size = new System.Drawing.Size(27, 23);
			this.labelIcon24.TabIndex = 45;
			this.labelIcon24.Tag = "24";
			this.labelIcon24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon24.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon23
			// 
			this.labelIcon23.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon23.ForeColor = System.Drawing.Color.White;
			this.labelIcon23.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon23.Image")));
			this.labelIcon23.Location = new System.Drawing.Point(280, 24);
			this.labelIcon23.Name = "labelIcon23";
			this.labelIcon23.Size = new System.Drawing.Size(27, 23);
			this.labelIcon23.TabIndex = 44;
			this.labelIcon23.Tag = "23";
			this.labelIcon23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon23.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon22
			// 
			this.labelIcon22.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon22.ForeColor = System.Drawing.Color.White;
			this.labelIcon22.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon22.Image")));
			this.labelIcon22.Location = new System.Drawing.Point(256, 24);
			this.labelIcon22.Name = "labelIcon22";
			this.labelIcon22.Size = new System.Drawing.Size(27, 23);
			this.labelIcon22.TabIndex = 43;
			this.labelIcon22.Tag = "22";
			this.labelIcon22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon22.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon21
			// 
			this.labelIcon21.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon21.ForeColor = System.Drawing.Color.White;
			this.labelIcon21.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon21.Image")));
			this.labelIcon21.Location = new System.Drawing.Point(232, 24);
			this.labelIcon21.Name = "labelIcon21";
			this.labelIcon21.Size = new System.Drawing.Size(27, 23);
			this.labelIcon21.TabIndex = 42;
			this.labelIcon21.Tag = "21";
			this.labelIcon21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon21.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon20
			// 
			this.labelIcon20.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon20.ForeColor = System.Drawing.Color.White;
			this.labelIcon20.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon20.Image")));
			this.labelIcon20.Location = new System.Drawing.Point(208, 24);
			this.labelIcon20.Name = "labelIcon20";
			this.labelIcon20.Size = new System.Drawing.Size(27, 23);
			this.labelIcon20.TabIndex = 41;
			this.labelIcon20.Tag = "20";
			this.labelIcon20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon20.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon19
			// 
			this.labelIcon19.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon19.ForeColor = System.Drawing.Color.White;
			this.labelIcon19.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon19.Image")));
			this.labelIcon19.Location = new System.Drawing.Point(184, 24);
			this.labelIcon19.Name = "labelIcon19";
			this.labelIcon19.Size = new System.Drawing.Size(27, 23);
			this.labelIcon19.TabIndex = 40;
			this.labelIcon19.Tag = "19";
			this.labelIcon19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon19.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon18
			// 
			this.labelIcon18.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon18.ForeColor = System.Drawing.Color.White;
			this.labelIcon18.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon18.Image")));
			this.labelIcon18.Location = new System.Drawing.Point(160, 24);
			this.labelIcon18.Name = "labelIcon18";
			this.labelIcon18.Size = new System.Drawing.Size(27, 23);
			this.labelIcon18.TabIndex = 39;
			this.labelIcon18.Tag = "18";
			this.labelIcon18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon18.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon17
			// 
			this.labelIcon17.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon17.ForeColor = System.Drawing.Color.White;
			this.labelIcon17.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon17.Image")));
			this.labelIcon17.Location = new System.Drawing.Point(136, 24);
			this.labelIcon17.Name = "labelIcon17";
			this.labelIcon17.Size = new System.Drawing.Size(27, 23);
			this.labelIcon17.TabIndex = 38;
			this.labelIcon17.Tag = "17";
			this.labelIcon17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon17.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon16
			// 
			this.labelIcon16.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon16.ForeColor = System.Drawing.Color.White;
			this.labelIcon16.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon16.Image")));
			this.labelIcon16.Location = new System.Drawing.Point(112, 24);
			this.labelIcon16.Name = "labelIcon16";
			this.labelIcon16.Size = new System.Drawing.Size(27, 23);
			this.labelIcon16.TabIndex = 37;
			this.labelIcon16.Tag = "16";
			this.labelIcon16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon16.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// labelIcon15
			// 
			this.labelIcon15.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelIcon15.ForeColor = System.Drawing.Color.White;
			this.labelIcon15.Image = ((System.Drawing.Image)(resources.GetObject("labelIcon15.Image")));
			this.labelIcon15.Location = new System.Drawing.Point(88, 24);
			this.labelIcon15.Name = "labelIcon15";
			this.labelIcon15.Size = new System.Drawing.Size(27, 23);
			this.labelIcon15.TabIndex = 36;
			this.labelIcon15.Tag = "15";
			this.labelIcon15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelIcon15.Click += new System.EventHandler(this.labelIcon0_Click);
			// 
			// checkBoxPassword
			// 
			this.checkBoxPassword.Location = new System.Drawing.Point(72, 104);
			this.checkBoxPassword.Name = "checkBoxPassword";
			this.checkBoxPassword.Size = new System.Drawing.Size(16, 16);
			this.checkBoxPassword.TabIndex = 37;
			// 
			// label5
			// 
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(96, 104);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 16);
			this.label5.TabIndex = 38;
			this.label5.Text = "Password protected";
			// 
			// imageListTreeView
			// 
			this.imageListTreeView.ImageSize = new System.Drawing.Size(15, 15);
			this.imageListTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTreeView.ImageStream")));
			this.imageListTreeView.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// FormCatalog
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(450, 264);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.checkBoxPassword);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.labelCancel);
			this.Controls.Add(this.labelOK);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBoxName);
			this.Controls.Add(this.textBoxFolder);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormCatalog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New Item";
			this.Load += new System.EventHandler(this.FormCatalog_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonChooseFolder_Click(object sender, System.EventArgs e)
		{
		}

		private void textBoxName_TextChanged(object sender, System.EventArgs e)
		{
			// Any text counts, so a single space enables OK. Setting user_Name from code also
			// raises TextChanged, so an entry opened with a name starts with OK enabled.
			this.labelOK.Enabled = (this.textBoxName.Text.Length> 0);
		}

		private void labelOK_Click(object sender, System.EventArgs e)
		{
			// On a form shown with ShowDialog, setting DialogResult closes it. Callers should read
			// the properties only when the result is OK.
			this.DialogResult =  DialogResult.OK;
		}

		private void labelCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult =  DialogResult.Cancel;
		}

		private void FormCatalog_Load(object sender, System.EventArgs e)
		{
			// Replaces the grid images from the resource file with those from the image list, so
			// label N shows Images[N]. Load runs on first show, after the caller may already have
			// set user_Icon.
			this.labelIcon0.Image = this.imageListTreeView.Images[0];
			this.labelIcon1.Image = this.imageListTreeView.Images[1];
			this.labelIcon2.Image = this.imageListTreeView.Images[2];
			this.labelIcon3.Image = this.imageListTreeView.Images[3];
			this.labelIcon4.Image = this.imageListTreeView.Images[4];
			this.labelIcon5.Image = this.imageListTreeView.Images[5];
			this.labelIcon6.Image = this.imageListTreeView.Images[6];
			this.labelIcon7.Image = this.imageListTreeView.Images[7];
			this.labelIcon8.Image = this.imageListTreeView.Images[8];
			this.labelIcon9.Image = this.imageListTreeView.Images[9];
			this.labelIcon10.Image= this.imageListTreeView.Images[10];
			this.labelIcon11.Image= this.imageListTreeView.Images[11];
			this.labelIcon12.Image= this.imageListTreeView.Images[12];
			this.labelIcon13.Image= this.imageListTreeView.Images[13];
			this.labelIcon14.Image= this.imageListTreeView.Images[14];
			this.labelIcon15.Image= this.imageListTreeView.Images[15];
			this.labelIcon16.Image = this.imageListTreeView.Images[16];
			this.labelIcon17.Image = this.imageListTreeView.Images[17];
			this.labelIcon18.Image = this.imageListTreeView.Images[18];
			this.labelIcon19.Image = this.imageListTreeView.Images[19];
			this.labelIcon20.Image = this.imageListTreeView.Images[20];
			this.labelIcon21.Image = this.imageListTreeView.Images[21];
			this.labelIcon22.Image = this.imageListTreeView.Images[22];
			this.labelIcon23.Image = this.imageListTreeView.Images[23];
			this.labelIcon24.Image = this.imageListTreeView.Images[24];
			this.labelIcon25.Image = this.imageListTreeView.Images[25];
			this.labelIcon26.Image = this.imageListTreeView.Images[26];
			this.labelIcon27.Image = this.imageListTreeView.Images[27];
			this.labelIcon28.Image = this.imageListTreeView.Images[28];
			this.labelIcon29.Image = this.imageListTreeView.Images[29];
			this.labelIcon30.Image= this.imageListTreeView.Images[30];
			this.labelIcon31.Image= this.imageListTreeView.Images[31];
			this.labelIcon32.Image= this.imageListTreeView.Images[32];
			this.labelIcon33.Image= this.imageListTreeView.Images[33];
			this.labelIcon34.Image= this.imageListTreeView.Images[34];
			this.labelIcon35.Image= this.imageListTreeView.Images[35];
			this.labelIcon36.Image= this.imageListTreeView.Images[36];
			this.labelIcon37.Image= this.imageListTreeView.Images[37];
			this.labelIcon38.Image= this.imageListTreeView.Images[38];
		}

		private void labelIcon0_Click(object sender, System.EventArgs e)
		{
			// Only the grid labels subscribe here, so sender is always a Label. Its Tag is the
			// string index, e.g. "12", which user_Icon then returns.
			this.labelSelectIcon.Tag = ((Label)sender).Tag;
			this.labelSelectIcon.Image = ((Label)sender).Image;
		}
	}
}
