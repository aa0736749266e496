// Helpers for the tests: a fresh database and data files per test, one UI thread for every form,
// answers for the modal dialogs the code opens, and reflection into the forms' private members.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BeldeRio.XML;
using Mono.Data.Sqlite;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace BeldeRio.Tests
{
	public static class TestData
	{
		/// <summary>The folder the web hosts' stand-in serves, reached through http_proxy.</summary>
		public static readonly string WebFolder = Path.Combine(Path.GetTempPath(), "belderio-web-" + Guid.NewGuid().ToString("N"));

		static TestData()
		{
			Directory.CreateDirectory(WebFolder);
			System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			free.Start();
			int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/webhost.py");
			System.Diagnostics.Process host = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("python3", "\"" + script + "\" " + port + " \"" + WebFolder + "\"") { UseShellExecute = false });
			AppDomain.CurrentDomain.ProcessExit += delegate { try { host.Kill(); } catch { } };
			Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
			for (int i = 0; i < 50; i++)
			{
				try { new System.Net.Sockets.TcpClient("127.0.0.1", port).Close(); break; }
				catch { Thread.Sleep(100); }
			}
		}

		/// <summary>Points the program's files at a new folder holding a database made from schema.sql.</summary>
		public static string NewWorkspace()
		{
			string dir = Path.Combine(Path.GetTempPath(), "belderio-tests", Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string db = Path.Combine(dir, "System.devp.oll.dllsys");
			using (SqliteConnection cn = new SqliteConnection("Data Source=" + db))
			{
				cn.Open();
				string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
				new SqliteCommand(schema, cn).ExecuteNonQuery();
			}
			// the program builds its paths with a backslash, as here
			Contants.APP_FILE_DBF = dir + @"\System.devp.oll.dllsys";
			Contants.APP_FILE_ASX = Path.Combine(dir, "play.asx");
			Contants.APP_FILE_NAME_CATALOGLIST = Path.Combine(dir, "CatalogList.xml");
			Contants.APP_FILE_SAVE_PLAYLIST = Path.Combine(dir, "PlayLists.xml");
			typeof(ClassPlayList).GetField("sfile", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, Contants.APP_FILE_SAVE_PLAYLIST);
			Contants.APP_IDIOMA = 0;
			Contants.APP_USER_BLOCK_ADULT = false;
			Contants.APP_USER_REGISTRED = false;
			Contants.APP_APP_MASTER = false;
			Contants.APP_CONFY_MUTE = false;
			Contants.APP_CONFY_REPEAT = false;
			Contants.APP_ONLINE_MEDIAGUIDE = "http://guide.example/home9.aspx";
			Contants.APP_ONLINE_MEDIAPUBLICIDAD = "http://guide.example/publicidad9.htm";
			return dir;
		}

		public static object Scalar(string sql)
		{
			using (SqliteConnection cn = new SqliteConnection("Data Source=" + Contants.APP_FILE_DBF.Replace('\\', '/')))
			{
				cn.Open();
				return new SqliteCommand(sql, cn).ExecuteScalar();
			}
		}
	}

	/// <summary>Runs every form on one thread, as the program does, and answers its modal dialogs.</summary>
	public static class Ui
	{
		private static readonly Thread thread;
		private static readonly Queue<Action> work = new Queue<Action>();
		private static readonly List<Func<Form, bool>> answers = new List<Func<Form, bool>>();
		public static readonly List<string> Shown = new List<string>();
		private static Exception answerError;

		static Ui()
		{
			thread = new Thread(Loop) { IsBackground = true };
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		private static void Loop()
		{
			while (true)
			{
				Action a;
				lock (work)
				{
					while (work.Count == 0) Monitor.Wait(work);
					a = work.Dequeue();
				}
				a();
			}
		}

		public static void Run(Action action)
		{
			Exception error = null;
			ManualResetEvent done = new ManualResetEvent(false);
			lock (work)
			{
				work.Enqueue(() =>
				{
					System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
					timer.Tick += (s, e) => AnswerDialogs();
					timer.Start();
					answerError = null;
					try { action(); }
					catch (Exception ex) { error = ex; }
					finally
					{
						error = error ?? answerError;
						timer.Dispose();
						answers.Clear();
						foreach (Form f in new List<Form>(OpenForms())) f.Dispose();
						done.Set();
					}
				});
				Monitor.Pulse(work);
			}
			if (!done.WaitOne(20000)) throw new TimeoutException("the UI did not finish");
			if (error != null) throw new Exception(error.Message, error);
		}

		/// <summary>The next dialog for which answer returns true is handled by it; the rest are closed after being noted.</summary>
		public static void Answer(Func<Form, bool> answer) { answers.Add(answer); }

		public static void Answer<T>(Action<T> act) where T : Form
		{
			answers.Add(f => { if (!(f is T)) return false; act((T)f); return true; });
		}

		/// <summary>Answers the next message box with the given button.</summary>
		public static void AnswerMessage(DialogResult result)
		{
			answers.Add(f => { if (f.GetType().Name != "MessageBoxForm") return false; f.DialogResult = result; return true; });
		}

		public static IEnumerable<Form> OpenForms()
		{
			List<Form> forms = new List<Form>();
			foreach (Form f in Application.OpenForms) forms.Add(f);
			return forms;
		}

		private static void AnswerDialogs()
		{
			foreach (Form f in OpenForms())
			{
				if (!f.Modal || f.Tag as string == "answered") continue;
				f.Tag = "answered";
				// a dialog shown again, as FormPIN is when a PIN is changed, is answered again
				f.VisibleChanged += delegate { if (!f.Visible) f.Tag = null; };
				Shown.Add(f.GetType().Name + ":" + Describe(f));
				// answered from a timer of its own, so that a dialog the answer opens is answered too
				System.Windows.Forms.Timer once = new System.Windows.Forms.Timer { Interval = 1 };
				once.Tick += delegate
				{
					once.Dispose();
					try
					{
						Func<Form, bool> answer = answers.Find(a => a(f));
						if (answer != null) answers.Remove(answer);
						else f.DialogResult = DialogResult.Cancel;
					}
					catch (Exception ex)
					{
						answerError = answerError ?? ex;
						f.DialogResult = DialogResult.Cancel;
					}
				};
				once.Start();
			}
		}

		private static string Describe(Control c)
		{
			string text = c.Text;
			// Mono's message box draws its text itself
			foreach (FieldInfo field in c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
			{
				if (field.FieldType == typeof(string) && field.Name.Contains("text")) text += "|" + field.GetValue(c);
			}
			foreach (Control child in c.Controls) text += "|" + Describe(child);
			return text;
		}

		/// <summary>Clears what was noted of the dialogs, and returns it.</summary>
		public static List<string> TakeShown()
		{
			List<string> shown = new List<string>(Shown);
			Shown.Clear();
			return shown;
		}
	}

	public static class Reflect
	{
		private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

		public static T Get<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, All).GetValue(target);
		}

		public static void Set(object target, string name, object value)
		{
			target.GetType().GetField(name, All).SetValue(target, value);
		}

		public static object Call(object target, string name, params object[] args)
		{
			foreach (MethodInfo m in target.GetType().GetMethods(All))
			{
				if (m.Name == name && m.GetParameters().Length == args.Length)
				{
					try { return m.Invoke(target, args); }
					catch (TargetInvocationException e) { throw e.InnerException; }
				}
			}
			throw new MissingMethodException(name);
		}

		/// <summary>The first node of a tree, at any depth, with that text.</summary>
		public static TreeNode FindNode(TreeNodeCollection nodes, string text)
		{
			foreach (TreeNode n in nodes)
			{
				if (n.Text == text) return n;
				TreeNode inner = FindNode(n.Nodes, text);
				if (inner != null) return inner;
			}
			return null;
		}

		/// <summary>Raises a control's Click handler as a user's click does.</summary>
		public static void Click(object form, string controlName)
		{
			Control c = Get<Control>(form, controlName);
			typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });
		}
	}
}
