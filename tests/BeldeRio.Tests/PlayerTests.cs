// The player's jobs (ClassPlayerMain -> FormMainFull), through the program's own classes.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxWMPLib;
using BeldeRio.DBF;
using BeldeRio.LocalMedia;
using BeldeRio.Objects;
using BeldeRio.XML;
using Xunit;

namespace BeldeRio.Tests
{
	/// <summary>
	/// Each test starts a fresh workspace and drives FormMainFull, or the forms it opens, through
	/// private members, with channels saved straight to the database.
	/// </summary>
	public class PlayerTests
	{
		private readonly string dir;
		public PlayerTests() { dir = TestData.NewWorkspace(); Ui.TakeShown(); }

		private static FormMainFull OpenPlayer()
		{
			ClassMain.loadAllSetting();
			FormMainFull player = new FormMainFull();
			player.Show();
			return player;
		}

		private static TreeNode Node(FormMainFull player, string text)
		{
			return Reflect.FindNode(Reflect.Get<TreeView>(player, "treeViewExplorer").Nodes, text);
		}


		private static void Select(FormMainFull player, TreeNode node)
		{
			Reflect.Get<TreeView>(player, "treeViewExplorer").SelectedNode = node;
		}

		/// <summary>
		/// Saves a channel with the genre id looked up by name and a resume of the genre plus "
		/// channel".
		/// </summary>
		private static ClassChannelEntity Channel(string name, int type, int country, string genre, string url)
		{
			ClassChannelEntity c = new ClassChannelEntity();
			c.Name = name; c.FK_Type = type; c.FK_Country = country; c.urlPlay = url;
			c.FK_Genre = ClassWORKGenre.getGenreID(genre, 2);
			c.resume = genre + " channel";
			ClassWORKChannel.saveToDBF(c, true);
			return c;
		}

		[Fact]
		public void StartShowsTheChannelTreeMaximizedWithSettings()
		{
			ClassWORKSetting.saveSetting("OnStartGoMedia", "1");
			ClassWORKSetting.saveSetting("mute", "1");
			Ui.Run(() =>
			{
				FormMainFull player = OpenPlayer();
				// The player is expected to fill the screen's working area and to show the media
				// guide panel, since OnStartGoMedia is 1.
				Assert.Equal(Screen.PrimaryScreen.WorkingArea.Size, player.Size);
				Assert.True(Contants.APP_SETTING_ONSTARTGOMEDIA && Contants.APP_CONFY_MUTE);
				Assert.True(Reflect.Get<Panel>(player, "panelScreenMediaGuide").Visible);
				TreeNode root = Reflect.Get<TreeView>(player, "treeViewExplorer").Nodes[0];
				Assert.Equal(new[] { "TV", "Genres", "Movies", "Sports", "On Demand", "Games", "Favorites" }, root.Nodes.Cast<TreeNode>().Select(n => n.Text));
				// TV is expected to hold 109 child nodes.
				Assert.Equal(109, Node(player, "TV").Nodes.Count);
				Assert.Equal(50, Reflect.Get<Label>(player, "labelVolumenPosition").Width);
			});
		}

