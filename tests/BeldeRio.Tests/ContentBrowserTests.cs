// The content browser's jobs (ClassMain -> FormHome), through the program's own classes.
using System.Linq;
using System.Windows.Forms;
using BeldeRio.DBF;
using BeldeRio.Objects;
using BeldeRio.XML;
using BeldeRio.forms;
using Xunit;

namespace BeldeRio.Tests
{
	/// <summary>
	/// Each test starts a fresh workspace and drives FormHome, FormCatalog, FormOptions and FormPIN
	/// through their private members, setting dialog answers ahead of the clicks that open them.
	/// </summary>
	public class ContentBrowserTests
	{
		public ContentBrowserTests() { TestData.NewWorkspace(); Ui.TakeShown(); }

		/// <summary>
		/// The machine's address without colons, the form the key is expected in:
		/// "AA:BB:CC:DD:EE:FF" gives "AABBCCDDEEFF".
		/// </summary>
		private static string Mac() { return ClassGetMacAddress.getMacAddress().Replace(":", ""); }

		private static FormHome OpenHome()
		{
			// Settings are loaded before the form is built, as the assertions on Contants values
			// after OpenHome expect.
			ClassMain.loadAllSetting();
			FormHome home = new FormHome();
			home.Show();
			return home;
		}

		private static TreeNode Node(FormHome home, string text)
		{
			TreeView tree = Reflect.Get<TreeView>(home, "treeViewExplorer");
			return Reflect.FindNode(tree.Nodes, text);
		}


		private static void Select(FormHome home, TreeNode node)
		{
			Reflect.Get<TreeView>(home, "treeViewExplorer").SelectedNode = node;
		}

		private static string BrowserUrl(FormHome home)
		{
			return Reflect.Get<AxSHDocVw.AxWebBrowser>(home, "axWebBrowser1").LocationURL;
		}

		/// <summary>
		/// Id 0 with true adds a category under parent with the given block flag; the returned id
		/// serves as the parent of later categories.
		/// </summary>
		private static int NewCategory(string name, string link, int parent, int block)
		{
			return ClassWORKGenre.saveToDBF(0, name, link, "3", parent.ToString(), block, true);
		}

		[Fact]
		public void StartReadsDefaultsKeepsMacKeyAndShowsContentTree()
		{
			Ui.Run(() =>
			{
				FormHome home = OpenHome();
				// A first start is expected to hold the machine's key as the key, as the initial
				// key and in the macKey setting.
				Assert.Equal(Mac(), Contants.APP_MACKEY);
				Assert.Equal(Mac(), Contants.APP_MACKEY_INITIZLIZATION);
				Assert.Equal(Mac(), ClassWORKSetting.getSetting("macKey", ""));
				Assert.Equal("*.asf;*.wma;*.wmv;*.avi;*.wav;*.mpeg;*.mp3;*.wax;*.wvx;*.mpg;*.jpg", Contants.APP_CONFY_FILTRES);
				Assert.False(Contants.APP_USER_BLOCK_ADULT);
				TreeView tree = Reflect.Get<TreeView>(home, "treeViewExplorer");
				Assert.Equal("Content", tree.Nodes[0].Text);
				Assert.Contains(tree.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "Free Music");
				// The browser opens the media guide with the key appended as "?mac=".
				Assert.Equal(Contants.APP_ONLINE_MEDIAGUIDE + "?mac=" + Mac(), BrowserUrl(home));
			});
		}

		[Fact]
		public void ChangedMacAddressIsNotedAndStoredKeyKept()
		{
			// A stored key that differs from this machine's is kept, the initial key stays empty
			// and the machine's key goes to APP_MACKEY_CHANGED.
			ClassWORKSetting.saveSetting("macKey", "001122334455");
			ClassMain.loadAllSetting();
			Assert.Equal("001122334455", Contants.APP_MACKEY);
			Assert.Equal("", Contants.APP_MACKEY_INITIZLIZATION);
			Assert.Equal(Mac(), Contants.APP_MACKEY_CHANGED);
		}

