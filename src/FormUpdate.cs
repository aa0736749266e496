/*
 * Updates the channels of one type from the web feed through UpdateDataFromWeb.UpdateFromWEB_TV,
 * showing the count, the new and the updated channels; "force" deletes that type's channels first.
 * It closes with DialogResult.OK once an update has run, so the caller reloads its tree.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BeldeRio.XML;

namespace BeldeRio
{
	public class FormUpdate : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox comboBoxType;
		private System.Windows.Forms.CheckBox checkBoxForce;
		private System.Windows.Forms.Label labelCount;
		private System.Windows.Forms.Label labelNew;
		private System.Windows.Forms.Label labelUpdate;
		private System.Windows.Forms.ProgressBar progressBar;
		private System.Windows.Forms.Button buttonUpdate;
		private System.Windows.Forms.Button buttonCancel;

		public FormUpdate()
		{
			InitializeComponent();
			// The items are the ChannelType names, which Enum.GetNames orders by value, so
			// SelectedIndex matches the enum value only while ChannelType's values run 0, 1, 2
			// without gaps; this line and the index passed to UpdateFromWEB_TV both rely on that.
			comboBoxType.Items.AddRange(Enum.GetNames(typeof(ChannelType)));
			comboBoxType.SelectedIndex = (int)ChannelType.tv;
		}

		/// <summary>
		/// Adds a fixed caption label at x 8 and an empty value label at x 112 on the same row, and
		/// returns the value label so the update can write its result there.
		/// </summary>
		private Label addValue(string caption, int top)
		{
			Label label = new Label();
			label.Text = caption;
			label.Location = new Point(8, top);
			label.Size = new Size(96, 16);
			Label value = new Label();
			value.Location = new Point(112, top);
			value.Size = new Size(160, 16);
			this.Controls.Add(label);
			this.Controls.Add(value);
			return value;
		}

		private void InitializeComponent()
		{
			this.comboBoxType = new System.Windows.Forms.ComboBox();
			this.checkBoxForce = new System.Windows.Forms.CheckBox();
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.buttonUpdate = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxType.Location = new System.Drawing.Point(8, 8);
			this.comboBoxType.Size = new System.Drawing.Size(144, 21);
			this.checkBoxForce.Location = new System.Drawing.Point(160, 8);
			this.checkBoxForce.Size = new System.Drawing.Size(160, 20);
			this.checkBoxForce.Text = "Delete this type first";
			this.labelCount = addValue("Channels", 40);
			this.labelNew = addValue("New", 60);
			this.labelUpdate = addValue("Updated", 80);
			this.progressBar.Location = new System.Drawing.Point(8, 104);
			this.progressBar.Size = new System.Drawing.Size(312, 16);
			this.buttonUpdate.Location = new System.Drawing.Point(152, 128);
			this.buttonUpdate.Size = new System.Drawing.Size(80, 24);
			this.buttonUpdate.Text = "Update";
			this.buttonUpdate.Click += new System.EventHandler(this.buttonUpdate_Click);
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(240, 128);
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.Text = "Cancel";
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(328, 160);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.comboBoxType,
																		  this.checkBoxForce,
																		  this.progressBar,
																		  this.buttonUpdate,
																		  this.buttonCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormUpdate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Update from the web";
			this.ResumeLayout(false);
		}

		private void buttonUpdate_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				UpdateDataFromWeb.UpdateFromWEB_TV(comboBoxType.SelectedIndex, labelCount, labelNew, labelUpdate, progressBar, checkBoxForce.Checked);
				this.Cursor = Cursors.Default;
				// Reads the labels after the call returns, so the message repeats whatever text
				// UpdateFromWEB_TV left in them.
				MessageBox.Show("Updated: " + labelCount.Text + ", new " + labelNew.Text + ", updated " + labelUpdate.Text);
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				// On failure the dialog stays open with no DialogResult set, so the user can retry
				// or cancel.
				this.Cursor = Cursors.Default;
				MessageBox.Show(ex.Message, "Update");
			}
		}
	}
}