		[Fact]
		public void SelectAndPlayAChannelThenStop()
		{
			// a channel's picture is named in its stream's info, XML or, after the first, text read
			// line by line; each picture or info stream kept open held one of Mono's two
			// connections to its host, so the third or fourth never came
			for (int i = 1; i <= 4; i++)
			{
				using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(i, i)) bmp.Save(Path.Combine(TestData.WebFolder, "logo" + i + ".png"), System.Drawing.Imaging.ImageFormat.Png);
				// News 1 gets an XML entry whose Abstract names the picture; the others get a text
				// form with the picture line first and 2000 entries after it.
				File.WriteAllText(Path.Combine(TestData.WebFolder, "news" + i + ".asx"), i == 1
					? "<ASX><Entry><title>News</title><Abstract>#urlPicture#http://logos.example/logo" + i + ".png#/urlPicture#</Abstract></Entry></ASX>"
					: "<ASX>\n#urlPicture#http://logos.example/logo" + i + ".png#/urlPicture#\n" + string.Concat(Enumerable.Repeat("<Entry><title>News</title></Entry>\n", 2000)));
				Channel("News " + i, 0, 1, "News", "http://www.talridor.com/news" + i + ".asx");
			}
			Ui.Run(() =>
			{
				FormMainFull player = OpenPlayer();
				Select(player, Node(player, "ALBANIA"));
				for (int i = 1; i <= 4; i++)
				{
					Select(player, Node(player, "News " + i));
					// Logo i is i pixels wide, so the width shows each channel's own picture
					// arrived.
					Assert.Equal(i, Reflect.Get<PictureBox>(player, "pictureBoxFolderPicture").Image.Width);
				}
				Assert.Equal("News 4", Reflect.Get<Label>(player, "labelStatusName").Text);
				// Play is expected to write the chosen channel's address into APP_FILE_ASX as a
				// ref and hand that file to the player, which starts at once since its autoStart
				// is true.
				player.labelControlPlay_Click(null, null);
				AxWindowsMediaPlayer wmp = Reflect.Get<AxWindowsMediaPlayer>(player, "axWindowsMediaPlayer1");
				Assert.Equal(Contants.APP_FILE_ASX, wmp.URL);
				Assert.Contains("<ref href=\"http://www.talridor.com/news4.asx\" />", File.ReadAllText(Contants.APP_FILE_ASX));
				Assert.Equal(WMPLib.WMPPlayState.wmppsPlaying, wmp.playState);
				// "Playing" is the status text ChangeState receives with the playing state.
				Assert.Equal("Playing", Reflect.Get<Label>(player, "labelStatus").Text);
				Reflect.Click(player, "labelControlFull");
				// labelControlFull toggles the player's fullScreen flag.
				Assert.True(wmp.fullScreen);
				Reflect.Click(player, "labelControlFull");
				Assert.False(wmp.fullScreen);
				Reflect.Click(player, "labelControlStop");
				Assert.Equal(WMPLib.WMPPlayState.wmppsStopped, wmp.playState);
			});
		}

		[Fact]
		public void FreeEditionRefusesMoviesChannelsAndBlockHidesAdult()
		{
			// Cinema is a Movies channel; with the block on no Adult node is shown, and selecting
			// Cinema shows a message and does not load it.
			Channel("Cinema", 0, 1, "Movies", "mms://stream.example/cinema");
			Contants.APP_USER_BLOCK_ADULT = true;
			ClassWORKSetting.saveSetting("BlokledkAdult", "1");
			Ui.Run(() =>
			{
				FormMainFull player = OpenPlayer();
				Assert.Null(Node(player, "Adult"));
				Select(player, Node(player, "Movies"));
				Ui.AnswerMessage(DialogResult.OK);
				Select(player, Node(player, "Cinema"));
				Assert.NotEqual("Cinema", Reflect.Get<Label>(player, "labelStatusName").Text);
			});
		}

		[Fact]
		public void FavouritesAddPlayAndReload()
		{
			Channel("Radio Jazz", 1, 2, "Music-General", "http://radio.example/jazz.asx");
			Ui.Run(() =>
			{
				FormMainFull player = OpenPlayer();
				Select(player, Node(player, "ALGERIA"));
				Select(player, Node(player, "Radio Jazz"));
				Reflect.Click(player, "labelControlFavorites");
				TreeNode favourite = Node(player, "Favorites").Nodes[0];
				// The tag is "PLAYFAVORITE:" plus the favourite's id; the prefix is 13 characters,
				// so "PLAYFAVORITE:5" gives 5.
				Assert.StartsWith("PLAYFAVORITE:", favourite.Tag.ToString());
				Select(player, favourite);
				Assert.Equal("Radio Jazz", Reflect.Get<Label>(player, "labelStatusName").Text);
				ClassWORKFavorites.deleteChannels(int.Parse(favourite.Tag.ToString().Substring(13)));
				// Reloading after the delete empties Favorites, and the table is checked empty
				// after the run.
				BeldeRio.Objects.ClassLoadTreeView.reloadFavorites();
				Assert.Empty(Node(player, "Favorites").Nodes);
			});
			Assert.Equal(0L, TestData.Scalar("SELECT COUNT(*) FROM G_FAVORITES"));
		}

