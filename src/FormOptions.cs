/*
 * Settings dialog: on load it copies the current language, the external-browser flag, the
 * content-blocking flag and the media file filter into its controls, and Save writes them back
 * through DBF.ClassWORKSetting and then calls ClassMain.loadAllSetting. The blocking checkbox and
 * the change-PIN label start disabled and are enabled only after a PIN entered in FormPIN matches
 * the stored one. With no border, the form is moved by dragging its back panel: MouseDown,
 * MouseMove and MouseUp share the drag fields. Cancel and Save end the modal dialog by setting
 * DialogResult.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeldeRio
{
	public class FormOptions : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.CheckBox checkBoxBlock;
        private System.Windows.Forms.CheckBox checkBoxWebExternal;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxFiltres;
        private System.Windows.Forms.Label labelCancel;
        private System.Windows.Forms.Label labelOK;
        private System.Windows.Forms.Label labelPin;
        private System.Windows.Forms.Label labelChangePin;
        private System.Windows.Forms.Label labelReset;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxIdioma;

	    /// <summary>
	    /// The control moved while dragging; MouseDown sets it to the form itself.
	    /// </summary>
	    private System.Windows.Forms.Control m_control_main;
		/// <summary>
		/// True only between a MouseDown and the next MouseUp on panelBack.
		/// </summary>
		bool draggingMain=false;
		/// <summary>
		/// Where the mouse was pressed, in panelBack coordinates, which match form client
		/// coordinates because the panel is docked at (0,0).
		/// </summary>
		int startMainx=0;
		int startMainy=0;

		private System.ComponentModel.Container components = null;

		public FormOptions()
		{
			InitializeComponent();
		}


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
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BeldeRio.FormOptions));
            this.panelBack = new System.Windows.Forms.Panel();
            this.comboBoxIdioma = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelReset = new System.Windows.Forms.Label();
            this.labelChangePin = new System.Windows.Forms.Label();
            this.labelPin = new System.Windows.Forms.Label();
            this.labelCancel = new System.Windows.Forms.Label();
            this.labelOK = new System.Windows.Forms.Label();
            this.textBoxFiltres = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBoxWebExternal = new System.Windows.Forms.CheckBox();
            this.checkBoxBlock = new System.Windows.Forms.CheckBox();
            this.panelBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBack
            // 
            this.panelBack.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.panelBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBack.BackgroundImage")));
            this.panelBack.Controls.Add(this.comboBoxIdioma);
            this.panelBack.Controls.Add(this.label2);
            this.panelBack.Controls.Add(this.labelReset);
            this.panelBack.Controls.Add(this.labelChangePin);
            this.panelBack.Controls.Add(this.labelPin);
            this.panelBack.Controls.Add(this.labelCancel);
            this.panelBack.Controls.Add(this.labelOK);
            this.panelBack.Controls.Add(this.textBoxFiltres);
            this.panelBack.Controls.Add(this.label1);
            this.panelBack.Controls.Add(this.panel2);
            this.panelBack.Controls.Add(this.panel1);
            this.panelBack.Controls.Add(this.checkBoxWebExternal);
            this.panelBack.Controls.Add(this.checkBoxBlock);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBack.Location = new System.Drawing.Point(0, 0);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(568, 280);
            this.panelBack.TabIndex = 8;
            this.panelBack.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseUp_main);
            this.panelBack.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseMove_main);
            this.panelBack.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ctl_MouseDown_main);
            // 
            // comboBoxIdioma
            // 
            this.comboBoxIdioma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIdioma.Items.AddRange(new object[] {
                                                                "English",
                                                                "Spanish",
                                                                "Romania"});
            this.comboBoxIdioma.Location = new System.Drawing.Point(88, 32);
            this.comboBoxIdioma.Name = "comboBoxIdioma";
            this.comboBoxIdioma.Size = new System.Drawing.Size(121, 21);
            this.comboBoxIdioma.TabIndex = 46;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label2.Location = new System.Drawing.Point(16, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 16);
            this.label2.TabIndex = 45;
            this.label2.Text = "Language:";
            // 
            // labelReset
            // 
            this.labelReset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelReset.ForeColor = System.Drawing.Color.White;
            this.labelReset.Image = ((System.Drawing.Image)(resources.GetObject("labelReset.Image")));
            this.labelReset.Location = new System.Drawing.Point(472, 176);
            this.labelReset.Name = "labelReset";
            this.labelReset.Size = new System.Drawing.Size(80, 20);
            this.labelReset.TabIndex = 44;
            this.labelReset.Text = "Reset";
            this.labelReset.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelReset.Click += new System.EventHandler(this.labelReset_Click);
            // 
            // labelChangePin
            // 
            this.labelChangePin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelChangePin.Enabled = false;
            this.labelChangePin.ForeColor = System.Drawing.Color.White;
            this.labelChangePin.Image = ((System.Drawing.Image)(resources.GetObject("labelChangePin.Image")));
            this.labelChangePin.Location = new System.Drawing.Point(328, 112);
            this.labelChangePin.Name = "labelChangePin";
            this.labelChangePin.Size = new System.Drawing.Size(80, 20);
            this.labelChangePin.TabIndex = 43;
            this.labelChangePin.Text = "Change Pin";
            this.labelChangePin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelChangePin.Click += new System.EventHandler(this.buttonChangePin_Click);
            // 
            // labelPin
            // 
            this.labelPin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelPin.ForeColor = System.Drawing.Color.White;
            this.labelPin.Image = ((System.Drawing.Image)(resources.GetObject("labelPin.Image")));
            this.labelPin.Location = new System.Drawing.Point(240, 112);
            this.labelPin.Name = "labelPin";
            this.labelPin.Size = new System.Drawing.Size(80, 20);
            this.labelPin.TabIndex = 42;
            this.labelPin.Text = "Pin";
            this.labelPin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelPin.Click += new System.EventHandler(this.buttonPin_Click);
            // 
            // labelCancel
            // 
            this.labelCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelCancel.ForeColor = System.Drawing.Color.White;
            this.labelCancel.Image = ((System.Drawing.Image)(resources.GetObject("labelCancel.Image")));
            this.labelCancel.Location = new System.Drawing.Point(464, 250);
            this.labelCancel.Name = "labelCancel";
            this.labelCancel.Size = new System.Drawing.Size(80, 20);
            this.labelCancel.TabIndex = 41;
            this.labelCancel.Text = "Cancel";
            this.labelCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelCancel.Click += new System.EventHandler(this.labelCancel_Click);
            // 
            // labelOK
            // 
            this.labelOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelOK.ForeColor = System.Drawing.Color.White;
            this.labelOK.Image = ((System.Drawing.Image)(resources.GetObject("labelOK.Image")));
            this.labelOK.Location = new System.Drawing.Point(368, 250);
            this.labelOK.Name = "labelOK";
            this.labelOK.Size = new System.Drawing.Size(80, 20);
            this.labelOK.TabIndex = 40;
            this.labelOK.Text = "Save";
            this.labelOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelOK.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // textBoxFiltres
            // 
            this.textBoxFiltres.Location = new System.Drawing.Point(16, 176);
            this.textBoxFiltres.Name = "textBoxFiltres";
            this.textBoxFiltres.Size = new System.Drawing.Size(440, 20);
            this.textBoxFiltres.TabIndex = 39;
            this.textBoxFiltres.Text = "";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 160);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 16);
            this.label1.TabIndex = 38;
            this.label1.Text = "Local media Files Filtrers:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(16, 144);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(536, 2);
            this.panel2.TabIndex = 37;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(16, 96);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 2);
            this.panel1.TabIndex = 35;
            // 
            // checkBoxWebExternal
            // 
            this.checkBoxWebExternal.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxWebExternal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.checkBoxWebExternal.ForeColor = System.Drawing.Color.Black;
            this.checkBoxWebExternal.Location = new System.Drawing.Point(16, 64);
            this.checkBoxWebExternal.Name = "checkBoxWebExternal";
            this.checkBoxWebExternal.Size = new System.Drawing.Size(272, 24);
            this.checkBoxWebExternal.TabIndex = 33;
            this.checkBoxWebExternal.Text = "Open Web Pages In external Explorer";
            // 
            // checkBoxBlock
            // 
            this.checkBoxBlock.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxBlock.Enabled = false;
            this.checkBoxBlock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.checkBoxBlock.ForeColor = System.Drawing.Color.Black;
            this.checkBoxBlock.Location = new System.Drawing.Point(16, 112);
            this.checkBoxBlock.Name = "checkBoxBlock";
            this.checkBoxBlock.Size = new System.Drawing.Size(160, 24);
            this.checkBoxBlock.TabIndex = 32;
            this.checkBoxBlock.Text = "Block protected Content";
            // 
            // FormOptions
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(568, 280);
            this.Controls.Add(this.panelBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.panelBack.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Combo index 0 is English, 1 Spanish and 2 Romania, matching the item order in
		/// InitializeComponent; if APP_IDIOMA matches none of them, SelectedIndex stays -1.
		/// </summary>
		private void FormOptions_Load(object sender, System.EventArgs e)
		{
			if(XML.Contants.APP_IDIOMA==(int)DBF_Idioma.Spanish)
			{
				comboBoxIdioma.SelectedIndex=1;
			}
			
			if(XML.Contants.APP_IDIOMA==(int)DBF_Idioma.English)
			{
				comboBoxIdioma.SelectedIndex=0;
			}
			if(XML.Contants.APP_IDIOMA==(int)DBF_Idioma.Rumania)
			{
				comboBoxIdioma.SelectedIndex=2;
			}

			// A missing setting reads as "0"; only the value 1 checks the box and any other
			// integer clears it.
			string stringLocal=DBF.ClassWORKSetting.getSetting(DBF.setting_keys.OpenWebInNewWindows.ToString(),"0");
			int intLocal=int.Parse(stringLocal);
			if(intLocal==1)
			{
				checkBoxWebExternal.Checked=true;
			}
			else
			{
				checkBoxWebExternal.Checked=false;
			}

			stringLocal=DBF.ClassWORKSetting.getSetting(DBF.setting_keys.BlokledkAdult.ToString(),"0");
			intLocal=int.Parse(stringLocal);
			if(intLocal==1)
			{
				checkBoxBlock.Checked=true;
			}
			else
			{
				checkBoxBlock.Checked=false;
			}
					
			textBoxFiltres.Text=XML.Contants.APP_CONFY_FILTRES;
		}

        /// <summary>
        /// The same index mapping as on load is used in reverse; if nothing is selected, APP_IDIOMA
        /// keeps its old value and that value is saved again.
        /// </summary>
        private void buttonSave_Click(object sender, System.EventArgs e)
        {
            if (comboBoxIdioma.SelectedIndex == 1)
            {
                XML.Contants.APP_IDIOMA = (int)DBF_Idioma.Spanish;
            }
            if (comboBoxIdioma.SelectedIndex == 0)
            {
                XML.Contants.APP_IDIOMA = (int)DBF_Idioma.English;
            }
            if (comboBoxIdioma.SelectedIndex == 2)
            {
                XML.Contants.APP_IDIOMA = (int)DBF_Idioma.Rumania;
            }
            DBF.ClassWORKSetting.saveSetting(DBF.setting_keys.Idioma.ToString(), XML.Contants.APP_IDIOMA.ToString());

            if (checkBoxWebExternal.Checked)
            {
                DBF.ClassWORKSetting.saveSetting(DBF.setting_keys.OpenWebInNewWindows.ToString(), "1");
            }
            else
            {
                DBF.ClassWORKSetting.saveSetting(DBF.setting_keys.OpenWebInNewWindows.ToString(), "0");
            }

            // The blocking flag is updated in memory as well as stored as "1" or "0".
            XML.Contants.APP_USER_BLOCK_ADULT = checkBoxBlock.Checked;

            if (checkBoxBlock.Checked)
            {
                DBF.ClassWORKSetting.saveSetting(DBF.setting_keys.BlokledkAdult.ToString(), "1");
            }
            else
            {
                DBF.ClassWORKSetting.saveSetting(DBF.setting_keys.BlokledkAdult.ToString(), "0");
            }

            // Stored as typed; Reset shows the expected form, semicolon-separated wildcard
            // patterns.
            DBF.ClassWORKSetting.saveSetting(DBF.setting_keys.Filtres.ToString(), textBoxFiltres.Text);

            // Called last, after every value has been written.
            ClassMain.loadAllSetting();

            // Setting DialogResult ends the caller's ShowDialog with OK.
            DialogResult = DialogResult.OK;
        }

        private void ctl_MouseDown_main(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            startMainx = e.X;
            startMainy = e.Y;
            m_control_main = this;
            draggingMain = true;
        }

        private void ctl_MouseMove_main(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (draggingMain)
            {
                // The form moves by how far the mouse moved from its press point; for example,
                // pressed at X=10 and now at X=30, the form shifts 20 pixels right.
                int x = m_control_main.Left + e.X - startMainx;
                int y = m_control_main.Top + e.Y - startMainy;

                // A move is skipped on both axes unless the new top-left stays strictly positive,
                // so the form cannot be dragged to or past the left or top edge.
                if (x > 0 && y > 0)
                {
                    m_control_main.Left = x;
                    m_control_main.Top = y;
                }
            }
        }

        private void ctl_MouseUp_main(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            draggingMain = false;
        }

        /// <summary>
        /// Compares the trimmed entry with the stored PIN, using the default from getSetting when
        /// none is stored; a match unlocks the two controls that start disabled, and a cancelled
        /// dialog changes nothing.
        /// </summary>
        private void buttonPin_Click(object sender, System.EventArgs e)
        {
            BeldeRio.FormPIN FormPIN = new BeldeRio.FormPIN();
            if (FormPIN.ShowDialog() == DialogResult.OK)
            {
                string pinDB = DBF.ClassWORKSetting.getSetting(DBF.setting_keys.PIN.ToString(), "1234");
                string pinEntrada = FormPIN.USER_PinEntered.Trim();
                if (pinDB == pinEntrada)
                {
                    checkBoxBlock.Enabled = true;
                    labelChangePin.Enabled = true;
                }
                else
                {
                    MessageBox.Show("Invalid PIN");
                }
            }
            FormPIN.Dispose();
        }

        /// <summary>
        /// The same FormPIN instance is shown twice, with its entry cleared in between; the new PIN
        /// is saved only when both dialogs return OK and both trimmed entries are equal.
        /// </summary>
        private void buttonChangePin_Click(object sender, System.EventArgs e)
        {
            BeldeRio.FormPIN FormPIN = new BeldeRio.FormPIN();
            FormPIN.USER_subject = "Enter New PIN";
            if (FormPIN.ShowDialog() == DialogResult.OK)
            {
                string pinEntrada = FormPIN.USER_PinEntered.Trim();

                FormPIN.USER_subject = "ReEnter New PIN";
                FormPIN.USER_PinEntered = "";
                if (FormPIN.ShowDialog() == DialogResult.OK)
                {
                    string pinEntrada2 = FormPIN.USER_PinEntered.Trim();

                    if (pinEntrada == pinEntrada2)
                    {
                        DBF.ClassWORKSetting.saveSetting(DBF.setting_keys.PIN.ToString(), pinEntrada);
                        MessageBox.Show("PIN Changed, Please remember you new PIN");
                    }
                    else
                    {
                        MessageBox.Show("Invalid PIN");
                    }
                }
            }
            FormPIN.Dispose();
        }

        private void labelCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Only refills the text box; nothing is stored until Save is clicked.
        /// </summary>
        private void labelReset_Click(object sender, System.EventArgs e)
        {
            textBoxFiltres.Text = "*.asf;*.wma;*.wmv;*.avi;*.wav;*.mpeg;*.mp3;*.wax;*.wvx;*.mpg;*.jpg";
        }
	}
}
