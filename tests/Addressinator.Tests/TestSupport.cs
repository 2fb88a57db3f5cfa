using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using System.IO;
using System.Reflection;
using CSLA.Security;
using GARRATO.Addressinator;

namespace Addressinator.Tests
{
	/// <summary>
	/// Shared setup: the database is recreated once per run, every test starts without contacts,
	/// groups or reports, and logs in the way the program does in single-user mode.
	/// </summary>
	public abstract class LibraryTest
	{
		private static bool sReset;

		protected LibraryTest()
		{
			if (!sReset)
			{
				string dir = AppDomain.CurrentDomain.BaseDirectory;
				while (!File.Exists(Path.Combine(dir, "db", "setup.sh")))
					dir = Path.GetDirectoryName(dir);
				Process p = Process.Start(new ProcessStartInfo("bash", "db/setup.sh --reset") { WorkingDirectory = dir, UseShellExecute = false });
				p.WaitForExit();
				if (p.ExitCode != 0)
					throw new Exception("db/setup.sh failed");
				sReset = true;
			}
			foreach (string table in new[] { "GroupContact", "CustomData", "Contact", "[Group]", "Report" })
				Sql("DELETE FROM " + table);
			BusinessPrincipal.Login("SINGLE_USER_LOGIN", "SINGLE_USER_PASSWORD");
			AyaBizUtils.Initialize();
		}

		protected static int Sql(string sql, params object[] values)
		{
			return DBUtil.DB.ExecuteNonQuery(DBUtil.DB.GetSqlStringCommandWrapper(sql, values));
		}

		protected static long Count(string sql, params object[] values)
		{
			return Convert.ToInt64(DBUtil.GetScalar(sql, values));
		}

		/// <summary>
		/// A contact made and edited the way MainForm does: NewItem, then the fields, then Save.
		/// </summary>
		protected static Contact NewContact(string first, string last, string city = "", string email = "", params Guid[] groups)
		{
			Contact c = Contact.NewItem();
			c.FirstName = first;
			c.LastName = last;
			c.City = city;
			c.Custom0 = email;
			foreach (Guid g in groups)
				c.AddToGroup(g);
			return (Contact)c.Save();
		}

		/// <summary>
		/// A group saved through the Groups list; a search text makes it a search-defined group.
		/// </summary>
		protected static Guid NewGroup(string name, string searchText = null)
		{
			Groups groups = Groups.GetItems();
			Group g = groups.Add();
			g.Name = name;
			if (searchText != null)
			{
				g.Static = false;
				g.SearchText = searchText;
			}
			groups.Save();
			return g.ID;
		}

		/// <summary>
		/// The exception thrown inside a data portal call, which reaches callers wrapped.
		/// </summary>
		protected static Exception Inner(Exception e)
		{
			return e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
		}
	}
}

namespace Addressinator.Tests
{
	/// <summary>
	/// Runs the program's main window on its own STA thread under the test display: Show runs
	/// MainForm_Load (login, custom-field rows, lists). Handlers are called by name the way their
	/// controls call them; each modal window that opens meanwhile (MessageBox included) is handed in
	/// turn to the next queued answer by a timer that ticks inside the modal loop, and any window
	/// with no answer left is recorded and cancelled.
	/// </summary>
	public abstract class ProgramTest : LibraryTest, IDisposable
	{
		protected Addressinator.MainForm Main;
		protected readonly List<string> Shown = new List<string>();
		private readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> mAnswers = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
		private readonly HashSet<Form> mSeen = new HashSet<Form>();
		private Exception mFailure;

		/// <summary>
		/// Queues answer for the next window that accepts matches. A window the answer leaves open
		/// is cancelled; its failure is kept for the end of Run.
		/// </summary>
		protected void Answer(Func<Form, bool> accepts, Action<Form> answer)
		{
			mAnswers.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(accepts, answer));
		}

		/// <summary>
		/// Queues an answer for the next window of the named type (for windows of the stand-ins
		/// and of WinForms itself).
		/// </summary>
		protected void Answer(string typeName, Action<Form> answer)
		{
			Answer(f => f.GetType().Name == typeName, answer);
		}

		/// <summary>
		/// Queues an answer for the next window of type T: check runs on it, then it closes with
		/// close unless check closed it.
		/// </summary>
		protected void Expect<T>(Action<T> check = null, DialogResult close = DialogResult.Cancel) where T : Form
		{
			Answer(f => f.GetType() == typeof(T), f =>
			{
				try
				{
					if (check != null)
						check((T)f);
				}
				finally
				{
					if (f.Visible && f.DialogResult == DialogResult.None)
						f.DialogResult = close;
				}
			});
		}

		/// <summary>
		/// Queues the answer for a MessageBox whose text contains text.
		/// </summary>
		protected void ExpectMessage(string text, DialogResult answer = DialogResult.OK)
		{
			Answer(f => Describe(f).Contains(text), f => f.DialogResult = answer);
		}

		protected static void Click(object form, string button)
		{
			Get<Button>(form, button).PerformClick();
		}