		[Fact]
		public void NewAndEditAChannelThroughFormItem()
		{
			Ui.Run(() =>
			{
				FormMainFull player = OpenPlayer();
				// FormItem starts with a channel object that is edited and handed back; country 3
				// is expected under ANDORRA.
				Ui.Answer<FormItem>(f => { ClassChannelEntity c = f.USER_chh; c.Name = "Local TV"; c.FK_Country = 3; c.urlPlay = "mms://local.example/tv"; f.USER_chh = c; f.DialogResult = DialogResult.OK; });
				Reflect.Click(player, "labelPlayerNew");
				Assert.Equal(1L, TestData.Scalar("SELECT COUNT(*) FROM G_CHANNEL WHERE Name='Local TV' AND FK_Country=3"));
				Select(player, Node(player, "ANDORRA"));
				Select(player, Node(player, "Local TV"));
				// The edit form gets the selected channel, shown by its play address.
				Ui.Answer<FormItem>(f => { Assert.Equal("mms://local.example/tv", f.USER_chh.urlPlay); ClassChannelEntity c = f.USER_chh; c.Name = "Local TV 2"; f.USER_chh = c; f.DialogResult = DialogResult.OK; });
				Reflect.Click(player, "labelPlayerEdit");
				Assert.NotNull(Node(player, "Local TV 2"));
			});
			Assert.Equal(1L, TestData.Scalar("SELECT COUNT(*) FROM G_CHANNEL WHERE Name='Local TV 2'"));
		}

		[Fact]
		public void SearchWithAndWithoutScheduleFilter()
		{
			Channel("Weather Now", 0, 1, "Weather", "mms://w.example/now");
			Ui.Run(() =>
			{
				FormMainFull player = OpenPlayer();
				ListView results = Reflect.Get<ListView>(player, "listViewSearcResult");
				Reflect.Get<TextBox>(player, "textBoxFiltrerName").Text = "weather";
				Reflect.Click(player, "labelRefresh");
				// Results show the name with the country in parentheses, e.g. "Weather
				// Now(ALBANIA)".
				Assert.Equal("Weather Now(ALBANIA)", results.Items[0].Text);
				Reflect.Get<CheckBox>(player, "checkBoxSchedule").Checked = true;
				Reflect.Click(player, "labelRefresh");
				// The schedule filter is expected to leave no result for this channel, and a name
				// with no match shows a message.
				Assert.Empty(results.Items);
				Reflect.Get<TextBox>(player, "textBoxFiltrerName").Text = "nothing like it";
				Ui.AnswerMessage(DialogResult.OK);
				Reflect.Click(player, "labelRefresh");
				Assert.Empty(results.Items);
			});
		}

		[Fact]
		public void MediaGuideSendsMediaLinksToThePlayerAndRefusesTheBlockedAdultGuide()
		{
			Ui.Run(() =>
			{
				FormMainFull player = OpenPlayer();
				AxSHDocVw.AxWebBrowser browser = Reflect.Get<AxSHDocVw.AxWebBrowser>(player, "axWebBrowser1");
				// A media link is expected to go to the player while the browser stays off it; a
				// page is navigated.
				browser.Navigate("http://guide.example/clip.wmv");
				Assert.Equal("http://guide.example/clip.wmv", Reflect.Get<AxWindowsMediaPlayer>(player, "axWindowsMediaPlayer1").URL);
				Assert.NotEqual("http://guide.example/clip.wmv", browser.LocationURL);
				browser.Navigate("http://guide.example/page.htm");
				Assert.Equal("http://guide.example/page.htm", browser.LocationURL);
				Contants.APP_USER_BLOCK_ADULT = true;
				Ui.AnswerMessage(DialogResult.OK);
				// With the block on, the adult guide shows a message and the browser stays on the
				// last page; with it off the browser lands on APP_ONLINE_MEDIAGUIDE_ADULTFULL
				// instead of the given address.
				browser.Navigate("http://guide.example/Adult.htm");
				Assert.Equal("http://guide.example/page.htm", browser.LocationURL);
				Contants.APP_USER_BLOCK_ADULT = false;
				browser.Navigate("http://guide.example/Adult.htm");
				Assert.Equal(Contants.APP_ONLINE_MEDIAGUIDE_ADULTFULL, browser.LocationURL);
			});
		}

