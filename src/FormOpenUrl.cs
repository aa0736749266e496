/*
 * A modal prompt that collects one line of text, a web address or file path, and reports whether
 * the user accepted it. Typing toggles the OK label, and clicking OK or Cancel or pressing Enter
 * sets DialogResult, which closes the dialog when it was shown with ShowDialog.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeldeRio
{
	/// <summary>
	/// Summary description for FormOpenUrl.
	/// </summary>
	public class FormOpenUrl : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.Label labelCancel;
		private System.Windows.Forms.Label labelOK;
		private System.Windows.Forms.Label labelTitle;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The caller should read this after the dialog closes with DialogResult.OK.
		/// </summary>
		public string user_name
		{
			get { return textBoxName.Text;}
		}

		public string user_title
		{
			set	{this.labelTitle.Text = value;}
		}

		public string user_titleTop
		{
			set	{this.Text = value;}
		}

		public FormOpenUrl()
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

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormOpenUrl));
			this.textBoxName = new System.Windows.Forms.TextBox();
			this.labelCancel = new System.Windows.Forms.Label();
			this.labelOK = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// textBoxName
			// 
			this.textBoxName.Location = new System.Drawing.Point(16, 48);
			this.textBoxName.Name = "textBoxName";
			this.textBoxName.Size = new System.Drawing.Size(392, 20);
			this.textBoxName.TabIndex = 0;
			this.textBoxName.Text = "";
			this.textBoxName.TextChanged += new System.EventHandler(this.textBoxName_TextChanged);
			// 
			// labelCancel
			// 
			this.labelCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCancel.ForeColor = System.Drawing.Color.White;
			this.labelCancel.Image = ((System.Drawing.Image)(resources.GetObject("labelCancel.Image")));
			this.labelCancel.Location = new System.Drawing.Point(328, 80);
			this.labelCancel.Name = "labelCancel";
			this.labelCancel.Size = new System.Drawing.Size(80, 23);
			this.labelCancel.TabIndex = 14;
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
			this.labelOK.Location = new System.Drawing.Point(232, 80);
			this.labelOK.Name = "labelOK";
			this.labelOK.Size = new System.Drawing.Size(80, 23);
			this.labelOK.TabIndex = 13;
			this.labelOK.Text = "OK";
			this.labelOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelOK.Click += new System.EventHandler(this.labelOK_Click);
			// 
			// labelTitle
			// 
			this.labelTitle.Location = new System.Drawing.Point(16, 8);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(384, 32);
			this.labelTitle.TabIndex = 15;
			this.labelTitle.Text = "Enter the URL or path to a media file on the Internet, your computer, or your net" +
				"work that you want to play.";
			// 
			// FormOpenUrl
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(418, 122);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.labelCancel);
			this.Controls.Add(this.labelOK);
			this.Controls.Add(this.textBoxName);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.Name = "FormOpenUrl";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Open URL";
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormOpenUrl_KeyUp);
			this.ResumeLayout(false);

		}
		#endregion

		private void textBoxName_TextChanged(object sender, System.EventArgs e)
		{
			// OK stays disabled until at least one character is typed, even a space.
			if (textBoxName.Text.Length > 0)
			{
				this.labelOK.Enabled = true;
				return;
			}
			this.labelOK.Enabled = false;
		}

		private void labelOK_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult on a modal form ends ShowDialog with this value.
			this.DialogResult = DialogResult.OK; // ( this generates an exit too )
		}

		private void labelCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel; // ( this generates an exit too )
		}

		private void FormOpenUrl_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview lets the form see Enter while the text box has focus; like a click, it
			// counts only while OK is enabled.
			if (e.KeyCode == Keys.Return && this.labelOK.Enabled)
			{
				labelOK_Click(null, null);
			}
		}

	}
}
