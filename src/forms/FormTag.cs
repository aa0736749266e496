/*
 * Shows the ID3 tag of one mp3 file (user_File) and saves the edited title, artist, album and year
 * back into it through ClassTAGReader.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BeldeRio.LocalMedia;

namespace BeldeRio.Forms
{
	public class FormTag : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelFile;
		private System.Windows.Forms.TextBox textBoxTitle;
		private System.Windows.Forms.TextBox textBoxArtist;
		private System.Windows.Forms.TextBox textBoxAlbum;
		private System.Windows.Forms.TextBox textBoxYear;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonCancel;
		private ClassTAGReader tag;

		/// <summary>
		/// Write-only: setting it creates the ClassTAGReader that Save later writes through, so it
		/// must be set before Save is clicked; a file without a tag leaves all four boxes empty,
		/// and file errors pass to the caller.
		/// </summary>
		public string user_File
		{
			set
			{
				labelFile.Text = value;
				tag = new ClassTAGReader(value);
				tag.Read();
				textBoxTitle.Text = tag.Title;
				textBoxArtist.Text = tag.Artist;
				textBoxAlbum.Text = tag.Album;
				textBoxYear.Text = tag.Year;
			}
		}

		public FormTag()
		{
			InitializeComponent();
		}

		private TextBox addField(string caption, int top)
		{
			Label label = new Label();
			label.Text = caption;
			// The label sits 3 pixels lower than its text box so the caption lines up with the
			// box's text.
			label.Location = new Point(8, top + 3);
			label.Size = new Size(64, 16);
			TextBox box = new TextBox();
			box.Location = new Point(80, top);
			box.Size = new Size(280, 20);
			this.Controls.Add(label);
			this.Controls.Add(box);
			return box;
		}

		private void InitializeComponent()
		{
			this.labelFile = new System.Windows.Forms.Label();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.labelFile.Location = new System.Drawing.Point(8, 8);
			this.labelFile.Size = new System.Drawing.Size(352, 16);
			this.textBoxTitle = addField("Title", 32);
			this.textBoxArtist = addField("Artist", 60);
			this.textBoxAlbum = addField("Album", 88);
			this.textBoxYear = addField("Year", 116);
			this.textBoxYear.MaxLength = 4;
			this.buttonSave.Location = new System.Drawing.Point(192, 148);
			this.buttonSave.Size = new System.Drawing.Size(80, 24);
			this.buttonSave.Text = "Save";
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(280, 148);
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.Text = "Cancel";
			this.AcceptButton = this.buttonSave;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(368, 180);
			this.Controls.Add(this.labelFile);
			this.Controls.Add(this.buttonSave);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormTag";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit MP3's TAG";
			this.ResumeLayout(false);
		}

		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			tag.Title = textBoxTitle.Text;
			tag.Artist = textBoxArtist.Text;
			tag.Album = textBoxAlbum.Text;
			tag.Year = textBoxYear.Text;
			// Write clears each field and keeps at most 30 ISO-8859-1 bytes of it, or 4 for the
			// year, so longer text is cut without warning.
			tag.Write();
			this.DialogResult = DialogResult.OK;
		}
	}
}