		[Fact]
		public void UpdateFromTheWebCountsNewAndUpdatedChannelsAndReloadsTheTree()
		{
			// the feed is made by the program's own createFiles from another database
			TestData.NewWorkspace();
			// Two channels are written into the feed by createFiles from this database.
			Channel("Feed One", 0, 1, "News", "mms://feed.example/1");
			Channel("Feed Two", 0, 1, "News", "mms://feed.example/2");
			UpdateDataFromWeb.createFiles();
			// the program names the file with a backslash, which MONO_IOMAP maps and the tests do not
			File.Copy(System.Windows.Forms.Application.StartupPath + "\\BeldeRioTV5.xml", Path.Combine(TestData.WebFolder, "BeldeRioTV5.xml"), true);
			// A fresh database follows, so both feed channels are expected to count as new.
			TestData.NewWorkspace();
			Ui.Run(() =>
			{
				FormMainFull player = OpenPlayer();
				Ui.Answer<FormUpdate>(u =>
				{
					Ui.AnswerMessage(DialogResult.OK);
					Reflect.Click(u, "buttonUpdate");
					Assert.Equal("2", Reflect.Get<Label>(u, "labelNew").Text);
				});
				// The update menu handler opens FormUpdate, answered above, whose button is
				// expected to report 2 new channels.
				Reflect.Call(player, "menuItemUpdate_Click", null, null);
				Select(player, Node(player, "ALBANIA"));
				Assert.NotNull(Node(player, "Feed Two"));
			});
			// Channel 1 holds the first feed channel's address after the update.
			Assert.Equal("mms://feed.example/1", ClassWORKChannel.getChannel(1).urlPlay);
		}

		[Fact]
		public void Mp3TagIsShownEditedAndReadWhenPlayed()
		{
			string mp3 = Path.Combine(dir, "song.mp3");
			// Three hundred zero bytes stand for the audio; the tag is expected to add 128 bytes
			// at the end, so the file ends at 428 bytes.
			File.WriteAllBytes(mp3, new byte[300]);
			Ui.Run(() =>
			{
				BeldeRio.Forms.FormTag tag = new BeldeRio.Forms.FormTag();
				tag.user_File = mp3;
				Reflect.Get<TextBox>(tag, "textBoxTitle").Text = "Blue";
				Reflect.Get<TextBox>(tag, "textBoxArtist").Text = "The Band";
				Reflect.Click(tag, "buttonSave");
			});
			ClassTAGReader reader = new ClassTAGReader(mp3);
			Assert.True(reader.Read());
			Assert.Equal("Blue", reader.Title);
			Assert.Equal("The Band", reader.Artist);
			Assert.Equal(300, new FileInfo(mp3).Length - 128);
		}