		[Fact]
		public void BlockedCategoryAsksForPinAndRefusesAWrongOne()
		{
			// Private is blocked (block 1) with Inner as its child, and the block setting is on.
			int id = NewCategory("Private", "?c=9", 0, 1);
			NewCategory("Inner", "", id, 0);
			ClassWORKSetting.saveSetting("BlokledkAdult", "1");
			Ui.Run(() =>
			{
				FormHome home = OpenHome();
				string start = BrowserUrl(home);
				// A wrong PIN is expected to show "Sorry, Incorrect PIN" and leave the browser,
				// the unloaded children and the block as they were.
				Ui.Answer<FormPIN>(p => { p.USER_PinEntered = "9999"; p.DialogResult = DialogResult.OK; });
				Ui.AnswerMessage(DialogResult.OK);
				Select(home, Node(home, "Private"));
				Assert.Contains(Ui.TakeShown(), s => s.Contains("Sorry, Incorrect PIN"));
				Assert.Equal(start, BrowserUrl(home));
				Assert.Empty(Node(home, "Private").Nodes);
				Assert.True(Contants.APP_USER_BLOCK_ADULT);

				// Content is selected first, so selecting Private again is a new selection that
				// asks for the PIN once more.
				Select(home, Node(home, "Content"));
				Ui.Answer<FormPIN>(p => { p.USER_PinEntered = "1234"; p.DialogResult = DialogResult.OK; });
				Select(home, Node(home, "Private"));
				Assert.False(Contants.APP_USER_BLOCK_ADULT);
				// The link "?c=9" already has a query, so the key is joined with "&mac=" rather
				// than "?mac=".
				Assert.Equal(Contants.APP_ONLINE_MEDIAGUIDE + "?c=9&mac=" + Contants.APP_MACKEY, BrowserUrl(home));
				Assert.Equal("Inner", Node(home, "Private").Nodes[0].Text);
				// Private has a child, so edit is on and delete is off; a leaf enables delete.
				Assert.True(Reflect.Get<Label>(home, "labelPlayerEdit").Enabled);
				Assert.False(Reflect.Get<Label>(home, "labelPlayerDelete").Enabled);
			});
		}

		[Fact]
		public void SelectingALeafEnablesDeleteAndAFullLinkIsNavigatedAsIs()
		{
			NewCategory("Site", "http://site.example/page", 0, 0);
			Ui.Run(() =>
			{
				FormHome home = OpenHome();
				Select(home, Node(home, "Site"));
				// A link with no query gets "?mac=" and is otherwise navigated unchanged.
				Assert.Equal("http://site.example/page?mac=" + Contants.APP_MACKEY, BrowserUrl(home));
				Assert.True(Reflect.Get<Label>(home, "labelPlayerDelete").Enabled);
				Select(home, Node(home, "Content"));
				Assert.False(Reflect.Get<Label>(home, "labelPlayerEdit").Enabled);
			});
		}

		[Fact]
		public void NewEditAndDeleteACategoryThroughFormCatalog()
		{
			Ui.Run(() =>
			{
				FormHome home = OpenHome();
				Select(home, Node(home, "Content"));
				Ui.Answer<FormCatalog>(f => { f.user_Name = "Films"; f.user_Folder = "oll://mediaguide/?c=1"; f.user_Icon = "7"; f.DialogResult = DialogResult.OK; });
				Reflect.Click(home, "labelPlayerNew");
				TreeNode films = Node(home, "Films");
				Assert.Equal(7, films.ImageIndex);
				Assert.Equal(Contants.APP_ONLINE_MEDIAGUIDE + "?c=1", TestData.Scalar("SELECT cnn FROM F_Genre WHERE Name='Films' AND FK_Type=0"));

				Select(home, films);
				Ui.Answer<FormCatalog>(f => { Assert.Equal("Films", f.user_Name); Assert.Equal("oll://mediaguide/?c=1", f.user_Folder.Replace(Contants.APP_ONLINE_MEDIAGUIDE, "oll://mediaguide/")); f.user_Name = "Movies Now"; f.user_Password = 1; f.DialogResult = DialogResult.OK; });
				Reflect.Click(home, "labelPlayerEdit");
				Assert.Equal("Movies Now", films.Text);
				Assert.Equal(1L, TestData.Scalar("SELECT SetStartPage FROM F_Genre WHERE Name='Movies Now' AND FK_Type=0"));

				// The delete confirmation answered OK is expected to remove both the node and the
				// row.
				Ui.AnswerMessage(DialogResult.OK);
				Reflect.Click(home, "labelPlayerDelete");
				Assert.Null(Node(home, "Movies Now"));
				Assert.Equal(0L, TestData.Scalar("SELECT COUNT(*) FROM F_Genre WHERE Name='Movies Now'"));
			});
		}

