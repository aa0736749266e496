// The screens that nothing opens: FormChannelsManager and FormShowitem, opened as a caller would.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BeldeRio.DBF;
using BeldeRio.forms;
using BeldeRio.Objects;
using Xunit;

namespace BeldeRio.Tests
{
	/// <summary>
	/// Each test opens FormChannelsManager or FormShowitem on a fresh workspace and checks the
	/// database or the controls afterwards, reaching private controls by name through Reflect.
	/// </summary>
	public class ChannelsManagerTests
	{
		private readonly string dir;
		/// <summary>
		/// The result of TakeShown is dropped, so later calls in a test start from this point.
		/// </summary>
		public ChannelsManagerTests() { dir = TestData.NewWorkspace(); Ui.TakeShown(); }

		/// <summary>
		/// The country is picked as the item ending in "-" plus its name, so "ARGENTINA" selects
		/// the item ending "-ARGENTINA"; null leaves the list unselected, and type names the radio
		/// button to check.
		/// </summary>
		private FormChannelsManager Open(string country, string file, string type)
		{
			FormChannelsManager f = new FormChannelsManager();
			f.Show();
			ListBox countries = Reflect.Get<ListBox>(f, "listBoxCountry");
			if (country != null) countries.SelectedItem = countries.Items.Cast<string>().First(s => s.EndsWith("-" + country));
			Reflect.Get<TextBox>(f, "textBoxData").Text = file;
			Reflect.Get<RadioButton>(f, type).Checked = true;
			return f;
		}

		/// <summary>
		/// Every call rewrites the same import.txt, so a second call in one test replaces the first
		/// list.
		/// </summary>
		private string Lines(params string[] lines)
		{
			string file = Path.Combine(dir, "import.txt");
			File.WriteAllText(file, string.Join(System.Environment.NewLine, lines));
			return file;
		}

		[Fact]
		public void TvImportStoresEveryListedChannelBeyondTheExistingRows()
		{
			File.WriteAllText(Path.Combine(TestData.WebFolder, "news.htm"), "<html>\n<meta name=\"description\" content=\"World, Politics\">\n</html>");
			ClassChannelEntity old = new ClassChannelEntity { Name = "Old", FK_Country = 5, Ver = 3, urlPlay = "mms://old.example/a" };
			ClassWORKChannel.saveToDBF(old, true);
			string file = Lines("One##mms://a.example/1##http://web.example/news.htm##daily news", "Two##mms://a.example/2##x##sport live",
				"Three##mms://a.example/3##x##music", "Four##mms://a.example/4##x##other");
			Ui.Run(() =>
			{
				FormChannelsManager f = Open("ARGENTINA", file, "radioButtonTv");
				// Selecting ARGENTINA is expected to fill textBoxCountry with 5, the country the
				// old row was saved under.
				Assert.Equal("5", Reflect.Get<TextBox>(f, "textBoxCountry").Text);
				Ui.AnswerMessage(DialogResult.OK);
				Reflect.Click(f, "buttonDo");
			});
			// Four lines are expected to give four distinct IDs for country 5 and type 0, with row
			// 1 then holding "One" at Ver 4, though the old row was saved at Ver 3.
			Assert.Equal(4L, TestData.Scalar("SELECT COUNT(DISTINCT ID) FROM G_CHANNEL WHERE FK_Country=5 AND FK_Type=0"));
			Assert.Equal("One", TestData.Scalar("SELECT Name FROM G_CHANNEL WHERE ID=1"));
			Assert.Equal(4L, TestData.Scalar("SELECT Ver FROM G_CHANNEL WHERE ID=1"));
			Assert.Equal(39L, TestData.Scalar("SELECT FK_Genre FROM G_CHANNEL WHERE Name='Two'"));
			// The resume joins the line's own text, "daily news", with the meta description of
			// news.htm in lower case.
			Assert.Equal("daily news world, politics", TestData.Scalar("SELECT resume FROM G_CHANNEL WHERE Name='One'"));
			Assert.Equal("mms://a.example/4", ClassWORKChannel.getChannel(4).urlPlay);
		}

