/*
 * Edits one channel (USER_chh): name, type, country, play address, web and schedule links and its
 * description. OK closes with DialogResult.OK; the caller saves the channel it reads back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BeldeRio.DBF;
using BeldeRio.Objects;

namespace BeldeRio
{
	/// <summary>
	/// Builds its fields in code. The type list is filled from the ChannelType names, and the
	/// country list is bound to a table by ID. USER_chh copies a channel into the controls on set,
	/// and copies the edited values back into that same object on get.
	/// </summary>
	public class FormItem : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBoxName;
		private System.Windows.Forms.ComboBox comboBoxType;
		private System.Windows.Forms.ComboBox comboBoxCountry;
		private System.Windows.Forms.TextBox textBoxUrlPlay;
		private System.Windows.Forms.TextBox textBoxUrlWeb;
		private System.Windows.Forms.TextBox textBoxUrlSchedule;
		private System.Windows.Forms.TextBox textBoxResume;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private ClassChannelEntity chh = new ClassChannelEntity();

		/// <summary>
		/// The channel edited; the fields not on the form (id, genre, state, version) are kept.
		/// </summary>
		public ClassChannelEntity USER_chh
		{
			// Type is stored as the list index, which lines up with the Enum.GetNames order that
			// filled the list.
			get
			{
				chh.Name = textBoxName.Text.Trim();
				chh.FK_Type = comboBoxType.SelectedIndex;
				// With no country selected, FK_Country keeps the value it already had.
				if (comboBoxCountry.SelectedValue != null)
				{
					chh.FK_Country = int.Parse(comboBoxCountry.SelectedValue.ToString());
				}
				chh.urlPlay = textBoxUrlPlay.Text.Trim();
				chh.UrlWeb = textBoxUrlWeb.Text.Trim();
				chh.UrlSchedule = textBoxUrlSchedule.Text.Trim();
				chh.resume = textBoxResume.Text.Trim();
				return chh;
			}
			set
			{
				chh = value;
				textBoxName.Text = chh.Name;
				// An FK_Type outside the list's range makes SelectedIndex throw.
				comboBoxType.SelectedIndex = chh.FK_Type;
				comboBoxCountry.SelectedValue = chh.FK_Country.ToString();
				textBoxUrlPlay.Text = chh.urlPlay;
				textBoxUrlWeb.Text = chh.UrlWeb;
				textBoxUrlSchedule.Text = chh.UrlSchedule;
				textBoxResume.Text = chh.resume;
			}
		}

		public FormItem()
		{
			InitializeComponent();
			comboBoxType.Items.AddRange(Enum.GetNames(typeof(ChannelType)));
			comboBoxType.SelectedIndex = (int)ChannelType.tv;
			DataTable countries = ClassWORKCountries.getAllCountries();
			comboBoxCountry.DisplayMember = "NAME";
			comboBoxCountry.ValueMember = "ID";
			comboBoxCountry.DataSource = countries;
			// Giving the combo box the form's BindingContext binds it to the table before the form
			// is shown, so a country can be selected through USER_chh right after construction.
			comboBoxCountry.BindingContext = this.BindingContext;
		}

		/// <summary>
		/// Places the caption at x 8 and the control at x 104 on the same row. The label sits 3
		/// pixels lower to line up with the control's text.
		/// </summary>
		private T addField<T>(string caption, int top, T control) where T : Control
		{
			Label label = new Label();
			label.Text = caption;
			label.Location = new Point(8, top + 3);
			label.Size = new Size(88, 16);
			control.Location = new Point(104, top);
			control.Size = new Size(320, 20);
			this.Controls.Add(label);
			this.Controls.Add(control);
			return control;
		}

		private void InitializeComponent()
		{
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.textBoxName = addField("Name", 8, new TextBox());
			this.comboBoxType = addField("Type", 36, new ComboBox());
			this.comboBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCountry = addField("Country", 64, new ComboBox());
			this.comboBoxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.textBoxUrlPlay = addField("Play address", 92, new TextBox());
			this.textBoxUrlWeb = addField("Web", 120, new TextBox());
			this.textBoxUrlSchedule = addField("Schedule", 148, new TextBox());
			this.textBoxResume = addField("Description", 176, new TextBox());
			this.textBoxResume.Multiline = true;
			this.textBoxResume.Height = 60;
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(256, 248);
			this.buttonOK.Size = new System.Drawing.Size(80, 24);
			this.buttonOK.Text = "OK";
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(344, 248);
			this.buttonCancel.Size = new System.Drawing.Size(80, 24);
			this.buttonCancel.Text = "Cancel";
			this.AcceptButton = this.buttonOK;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(432, 280);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormItem";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Channel";
			this.ResumeLayout(false);
		}
	}
}
