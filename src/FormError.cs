/*
 * A modal dialog that shows the text of a failure caught inside a handler; catchError fills it
 * through user_setMessage and shows it with ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BeldeRio
{
	/// <summary>
	/// A fixed-size dialog with a read-only, scrollable multi-line text box whose text the caller
	/// sets before showing it.
	/// </summary>
	public class FormError : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBoxMessage;
		private System.Windows.Forms.Button buttonOK;

		/// <summary>
		/// Write-only, and usable only after construction, since it writes straight into the text
		/// box.
		/// </summary>
		public string user_setMessage
		{
			set { this.textBoxMessage.Text = value; }
		}

		public FormError()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.textBoxMessage = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBoxMessage
			// 
			this.textBoxMessage.Location = new System.Drawing.Point(8, 8);
			this.textBoxMessage.Multiline = true;
			this.textBoxMessage.Name = "textBoxMessage";
			this.textBoxMessage.ReadOnly = true;
			this.textBoxMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBoxMessage.Size = new System.Drawing.Size(464, 240);
			this.textBoxMessage.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(392, 256);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(80, 24);
			this.buttonOK.TabIndex = 0;
			this.buttonOK.Text = "OK";
			// 
			// FormError
			// 
			this.AcceptButton = this.buttonOK;
			this.ClientSize = new System.Drawing.Size(480, 288);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.buttonOK,
																		  this.textBoxMessage});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormError";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Error";
			this.ResumeLayout(false);
		}
	}
}
