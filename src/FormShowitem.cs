/*
 * A borderless popup with no taskbar button shows one item's name, notes and picture in a gray
 * panel docked to its bottom. Callers fill it through the write-only properties user_Name,
 * user_Notes and user_Picture. The picture setter downloads the image synchronously from the given
 * address and leaves the box empty when anything fails.
 */
#region Using directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace BeldeRio
{
	/// <summary>
	/// Summary description for FormShowitem.
	/// </summary>
	public class FormShowitem : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panelAbajo;
		private System.Windows.Forms.Label labelNotes;
		/// <summary>
		/// This label is public, unlike the other controls, so code outside the form can read or
		/// change the name label directly.
		/// </summary>
		public System.Windows.Forms.Label labelStatusName;
		private System.Windows.Forms.PictureBox pictureBoxFolderPicture;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormShowitem()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#region stablish values

		public string user_Name
		{
			set {this.labelStatusName.Text = value;}
		}
		public string user_Notes
		{
			set {this.labelNotes.Text = value;}
		}
		public string user_Picture
		{
			set 
			{
				// Clearing the image first means a failed download leaves the box blank instead of
				// showing the previous item's picture, which is released.
				if (this.pictureBoxFolderPicture.Image != null)
				{
					this.pictureBoxFolderPicture.Image.Dispose();
				}
				this.pictureBoxFolderPicture.Image = null;
				try 
				{
					System.Net.WebClient wc = new System.Net.WebClient();
					// DownloadData blocks the calling thread, normally the UI thread, until the
					// whole picture has arrived, and the empty catch below swallows bad addresses,
					// network errors and data that is not an image.
					System.IO.Stream s = new System.IO.MemoryStream(wc.DownloadData(value));
					System.Drawing.Image i = System.Drawing.Image.FromStream(s);
					this.pictureBoxFolderPicture.Image = i;
				} 
				catch {}
			}
		}

		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			this.panelAbajo = new System.Windows.Forms.Panel();
			this.labelNotes = new System.Windows.Forms.Label();
			this.labelStatusName = new System.Windows.Forms.Label();
			this.pictureBoxFolderPicture = new System.Windows.Forms.PictureBox();
			this.panelAbajo.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelAbajo
			// 
			this.panelAbajo.BackColor = System.Drawing.Color.Gray;
			this.panelAbajo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelAbajo.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.labelNotes,
																					  this.labelStatusName,
																					  this.pictureBoxFolderPicture});
			this.panelAbajo.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelAbajo.Location = new System.Drawing.Point(0, -24);
			this.panelAbajo.Name = "panelAbajo";
			this.panelAbajo.Size = new System.Drawing.Size(360, 160);
			this.panelAbajo.TabIndex = 14;
			// 
			// labelNotes
			// 
			this.labelNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelNotes.BackColor = System.Drawing.Color.Transparent;
			this.labelNotes.ForeColor = System.Drawing.Color.White;
			this.labelNotes.Location = new System.Drawing.Point(80, 64);
			this.labelNotes.Name = "labelNotes";
			this.labelNotes.Size = new System.Drawing.Size(272, 88);
			this.labelNotes.TabIndex = 20;
			// 
			// labelStatusName
			// 
			this.labelStatusName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelStatusName.BackColor = System.Drawing.Color.Transparent;
			this.labelStatusName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelStatusName.ForeColor = System.Drawing.Color.White;
			this.labelStatusName.Location = new System.Drawing.Point(8, 32);
			this.labelStatusName.Name = "labelStatusName";
			this.labelStatusName.Size = new System.Drawing.Size(344, 24);
			this.labelStatusName.TabIndex = 19;
			// 
			// pictureBoxFolderPicture
			// 
			this.pictureBoxFolderPicture.Location = new System.Drawing.Point(8, 64);
			this.pictureBoxFolderPicture.Name = "pictureBoxFolderPicture";
			this.pictureBoxFolderPicture.Size = new System.Drawing.Size(64, 88);
			this.pictureBoxFolderPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxFolderPicture.TabIndex = 1;
			this.pictureBoxFolderPicture.TabStop = false;
			// 
			// FormShowitem
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(360, 136);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.panelAbajo});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormShowitem";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FormShowitem";
			this.Load += new System.EventHandler(this.FormShowitem_Load);
			this.panelAbajo.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void FormShowitem_Load(object sender, System.EventArgs e)
		{
		}
	}
}
