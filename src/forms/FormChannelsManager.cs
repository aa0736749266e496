/*
 * Windows Forms screen that imports, deletes and exports channel records for one country. On load
 * it fills the list box with "ID-NAME" entries, and picking one copies the numeric ID into the
 * country text box. Do, Delete and the importers all read that ID from the text box. Do reads the
 * chosen text file and calls the importer for the checked type. TV rows are saved in one batch per
 * country, while radio and newspaper rows are saved one at a time. Delete removes rows matching
 * the country ID and a type code (TV 0, radio 1, newspapers 3), the same codes the importers write
 * to FK_Type.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using BeldeRio.XML;
using BeldeRio.DBF;
using BeldeRio.Objects;
namespace BeldeRio.forms
{
	public class FormChannelsManager : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Button buttonDo;
		private System.Windows.Forms.TextBox textBoxData;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button buttonOpenFile;
		private System.Windows.Forms.TextBox textBoxCountry;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.ListBox listBoxCountry;
		private System.Windows.Forms.Button buttonCreateXMlFiles;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonTv;
		private System.Windows.Forms.RadioButton radioButtonRadio;
		private System.Windows.Forms.RadioButton radioButtonNp;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormChannelsManager()
		{
			InitializeComponent();
		}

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
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonDo = new System.Windows.Forms.Button();
			this.textBoxData = new System.Windows.Forms.TextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.buttonOpenFile = new System.Windows.Forms.Button();
			this.textBoxCountry = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.listBoxCountry = new System.Windows.Forms.ListBox();
			this.buttonCreateXMlFiles = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonTv = new System.Windows.Forms.RadioButton();
			this.radioButtonRadio = new System.Windows.Forms.RadioButton();
			this.radioButtonNp = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(232, 128);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.TabIndex = 0;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonDo
			// 
			this.buttonDo.Location = new System.Drawing.Point(136, 128);
			this.buttonDo.Name = "buttonDo";
			this.buttonDo.TabIndex = 1;
			this.buttonDo.Text = "Do !";
			this.buttonDo.Click += new System.EventHandler(this.buttonDo_Click);
			// 
			// textBoxData
			// 
			this.textBoxData.Location = new System.Drawing.Point(136, 40);
			this.textBoxData.Name = "textBoxData";
			this.textBoxData.Size = new System.Drawing.Size(328, 20);
			this.textBoxData.TabIndex = 2;
			this.textBoxData.Text = "";
			// 
			// buttonOpenFile
			// 
			this.buttonOpenFile.Location = new System.Drawing.Point(432, 64);
			this.buttonOpenFile.Name = "buttonOpenFile";
			this.buttonOpenFile.Size = new System.Drawing.Size(32, 23);
			this.buttonOpenFile.TabIndex = 3;
			this.buttonOpenFile.Text = "...";
			this.buttonOpenFile.Click += new System.EventHandler(this.buttonOpenFile_Click);
			// 
			// textBoxCountry
			// 
			this.textBoxCountry.Location = new System.Drawing.Point(224, 64);
			this.textBoxCountry.Name = "textBoxCountry";
			this.textBoxCountry.TabIndex = 4;
			this.textBoxCountry.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(136, 64);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(80, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "Country:";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(328, 64);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(112, 23);
			this.buttonDelete.TabIndex = 6;
			this.buttonDelete.Text = "Delete Country";
			this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
			// 
			// listBoxCountry
			// 
			this.listBoxCountry.Location = new System.Drawing.Point(8, 8);
			this.listBoxCountry.Name = "listBoxCountry";
			this.listBoxCountry.Size = new System.Drawing.Size(120, 316);
			this.listBoxCountry.TabIndex = 7;
			this.listBoxCountry.SelectedIndexChanged += new System.EventHandler(this.listBoxCountry_SelectedIndexChanged);
			// 
			// buttonCreateXMlFiles
			// 
			this.buttonCreateXMlFiles.Location = new System.Drawing.Point(136, 176);
			this.buttonCreateXMlFiles.Name = "buttonCreateXMlFiles";
			this.buttonCreateXMlFiles.Size = new System.Drawing.Size(176, 23);
			this.buttonCreateXMlFiles.TabIndex = 8;
			this.buttonCreateXMlFiles.Text = "Create XML Files";
			this.buttonCreateXMlFiles.Click += new System.EventHandler(this.buttonCreateXMlFiles_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.radioButtonNp,
																					this.radioButtonRadio,
																					this.radioButtonTv});
			this.groupBox1.Location = new System.Drawing.Point(136, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(328, 32);
			this.groupBox1.TabIndex = 9;
			this.groupBox1.TabStop = false;
			// 
			// radioButtonTv
			// 
			this.radioButtonTv.Location = new System.Drawing.Point(8, 8);
			this.radioButtonTv.Name = "radioButtonTv";
			this.radioButtonTv.Size = new System.Drawing.Size(64, 24);
			this.radioButtonTv.TabIndex = 0;
			this.radioButtonTv.Text = "Tv";
			// 
			// radioButtonRadio
			// 
			this.radioButtonRadio.Location = new System.Drawing.Point(80, 8);
			this.radioButtonRadio.Name = "radioButtonRadio";
			this.radioButtonRadio.Size = new System.Drawing.Size(64, 24);
			this.radioButtonRadio.TabIndex = 1;
			this.radioButtonRadio.Text = "Radio";
			// 
			// radioButtonNp
			// 
			this.radioButtonNp.Location = new System.Drawing.Point(144, 8);
			this.radioButtonNp.Name = "radioButtonNp";
			this.radioButtonNp.Size = new System.Drawing.Size(96, 24);
			this.radioButtonNp.TabIndex = 2;
			this.radioButtonNp.Text = "New papers";
			// 
			// FormChannelsManager
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(472, 333);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox1,
																		  this.buttonCreateXMlFiles,
																		  this.textBoxCountry,
																		  this.textBoxData,
																		  this.listBoxCountry,
																		  this.buttonDelete,
																		  this.label1,
																		  this.buttonOpenFile,
																		  this.buttonDo,
																		  this.buttonClose});
			this.Name = "FormChannelsManager";
			this.Text = "FormChannelsManager";
			this.Load += new System.EventHandler(this.FormChannelsManager_Load);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Radio buttons in one group box are mutually exclusive, so at most one importer runs; if
		/// no type is checked, nothing happens and no message is shown.
		/// </summary>
		private void buttonDo_Click(object sender, System.EventArgs e)
		{
			if (this.textBoxCountry.Text.Equals(""))
			{
				MessageBox.Show("Select Country");
				return;
			}
			if (this.textBoxData.Text.Equals(""))
			{
				MessageBox.Show("Select File");
				return;
			}

			if (this.radioButtonTv.Checked)
			{
				this.readTxtFileTv();			
			}
			if (this.radioButtonRadio.Checked)
			{
				this.readTxtFileRadio();			
			}
			if (this.radioButtonNp.Checked)
			{
				this.readTxtFileNp();			
			}
		}

		private void buttonOpenFile_Click(object sender, System.EventArgs e)
		{
			// The dialog result is not checked, so a cancel leaves FileName as it was and that
			// value is copied.
			this.openFileDialog1.ShowDialog();	
			this.textBoxData.Text = this.openFileDialog1.FileName;	
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			if (this.textBoxCountry.Text.Equals(""))
			{
				MessageBox.Show("Select Country");
				return;
			}
			// With Yes and no type checked, no delete runs and "Select Tipo" appears; No does
			// nothing.
			if (MessageBox.Show(this,"DELETE. Sure ?","Attention !!!!!!!",MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				if (this.radioButtonTv.Checked)				
				{
					this.deleteCountry((int)ChannelType.tv);			
				}
				if (this.radioButtonRadio.Checked)				
				{
					this.deleteCountry((int)ChannelType.radio);			
				}
				if (this.radioButtonNp.Checked)				
				{
					this.deleteCountry((int)ChannelType.Web);			
				}
				if (!this.radioButtonTv.Checked && !this.radioButtonRadio.Checked && !this.radioButtonNp.Checked)
				{
					MessageBox.Show("Select Tipo");
				}
			}
		}

		private void buttonCreateXMlFiles_Click(object sender, System.EventArgs e)
		{
			UpdateDataFromWeb.createFiles();
		}

		/// <summary>
		/// Splitting on the NewLine characters treats '\r' and '\n' separately, so each CRLF leaves
		/// an empty entry, which the Trim check skips. The "##" separator is split per '#', so
		/// "Name##url##web##desc" gives [Name,"",url,"",web,"",desc], hence the even indexes 0, 2,
		/// 4 and 6. A line with fewer fields throws.
		/// </summary>
		private void readTxtFileTv()
		{
			string datos = CreateASXFile.ReadFile(this.textBoxData.Text);
            char[] sep = System.Environment.NewLine.ToCharArray();
            string[] lineas = datos.Split(sep);
			ArrayList canales = new ArrayList();
			// Declared outside the loop so the batch save after it knows the country. It stays 0
			// when the file has no non-empty lines. int.Parse throws on non-numeric text.
			int country = 0;
			foreach (string linea in lineas)
			{
				if (linea.Trim().Length > 0)
				{
					country = int.Parse(this.textBoxCountry.Text);
					// Defaults to 22, and the later checks override the earlier ones, so sport
					// (39) beats music (28), which beats news (34): "news and sport" gives 39.
					// ToLower makes the match case-insensitive.
					int gen = 22;
					char[] separador = "##".ToCharArray();
					string[] datosLinea = linea.Split(separador);
					string nameCh = datosLinea[0];
					string urlAsx = datosLinea[2];
					string urlShedule = datosLinea[4];
					string descrip = datosLinea[6];
					if (descrip.ToLower().IndexOf("news")>-1)
					{
						gen = 34;
					}
					if (descrip.ToLower().IndexOf("music")>-1)
					{
						gen = 28;
					}
					if (descrip.ToLower().IndexOf("sport")>-1)
					{
						gen = 39;
					}
					ClassChannelEntity objetoOnline = new ClassChannelEntity();
					objetoOnline.Name=nameCh;
					objetoOnline.FK_Type=(int)ChannelType.tv;
					string kw = "";
					// Keywords are fetched only for web URLs longer than 8 characters. Otherwise
					// kw stays empty and resume ends with a trailing space.
					if (urlShedule.Length > 8)
					{
						string t1 = "";
						ClassReadURLInfo.USER_GetKeyWords(urlShedule,out kw,out t1);
					}
					objetoOnline.resume = descrip + " " + kw;
					objetoOnline.urlPlay=urlAsx;
					objetoOnline.UrlSchedule="";
					objetoOnline.UrlWeb=urlShedule;
					objetoOnline.Ver=10;
					objetoOnline.FK_State=(int)ChannelState.ok;  //imported from TXT          
					objetoOnline.FK_Genre = gen;
					objetoOnline.FK_Country=country;
					canales.Add(objetoOnline);										
				}
			}
			// The whole list is saved at once with the country ID as a string, unlike radio and
			// newspapers, which save row by row.
			ClassWORKChannel.saveArrayTVToCountry(canales,country.ToString());
			System.Windows.Forms.MessageBox.Show("OK");
		}

		/// <summary>
		/// Lines use a single '#', giving name in field 0 and URL in field 1. That URL serves as
		/// both the play URL and the web URL, the description comes from its keywords, and the
		/// genre is always 34.
		/// </summary>
		private void readTxtFileNp()
		{
			string datos = CreateASXFile.ReadFile(this.textBoxData.Text);
            char[] sep = System.Environment.NewLine.ToCharArray();
            string[] lineas = datos.Split(sep);
			foreach (string linea in lineas)
			{
				if (linea.Trim().Length > 0)
				{
					int country = int.Parse(this.textBoxCountry.Text);
					int gen = 22;
					char[] separador = "#".ToCharArray();
					string[] datosLinea = linea.Split(separador);
					string nameCh = datosLinea[0];
					string urlAsx = datosLinea[1];
					string urlShedule = datosLinea[1];
					string descrip = "";
					string t1 = "";
					BeldeRio.Objects.ClassReadURLInfo.USER_GetKeyWords(urlAsx,out descrip,out t1);
					gen = 34;
					ClassChannelEntity objetoOnline = new ClassChannelEntity();
					objetoOnline.Name=nameCh;
					objetoOnline.FK_Type=(int)ChannelType.Web;
					objetoOnline.resume = descrip;
					objetoOnline.urlPlay=urlAsx;
					objetoOnline.UrlSchedule="";
					objetoOnline.UrlWeb=urlShedule;
					objetoOnline.Ver=10;
					objetoOnline.FK_State=(int)ChannelState.ok;  //imported from TXT          
					objetoOnline.FK_Genre = gen;
					objetoOnline.FK_Country=country;
					ClassWORKChannel.saveToDBF(objetoOnline,true);
				}
			}
			System.Windows.Forms.MessageBox.Show("OK");
		}

		private string getLinkFromArray(string data)
		{
			if (data.Equals(""))
			{
				return "";	
			}
			if (data.Length < 10)
			{
				return "";	
			}
			string ok = "";
			char[] seps = ";".ToCharArray();
			string[] datosLinea = data.Split(seps);
			foreach (string tmp in datosLinea)
			{
				if (tmp.Trim().Length > 10)
				{
					if (tmp.Substring(tmp.Length - 2, 2) == "rm" || tmp.Substring(tmp.Length - 3, 3) == "ram")
					{
						ok = tmp;
					}
					if (tmp.Substring(0, 3) == "mms" || tmp.Substring(tmp.Length - 3, 3) == "asx")
					{
						ok = tmp;
					}
				}
			}
			return ok;
		}

		/// <summary>
		/// Fields are 0 name, 1 fallback description, 2 web URL and 3 a ';'-separated link list. If
		/// no stream link is found, the description gets an "IN SITE " prefix and the web URL
		/// becomes the play URL.
		/// </summary>
		private void readTxtFileRadio()
		{
			string datos = CreateASXFile.ReadFile(this.textBoxData.Text);
			char[] sep = System.Environment.NewLine.ToCharArray();
            string[] lineas = datos.Split(sep);
			
			foreach (string linea in lineas)
			{
                if (linea.Trim().Length > 0)
				{
					int country = int.Parse(this.textBoxCountry.Text);
					int gen = 22;
					char[] separador = "#".ToCharArray();
					string[] datosLinea = linea.Split(separador);
					string nameCh = datosLinea[0];
					string urlAsx = getLinkFromArray(datosLinea[3]);
					string urlShedule = datosLinea[2];
					string descrip = "";
					string t1 = "";
					// Keywords from the stream URL take priority, and field 1 is used only when
					// they come back empty.
					BeldeRio.Objects.ClassReadURLInfo.USER_GetKeyWords(urlAsx,out descrip,out t1);
					if (descrip.Equals(""))
					{
						descrip = datosLinea[1];	
					}
					if (urlAsx.Equals(""))
					{
						descrip = "IN SITE " + descrip;
						urlAsx = urlShedule;
					}
					// The genre is derived from the final description, including any "IN SITE "
					// prefix, with type 1.
					gen = DBF.ClassWORKGenre.CalculateGenreByTypeAndDes(descrip,1);
					ClassChannelEntity objetoOnline = new ClassChannelEntity();
					objetoOnline.Name=nameCh;
					objetoOnline.FK_Type=(int)ChannelType.radio;
					objetoOnline.resume = descrip;
					objetoOnline.urlPlay=urlAsx;
					objetoOnline.UrlSchedule="";
					objetoOnline.UrlWeb=urlShedule;
					objetoOnline.Ver=10;
					objetoOnline.FK_State=(int)ChannelState.ok;  //imported from TXT          
					objetoOnline.FK_Genre = gen;
					objetoOnline.FK_Country=country;
					ClassWORKChannel.saveToDBF(objetoOnline,true);
				}
			}
			System.Windows.Forms.MessageBox.Show("OK");
		}

		/// <summary>
		/// Parses the text and returns 22 on any parse exception.
		/// </summary>
		private int getGen(string gen)
		{
			int final = 22;
			try
			{
				final = int.Parse(gen);
				return final;
			}
			catch
			{
				return final;
			}
		}

		/// <summary>
		/// Returns silently when the text box is not an integer, so only the parsed number, not the
		/// raw text, is placed in the query. Column and table names come from the DBF_Channel enum
		/// names.
		/// </summary>
		private void deleteCountry(int type)
		{
			int countryId;
			if (!int.TryParse(this.textBoxCountry.Text, out countryId))
			{
				return;
			}
			string query = "DELETE FROM " +
				            DBF_Channel.G_CHANNEL.ToString() + " WHERE " +
				            DBF_Channel.FK_Country.ToString() + " = " +
							countryId + " AND " +
							DBF_Channel.FK_Type.ToString() + "= " + type;

			DBF.ClassOpenDBF.USER_RunDirectQuery(query);

		}

		/// <summary>
		/// Each item is "ID-NAME", which the selection handler depends on to extract the ID.
		/// </summary>
		private void FormChannelsManager_Load(object sender, System.EventArgs e)
		{
			System.Data.DataTable dtCountries = ClassWORKCountries.getAllCountries();
			string country = "";
			foreach (DataRow dr in dtCountries.Rows)
			{
				country = dr["ID"].ToString() + "-" + dr["NAME"].ToString();
				this.listBoxCountry.Items.Add(country);
			}
		}

		private void listBoxCountry_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			string selecc = "";
			// Takes the text before the first '-', so "12-Spain" gives "12". Dashes inside the
			// name do not matter.
			selecc = this.listBoxCountry.Text.Substring(0,this.listBoxCountry.Text.IndexOf("-"));
			this.textBoxCountry.Text = selecc;
		}
	}
}