		/// <summary>
		/// Runs the message loop until done holds.
		/// </summary>
		protected static void Pump(Func<bool> done, int seconds = 30)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done())
			{
				if (DateTime.Now > end)
					throw new TimeoutException("the message loop did not finish the job");
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		/// <summary>
		/// Runs action from the main window's message loop (the paint of a throwaway child, since
		/// Mono hides a control whose paint fails), so an exception it throws goes where the
		/// program sends unhandled UI exceptions.
		/// </summary>
		protected void Dispatch(Action action)
		{
			bool done = false;
			using (Control child = new Control())
			{
				child.Paint += delegate
				{
					if (!done)
					{
						done = true;
						action();
					}
				};
				Main.Controls.Add(child);
				child.Invalidate();
				Pump(() => done);
				if (!Main.IsDisposed)
					Main.Controls.Remove(child);
			}
		}

		/// <summary>
		/// The entries of the main window's contact list as shown.
		/// </summary>
		protected string[] Listed()
		{
			return Ctl<ComboBox>("cbContacts").Items.Cast<System.Data.DataRowView>().Select(r => (string)r["Contact"]).ToArray();
		}

		/// <summary>
		/// A MessageBox's text, or the window's type name.
		/// </summary>
		protected static string Describe(Form f)
		{
			FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
			return text != null ? (string)text.GetValue(f) : f.GetType().Name;
		}

		protected static T Get<T>(object o, string field)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo fi = t.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
				if (fi != null)
					return (T)fi.GetValue(o);
			}
			PropertyInfo pi = o.GetType().GetProperty(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
			return (T)pi.GetValue(o, null);
		}

		protected static void Set(object o, string field, object value)
		{
			o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
		}

		/// <summary>
		/// Calls a private method of o (MainForm by default); a handler given no arguments gets
		/// (null, EventArgs.Empty).
		/// </summary>
		protected static object CallOn(object o, string method, params object[] args)
		{
			MethodInfo m = o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
				.First(mi => mi.Name == method && (mi.GetParameters().Length == args.Length || (args.Length == 0 && mi.GetParameters().Length == 2)));
			if (m.GetParameters().Length == 2 && args.Length == 0)
				args = new object[] { null, EventArgs.Empty };
			try
			{
				return m.Invoke(o, args);
			}
			catch (TargetInvocationException e)
			{
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}

		protected object Call(string method, params object[] args)
		{
			return CallOn(Main, method, args);
		}

		protected T Ctl<T>(string field)
		{
			return Get<T>(Main, field);
		}

		protected Contact Current
		{
			get { return Get<Contact>(Main, "currentContact"); }
		}

		/// <summary>
		/// One STA thread runs every program test, since Mono posts a BackgroundWorker's completion
		/// to the first thread that made a WinForms synchronization context. A timed-out test
		/// leaves it to a new thread.
		/// </summary>
		private static BlockingCollection<Action> sWork;

		/// <summary>
		/// Runs body on the UI thread with the main window shown (unless start is false), then
		/// closes it; fails after a minute and when a queued answer was not used.
		/// </summary>
		protected void Run(Action body, bool start = true)
		{
			Exception error = null;
			ManualResetEvent done = new ManualResetEvent(false);
			if (sWork == null)
			{
				BlockingCollection<Action> work = sWork = new BlockingCollection<Action>();
				Thread t = new Thread(() =>
				{
					foreach (Action a in work.GetConsumingEnumerable())
						a();
				});
				t.IsBackground = true;
				t.SetApartmentState(ApartmentState.STA);
				t.Start();
			}
			sWork.Add(() =>
			{
				System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer();
				watcher.Interval = 50;
				watcher.Tick += delegate { Watch(); };
				watcher.Start();
				try
				{
					if (start)
					{
						Main = new Addressinator.MainForm();
						Main.Show();
					}
					body();
				}
				catch (Exception e)
				{
					error = e;
				}
				finally
				{
					if (Main != null)
					{
						Application.Idle -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Main, "SetUI");
						if (!Main.IsDisposed)
						{
							Set(Main, "currentContact", null);
							Main.Close();
							Main.Dispose();
						}
					}
					Application.ThreadException -= Addressinator.MainForm.Application_ThreadException;
					watcher.Dispose();
					// Takes up a quit that Application.Exit left for the next modal loop.
					Application.DoEvents();
					done.Set();
				}
			});
			if (!done.WaitOne(60000))
			{
				sWork = null;
				throw new TimeoutException("still running; windows seen: " + String.Join(" | ", Shown));
			}
			error = mFailure ?? error;
			if (error != null)
				throw new Exception(error.Message + "\nwindows seen: " + String.Join(" | ", Shown), error);
			Assert.True(mAnswers.Count == 0, "unused answers; windows seen: " + String.Join(" | ", Shown));
		}

		private void Watch()
		{
			// A file dialog reuses its window: it counts as new each time it is shown again.
			mSeen.RemoveWhere(f => !f.Visible);
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
			{
				if (f == Main || !f.Visible || !mSeen.Add(f))
					continue;
				Shown.Add(Describe(f));
				Form form = f;
				int i = mAnswers.FindIndex(a => a.Key(form));
				Action<Form> answer = i < 0 ? null : mAnswers[i].Value;
				if (i >= 0)
					mAnswers.RemoveAt(i);
				MethodInvoker run = delegate
				{
					try
					{
						if (answer == null)
							throw new InvalidOperationException("unexpected window: " + Describe(form));
						answer(form);
					}
					catch (Exception e)
					{
						mFailure = mFailure ?? e;
					}
					if (form.Visible && form.DialogResult == DialogResult.None)
						form.DialogResult = DialogResult.Cancel;
				};
				// Run from the window's own loop, not the tick, so that windows the answer opens are
				// seen by later ticks.
				f.BeginInvoke(run);
			}
		}

		/// <summary>
		/// Puts the seed rows that program tests change back as the schema made them.
		/// </summary>
		public virtual void Dispose()
		{
			Sql("UPDATE [Global] SET MaxEmails = 50, EmailDelimiter = ',', EmailCCTo = ''");
			Sql("UPDATE [User] SET ContactListFormat = 4");
			Sql("UPDATE CustomField SET Prompt = 'Custom 20', LU_CustomType = 0 WHERE CustomField = 19");
		}
	}
}
