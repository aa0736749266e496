/*
 * A modal dialog that shows the program's name, version, web page and e-mail as Contants holds
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BeldeRio.XML;

namespace BeldeRio
{
	/// <summary>
	/// Builds a fixed-size dialog of four labels and an OK button, then fills the labels from
	/// Contants once the controls exist.
	/// </summary>
	public class FormAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelName;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelWebPage;
		private System.Windows.Forms.Label labelEmail;
		private System.Windows.Forms.Button buttonOK;

		public FormAbout()
		{
			// Must run first, because the labels are only created here and setting their text
			// earlier would hit null fields.
			InitializeComponent();
			this.labelName.Text = Contants.APP_NAME;
			this.labelVersion.Text = "Version " + Contants.APP_VERSION;
			this.labelWebPage.Text = Contants.APP_WEBPAGE;
			this.labelEmail.Text = Contants.APP_EMAIL;
		}

		private void InitializeComponent()
		{
			this.labelName = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelWebPage = new System.Windows.Forms.Label();
			this.labelEmail = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelName
			// 
			this.labelName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			this.labelName.Location = new System.Drawing.Point(16, 16);
			this.labelName.Name = "labelName";
			this.labelName.Size = new System.Drawing.Size(288, 24);
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(16, 48);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(288, 16);
			// 
			// labelWebPage
			// 
			this.labelWebPage.Location = new System.Drawing.Point(16, 72);
			this.labelWebPage.Name = "labelWebPage";
			this.labelWebPage.Size = new System.Drawing.Size(288, 16);
			// 
			// labelEmail
			// 
			this.labelEmail.Location = new System.Drawing.Point(16, 96);
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.Size = new System.Drawing.Size(288, 16);
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(224, 128);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(80, 24);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			// 
			// FormAbout
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(320, 164);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.buttonOK,
																		  this.labelEmail,
																		  this.labelWebPage,
																		  this.labelVersion,
																		  this.labelName});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
		}
	}
}