		[Fact]
		public void AnEditedCategoryKeepsItsIdAndADataSetIsSavedThroughItsOwnQuery()
		{
			int first = NewCategory("First", "", 0, 0);
			NewCategory("Second", "", 0, 0);
			// Saving an existing id with false returns that same id rather than adding a row.
			Assert.Equal(first, ClassWORKGenre.saveToDBF(first, "First Edited", "", "3", "0", 0, false));
			System.Data.DataSet countries = ClassOpenDBF.GetDataSetFromMDB("SELECT * FROM F_Countries WHERE ID=1");
			// Another query runs between loading and saving, so SaveDataset must write through the
			// dataset's own SELECT, not the last one run.
			ClassWORKSetting.getSetting("PIN", "");
			countries.Tables[0].Rows[0]["Name"] = "ALBANIA 2";
			ClassOpenDBF.SaveDataset(countries);
			Assert.Equal("ALBANIA 2", TestData.Scalar("SELECT Name FROM F_Countries WHERE ID=1"));
		}

		[Fact]
		public void CategoriesOfAnotherLanguageAreStoredInItsTable()
		{
			// With Spanish as language the category goes to F_Genre_Spanish only, and under
			// Rumania getGenreByType does not list it.
			Contants.APP_IDIOMA = (int)DBF_Idioma.Spanish;
			NewCategory("Peliculas", "", 0, 0);
			Assert.Equal(1L, TestData.Scalar("SELECT COUNT(*) FROM F_Genre_Spanish WHERE Name='Peliculas'"));
			Assert.Equal(0L, TestData.Scalar("SELECT COUNT(*) FROM F_Genre WHERE Name='Peliculas'"));
			Contants.APP_IDIOMA = (int)DBF_Idioma.Rumania;
			Assert.DoesNotContain(ClassWORKGenre.getGenreByType(0).Rows.Cast<System.Data.DataRow>(), r => r["Name"].ToString() == "Peliculas");
		}

		/// <summary>
		/// Four pixels inside the node's bounds, in screen coordinates, which both xdotool and
		/// DragEventArgs use.
		/// </summary>
		private static System.Drawing.Point ScreenPoint(TreeView tree, TreeNode node)
		{
			return tree.PointToScreen(new System.Drawing.Point(node.Bounds.X + 4, node.Bounds.Y + 4));
		}