		[Fact]
		public void CatalogFoldersDeleteChildrenFirstAndPlaylistsSaveAndLoad()
		{
			string parent = ClassCatalogs.addFolderToCatalog("Music", "0", "");
			ClassCatalogs.addFolderToCatalog("Disk", parent, dir);
			// A folder with a child is expected to refuse deletion with a plain Exception.
			Assert.Throws<System.Exception>(() => ClassCatalogs.deleteFolderFromCatalog(parent));
			TreeNode root = BeldeRio.LocalMedia.ClassLoadTreeView.LoadRootFolders();
			Assert.Equal("Music", root.Nodes[0].Text);
			// The 8-pixel Folder.jpg is expected as the picture of the Disk node.
			using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(Path.Combine(dir, "Folder.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
			string a = Path.Combine(dir, "a.mp3"), b = Path.Combine(dir, "b.mp3");
			File.WriteAllText(a, "x"); File.WriteAllText(b, "y");
			Ui.Run(() =>
			{
				FormMainFull player = OpenPlayer();
				Reflect.Click(player, "labelTitleMenu_local");
				TreeView tree = Reflect.Get<TreeView>(player, "treeViewLocalMedia");
				tree.SelectedNode = Reflect.FindNode(tree.Nodes, "Music");
				tree.SelectedNode = Reflect.FindNode(tree.Nodes, "Disk");
				Assert.Equal(8, Reflect.Get<PictureBox>(player, "pictureBoxFolderPicture").Image.Width);

				// the files go to the play list; the probing player's library keeps what it held
				AxWindowsMediaPlayer probe = Reflect.Get<AxWindowsMediaPlayer>(player, "axWindowsMediaPlayer2");
				probe.mediaCollection.add("http://library.example/song.mp3");
				// The folder holds Folder.jpg, a.mp3 and b.mp3, and all three are expected in the
				// play list, while the probe's collection still has only its one item.
				Reflect.Click(player, "labelListFilesMenu_SendAll");
				Assert.Equal(3, Reflect.Get<ListView>(player, "listViewPlayList").Items.Count);
				Assert.Equal(1, probe.mediaCollection.getAll().count);
				Assert.Equal("http://library.example/song.mp3", probe.mediaCollection.getAll()[0].sourceURL);

				// Enter saves the list only once it has a name
				Ui.Answer<FormOpenUrl>(f =>
				{
					// Enter with an empty name is expected to leave the dialog open (DialogResult
					// None); after the name is set it confirms.
					Reflect.Call(f, "FormOpenUrl_KeyUp", null, new KeyEventArgs(Keys.Return));
					Assert.Equal(DialogResult.None, f.DialogResult);
					Reflect.Get<TextBox>(f, "textBoxName").Text = "Disk list";
					Reflect.Call(f, "FormOpenUrl_KeyUp", null, new KeyEventArgs(Keys.Return));
				});
				Ui.AnswerMessage(DialogResult.OK);
				Reflect.Click(player, "labelBotonPlayerListSaveToPlayList");
			});
			// No error form may have been shown while saving the list.
			Assert.DoesNotContain(Ui.TakeShown(), s => s.StartsWith("FormError"));
			// The saved list takes the name typed in FormOpenUrl, and deletePlayList is expected
			// to report success.
			Assert.Equal("Disk list", ClassPlayList.GetAllPlayLists().Rows[0]["NAME"]);
			Assert.True(ClassPlayList.deletePlayList(ClassPlayList.GetAllPlayLists().Rows[0]["ID"].ToString()));

			// Items are expected in the order given, b before a.
			ClassPlayList.addPlayList("Mine", new[] { b, a });
			string id = ClassPlayList.GetAllPlayLists().Rows[0]["ID"].ToString();
			Assert.Equal(new[] { "b.mp3", "a.mp3" }, ClassPlayList.GetAllPlayListsItems(id).Rows.Cast<System.Data.DataRow>().Select(r => r["name"].ToString()));
			Assert.True(ClassPlayList.deletePlayList(id));
			// An empty list can be added and deleted too, leaving no lists.
			ClassPlayList.addPlayList("Empty", new string[0]);
			Assert.True(ClassPlayList.deletePlayList(ClassPlayList.GetAllPlayLists().Rows[0]["ID"].ToString()));
			Assert.Equal(0, ClassPlayList.GetAllPlayLists().Rows.Count);
		}
	}
}
