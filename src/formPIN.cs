/*
 * Shows a small PIN prompt. The caller may set the prompt text through USER_subject and a starting
 * value through USER_PinEntered, shows the form, then reads USER_PinEntered back. The OK and
 * Cancel labels act as buttons by setting DialogResult, which closes a form shown with ShowDialog
 * and returns that result to the caller.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeldeRio
	{
	/// <summary>
	/// Description résumée de FormPIN.
	/// </summary>
	public class FormPIN : System.Windows.Forms.Form
		{
		/// <summary>
		/// Reads and writes the masked text box directly, so the value is whatever the box holds
		/// when the dialog closes, whichever label was clicked.
		/// </summary>
		public string USER_PinEntered
			{
			get
				{
				return textBoxPIN.Text;
				}
			set
				{
				textBoxPIN.Text = value;
				}
			}

		/// <summary>
		/// Write-only; replaces the designer's default prompt text above the box.
		/// </summary>
		public string USER_subject
			{
			set
				{
				labelSubject.Text = value;
				}
			}

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TextBox textBoxPIN;
		private System.Windows.Forms.Label labelSubject;
		private System.Windows.Forms.Label labelCancel;
		private System.Windows.Forms.Label labelOK;
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormPIN()
			{
			//
			// Requis pour la prise en charge du Concepteur Windows Form
			//
			InitializeComponent();
			}

		/// <summary>
		/// Libération des ressources utilisées.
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

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormPIN));
			this.panel1 = new System.Windows.Forms.Panel();
			this.labelCancel = new System.Windows.Forms.Label();
			this.labelOK = new System.Windows.Forms.Label();
			this.labelSubject = new System.Windows.Forms.Label();
			this.textBoxPIN = new System.Windows.Forms.TextBox();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Silver;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.labelCancel);
			this.panel1.Controls.Add(this.labelOK);
			this.panel1.Controls.Add(this.labelSubject);
			this.panel1.Controls.Add(this.textBoxPIN);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(210, 96);
			this.panel1.TabIndex = 30;
			// 
			// labelCancel
			// 
			this.labelCancel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.labelCancel.ForeColor = System.Drawing.Color.White;
			this.labelCancel.Image = ((System.Drawing.Image)(resources.GetObject("labelCancel.Image")));
			this.labelCancel.Location = new System.Drawing.Point(112, 64);
			this.labelCancel.Name = "labelCancel";
			this.labelCancel.Size = new System.Drawing.Size(80, 20);
			this.labelCancel.TabIndex = 43;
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
			this.labelOK.Location = new System.Drawing.Point(16, 64);
			this.labelOK.Name = "labelOK";
			this.labelOK.Size = new System.Drawing.Size(80, 20);
			this.labelOK.TabIndex = 42;
			this.labelOK.Text = "OK";
			this.labelOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelOK.Click += new System.EventHandler(this.labelOK_Click);
			// 
			// labelSubject
			// 
			this.labelSubject.Location = new System.Drawing.Point(8, 0);
			this.labelSubject.Name = "labelSubject";
			this.labelSubject.Size = new System.Drawing.Size(184, 23);
			this.labelSubject.TabIndex = 13;
			this.labelSubject.Text = "Enter PIN: (Default 1234)";
			// 
			// textBoxPIN
			// 
			this.textBoxPIN.AutoSize = false;
			this.textBoxPIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((Byte)(0)));
			this.textBoxPIN.Location = new System.Drawing.Point(8, 24);
			this.textBoxPIN.Name = "textBoxPIN";
			this.textBoxPIN.PasswordChar = '*';
			this.textBoxPIN.Size = new System.Drawing.Size(184, 20);
			this.textBoxPIN.TabIndex = 9;
			this.textBoxPIN.Text = "";
			this.textBoxPIN.TextChanged += new System.EventHandler(this.textBoxPIN_TextChanged);
			// 
			// FormPIN
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(210, 96);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormPIN";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "PIN";
			this.Load += new System.EventHandler(this.FormPIN_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void FormPIN_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Enables OK while the entry holds any character, and disables it again when it is emptied.
		/// </summary>
		private void textBoxPIN_TextChanged(object sender, System.EventArgs e)
			{
			labelOK.Enabled = textBoxPIN.Text.Length > 0;
			}

		private void labelOK_Click(object sender, System.EventArgs e)
			{
			this.DialogResult = DialogResult.OK;
			}

		private void labelCancel_Click(object sender, System.EventArgs e)
			{
			this.DialogResult = DialogResult.Cancel;
			}
		}
	}