		/// <summary>Raises the tree's drop handler with that data over the node, as the framework does on a drop.</summary>
		private static void Drop(FormHome home, TreeView tree, object data, TreeNode onto)
		{
			System.Drawing.Point p = ScreenPoint(tree, onto);
			Reflect.Call(home, "treeViewExplorer_DragDrop", tree, new DragEventArgs(new DataObject(data), 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
		}

		/// <summary>Drags with the mouse from one node onto another, as a user does (xdotool on this display).</summary>
		private static void MouseDrag(TreeView tree, TreeNode from, TreeNode to)
		{
			// Presses on from, moves 8 pixels down with the button held, then to the target and 1
			// pixel further, and releases; DoEvents runs while xdotool works so the form handles
			// the mouse events, and twenty more rounds of 10 ms let the last ones through.
			System.Drawing.Point a = ScreenPoint(tree, from);
			System.Drawing.Point b = ScreenPoint(tree, to);
			System.Diagnostics.Process xdotool = System.Diagnostics.Process.Start("xdotool", string.Format(
				"mousemove {0} {1} sleep 0.3 mousedown 1 sleep 0.2 mousemove {0} {2} sleep 0.2 mousemove {3} {4} sleep 0.3 mousemove {3} {5} sleep 0.5 mouseup 1",
				a.X, a.Y, a.Y + 8, b.X, b.Y, b.Y + 1));
			while (!xdotool.HasExited) Application.DoEvents();
			for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
		}

		[Fact]
		public void DragAndDropMovesACategoryToAnotherParent()
		{
			int moved = NewCategory("Moved", "", 0, 0);
			int target = NewCategory("Target", "", 0, 0);
			// Moved has a child, Child, which has its own child, Grand; these serve the drop into
			// its own subtree below.
			NewCategory("Grand", "", NewCategory("Child", "", moved, 0), 0);
			Ui.Run(() =>
			{
				FormHome home = OpenHome();
				TreeView tree = Reflect.Get<TreeView>(home, "treeViewExplorer");
				TreeNode dragged = Node(home, "Moved");
				TreeNode onto = Node(home, "Target");
				MouseDrag(tree, dragged, onto);
				// After the drag Moved is Target's first child and the old node object has left
				// the tree.
				Assert.Equal("Moved", onto.Nodes[0].Text);
				Assert.Null(dragged.TreeView);

				// text dropped from outside the tree after that drag is not taken for a node
				Drop(home, tree, "some text", onto);

				// the root is not dragged at all
				int drags = 0;
				// The counter stays 0 only if no drag operation starts for the root.
				tree.QueryContinueDrag += delegate { drags++; };
				Ui.AnswerMessage(DialogResult.OK);
				MouseDrag(tree, tree.Nodes[0], onto);
				Assert.Contains(Ui.TakeShown(), s => s.Contains("Moving of root nodes is not allowed"));
				Assert.Equal(0, drags);
				Assert.Same(tree, onto.TreeView);

				// nor is a node dropped into its own subtree
				TreeNode movedNow = onto.Nodes[0];
				tree.SelectedNode = movedNow;
				tree.SelectedNode = Node(home, "Child");
				TreeNode grand = Node(home, "Grand");
				onto.ExpandAll();
				// The flag is set by hand, since Drop raises only the drop handler.
				Reflect.Set(home, "fromTreeView", true);
				Drop(home, tree, movedNow, grand);
				// Dropped onto Grand, a node of its own subtree, the node stays in the tree and
				// Grand gets no child.
				Assert.Same(tree, movedNow.TreeView);
				Assert.Empty(grand.Nodes);
			});
			// A category's parent is kept in FK_Type, so the moved row's FK_Type is expected to be
			// Target's id.
			Assert.Equal((long)target, TestData.Scalar("SELECT FK_Type FROM F_Genre WHERE ID=" + moved));
		}

		[Fact]
		public void MiniBarToggleAboutAndExit()
		{
			Contants.APP_NAME = "ONLINE TV";
			Ui.Run(() =>
			{
				FormHome home = OpenHome();
				Reflect.Click(home, "labelTitleMenu_miniPlayer");
				// The mini bar shrinks the form to 40 pixels and keeps it on top; a second click
				// restores 680 and turns TopMost off.
				Assert.Equal(40, home.Height);
				Assert.True(home.TopMost);
				Assert.False(Reflect.Get<Label>(home, "labelPlayerNew").Visible);
				Reflect.Click(home, "labelTitleMenu_miniPlayer");
				Assert.Equal(680, home.Height);
				Assert.False(home.TopMost);

				Reflect.Get<MenuItem>(home, "menuItemAbout").PerformClick();
				Assert.Contains(Ui.TakeShown(), s => s.StartsWith("FormAbout:") && s.Contains("ONLINE TV") && s.Contains(Contants.APP_EMAIL));

				Reflect.Get<MenuItem>(home, "menuItemExit").PerformClick();
				// Exit is expected to close the home form.
				Assert.DoesNotContain(home, Ui.OpenForms());
			});
		}

		[Fact]
		public void OptionsAreSavedAndLoadedBack()
		{
			Ui.Run(() =>
			{
				FormHome home = OpenHome();
				Ui.Answer<FormOptions>(o =>
				{
					// The block box stays off until the PIN is entered through labelPin; changing
					// the PIN takes two equal entries and then a message.
					Assert.False(Reflect.Get<CheckBox>(o, "checkBoxBlock").Enabled);
					Ui.Answer<FormPIN>(p => { p.USER_PinEntered = "1234"; p.DialogResult = DialogResult.OK; });
					Reflect.Click(o, "labelPin");
					Assert.True(Reflect.Get<CheckBox>(o, "checkBoxBlock").Enabled);
					Ui.Answer<FormPIN>(p => { p.USER_PinEntered = "4321"; p.DialogResult = DialogResult.OK; });
					Ui.Answer<FormPIN>(p => { p.USER_PinEntered = "4321"; p.DialogResult = DialogResult.OK; });
					Ui.AnswerMessage(DialogResult.OK);
					Reflect.Click(o, "labelChangePin");
					// Index 2 is expected to be read back as Rumania.
					Reflect.Get<ComboBox>(o, "comboBoxIdioma").SelectedIndex = 2;
					Reflect.Get<CheckBox>(o, "checkBoxWebExternal").Checked = true;
					Reflect.Get<CheckBox>(o, "checkBoxBlock").Checked = true;
					Reflect.Get<TextBox>(o, "textBoxFiltres").Text = "*.mp3";
					Reflect.Click(o, "labelOK");
				});
				Reflect.Get<MenuItem>(home, "menuItemOptions").PerformClick();
			});
			Assert.Equal("4321", ClassWORKSetting.getSetting("PIN", ""));
			Assert.Equal("1", ClassWORKSetting.getSetting("OpenWebInNewWindows", ""));
			// The values are reset before loadAllSetting, so the asserts show they come back from
			// storage.
			Contants.APP_USER_BLOCK_ADULT = false;
			Contants.APP_IDIOMA = 0;
			ClassMain.loadAllSetting();
			Assert.True(Contants.APP_USER_BLOCK_ADULT);
			Assert.Equal((int)DBF_Idioma.Rumania, Contants.APP_IDIOMA);
			Assert.Equal("*.mp3", Contants.APP_CONFY_FILTRES);
		}

		[Fact]
		public void ChangingThePinNeedsTheSameEntryTwice()
		{
			Ui.Run(() =>
			{
				FormOptions o = new FormOptions();
				o.Show();
				// Two different entries give "Invalid PIN" and keep the PIN setting empty.
				Ui.Answer<FormPIN>(p => { p.USER_PinEntered = "1111"; p.DialogResult = DialogResult.OK; });
				Ui.Answer<FormPIN>(p => { p.USER_PinEntered = "2222"; p.DialogResult = DialogResult.OK; });
				Ui.AnswerMessage(DialogResult.OK);
				Reflect.Click(o, "labelChangePin");
				Assert.Contains(Ui.TakeShown(), s => s.Contains("Invalid PIN"));
			});
			Assert.Equal("", ClassWORKSetting.getSetting("PIN", ""));
		}

		[Fact]
		public void AFailureInsideAHandlerShowsFormErrorWithItsMessage()
		{
			Ui.Run(() =>
			{
				FormHome home = OpenHome();
				// With no node selected, the second New click is expected to end in FormError
				// carrying the null-reference message.
				Reflect.Get<TreeView>(home, "treeViewExplorer").SelectedNode = null;
				Reflect.Click(home, "labelPlayerNew");
				Ui.Answer<FormCatalog>(f => { f.user_Name = "x"; f.DialogResult = DialogResult.OK; });
				Reflect.Click(home, "labelPlayerNew");
				Assert.Contains(Ui.TakeShown(), s => s.StartsWith("FormError:") && s.Contains("Object reference not set"));
			});
		}
	}
}