		[Fact]
		public void RadioAndNewspaperImportChooseLinkGenreAndInSite()
		{
			// Radio lines split on single '#': name, text, site, then play links separated by ';';
			// "none" as the links is the in-site case.
			string radio = Lines("Rock FM#rock classics#http://rock.example#http://x.example/rock.asx;http://x.example/page",
				"Site FM#talk#http://site.example#none");
			Ui.Run(() =>
			{
				FormChannelsManager f = Open("ARUBA", radio, "radioButtonRadio");
				Ui.AnswerMessage(DialogResult.OK);
				Reflect.Click(f, "buttonDo");
				Reflect.Get<TextBox>(f, "textBoxData").Text = Lines("Daily#http://paper.example");
				Reflect.Get<RadioButton>(f, "radioButtonNp").Checked = true;
				Ui.AnswerMessage(DialogResult.OK);
				Reflect.Click(f, "buttonDo");
			});
			ClassChannelEntity rock = ClassWORKChannel.getChannel(ClassWORKChannel.getChannelIdFromName("Rock FM", 1));
			// Only the first ';' part, the .asx, is expected as the play address.
			Assert.Equal("http://x.example/rock.asx", rock.urlPlay);
			Assert.Equal(ClassWORKGenre.getGenreID("Rock", 1), rock.FK_Genre);
			ClassChannelEntity site = ClassWORKChannel.getChannel(ClassWORKChannel.getChannelIdFromName("Site FM", 1));
			// With "none", the site address becomes the play address and the resume gets an "IN
			// SITE" prefix.
			Assert.Equal("IN SITE talk", site.resume);
			Assert.Equal("http://site.example", site.urlPlay);
			// The newspaper line has only a name and an address and is expected as type 3 with
			// genre 34.
			Assert.Equal(1L, TestData.Scalar("SELECT COUNT(*) FROM G_CHANNEL WHERE FK_Type=3 AND Name='Daily' AND FK_Genre=34"));
		}

		[Fact]
		public void DeleteAfterYesAndMessagesForMissingCountryOrFile()
		{
			ClassWORKChannel.saveToDBF(new ClassChannelEntity { Name = "Gone", FK_Country = 7, urlPlay = "mms://g.example/x" }, true);
			Ui.Run(() =>
			{
				// With no country and no file the first click expects "Select Country", and once
				// textBoxCountry is set by hand, "Select File".
				FormChannelsManager f = Open(null, "", "radioButtonTv");
				Ui.AnswerMessage(DialogResult.OK);
				Reflect.Click(f, "buttonDo");
				Assert.Contains(Ui.TakeShown(), s => s.Contains("Select Country"));
				Reflect.Get<TextBox>(f, "textBoxCountry").Text = "7";
				Ui.AnswerMessage(DialogResult.OK);
				Reflect.Click(f, "buttonDo");
				Assert.Contains(Ui.TakeShown(), s => s.Contains("Select File"));
				Ui.AnswerMessage(DialogResult.Yes);
				Reflect.Click(f, "buttonDelete");
			});
			// Yes on the delete question is expected to remove the "Gone" row of country 7,
			// leaving G_CHANNEL empty.
			Assert.Equal(0L, TestData.Scalar("SELECT COUNT(*) FROM G_CHANNEL"));
		}

		[Fact]
		public void ShowItemShowsNameNotesAndTheDownloadedPicture()
		{
			// Picture i is i pixels wide, so the loaded image's width tells which address was
			// fetched.
			for (int i = 1; i <= 3; i++)
			{
				using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(i, i)) bmp.Save(Path.Combine(TestData.WebFolder, "pic" + i + ".png"), System.Drawing.Imaging.ImageFormat.Png);
			}
			Ui.Run(() =>
			{
				FormShowitem f = null;
				// three popups' pictures from one host: an open stream kept one of Mono's two connections
				for (int i = 1; i <= 3; i++)
				{
					f = new FormShowitem();
					f.user_Name = "Star";
					f.user_Notes = "A film";
					f.user_Picture = "http://pictures.example/pic" + i + ".png";
					f.Show();
					Assert.Equal(i, Reflect.Get<PictureBox>(f, "pictureBoxFolderPicture").Image.Width);
				}
				Assert.Equal("A film", Reflect.Get<Label>(f, "labelNotes").Text);
				// Setting user_Picture on the shown form is expected to reload at once; a missing
				// file leaves no image.
				f.user_Picture = "http://pictures.example/missing.png";
				Assert.Null(Reflect.Get<PictureBox>(f, "pictureBoxFolderPicture").Image);
			});
		}
	}
}
