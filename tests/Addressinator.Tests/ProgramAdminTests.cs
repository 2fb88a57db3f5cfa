/*
 * Tests administration from the main window: custom field settings, e-mail settings with conflict
 * refusal, the licence window in trial mode, help, the exception window, and the start-up check of
 * the configuration. Replies to dialogs and message boxes are registered with Expect and
 * ExpectMessage before Run, in the order the windows will appear. Run then calls the main form's
 * handlers by name.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using GARRATO.Addressinator;
using Xunit;

namespace Addressinator.Tests
{
	/// <summary>
	/// Issue 8: administration, the licence window, help, errors and the start-up checks.
	/// </summary>
	public class ProgramAdminTests : ProgramTest
	{
		[Fact]
		public void CustomizeChangesAFieldsPromptAndTypeAndRebuildsItsRow()
		{
			NewContact("Ann", "Lee");
			// The dialog gives field 19 a new prompt and the DateTime type, then confirms.
			Expect<CustomFieldSettings>(f =>
			{
				Get<TextBox>(f, "edPrompt").Text = "Renewal";
				Get<ComboBox>(f, "cbType").SelectedItem = FieldType.DateTime;
				Click(f, "btnOK");
			});
			Run(() =>
			{
				ContextMenuStrip menu = Ctl<ContextMenuStrip>("mnuContextCustomize");
				// The customize handler works on the control held in source_control, so it is set
				// to field 19's prompt before the first menu item is clicked.
				Set(menu, "source_control", Ctl<Control[]>("prompts")[19]);
				Call("mnuContextCustomize_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[0]));
				// Changing the type rebuilds the value editor as a DateTimePicker and relabels the
				// prompt.
				Assert.IsType<DateTimePicker>(Ctl<Control[]>("values")[19]);
				Assert.Equal("Renewal", Ctl<Control[]>("prompts")[19].Text);
			});
			// The row stores the DateTime choice as type 2.
			Assert.Equal(1, Count("SELECT COUNT(*) FROM CustomField WHERE CustomField = 19 AND Prompt = 'Renewal' AND LU_CustomType = 2"));
		}

		[Fact]
		public void EmailSettingsAreSavedAndAChangeMadeElsewhereIsRefused()
		{
			// The first dialog shows the loaded maximum of 20. A save made elsewhere then changes
			// the row, so OK is refused: the dialog stays open without a result and a message
			// names the user.
			Sql("UPDATE [Global] SET Modified = '2001-01-01', MaxEmails = 20");
			Expect<EmailSettings>(f =>
			{
				Assert.Equal(20, Get<NumericUpDown>(f, "numMax").Value);
				Global elsewhere = Global.GetItem();
				elsewhere.EmailCCTo = "boss@example.com";
				elsewhere.Save();
				Get<TextBox>(f, "edCC").Text = "me@example.com";
				Click(f, "btnOK");
				Assert.True(f.Visible && f.DialogResult == DialogResult.None);
			});
			ExpectMessage("System Administrator");
			// The second dialog saves 500 and an empty delimiter, which is stored as a comma. The
			// CC address saved elsewhere is kept.
			Expect<EmailSettings>(f =>
			{
				Get<NumericUpDown>(f, "numMax").Value = 500;
				Get<TextBox>(f, "edDelimiter").Text = "";
				Click(f, "btnOK");
			});
			Run(() =>
			{
				Call("mnuEmailSettings_Click");
				Call("mnuEmailSettings_Click");
			});
			Global g = Global.GetItem();
			Assert.Equal(new object[] { 500, ",", "boss@example.com" }, new object[] { g.MaxEmails, g.EmailDelimiter, g.EmailCCTo });
		}

		[Fact]
		public void LicenceWindowRefusesAClipboardWithoutAKeyAndErasingInTrial()
		{
			// In trial mode the migration item is unavailable. A clipboard without a key and an
			// attempt to erase the database each bring a message, and the contact added beforehand
			// remains.
			Expect<XForm>(f =>
			{
				Assert.False(Get<ToolStripMenuItem>(f, "mnuMigrateToSQL").Available);
				Clipboard.SetText("no key here");
				CallOn(f, "pasteLicenseKeyToolStripMenuItem_Click");
				CallOn(f, "eraseDatabaseToolStripMenuItem_Click");
			});
			// The licence text stands in a string table whose data is absent: reading it on load
			// fails into the program's exception window, and the licence window stays open.
			Expect<ExceptionDialog>(null, DialogResult.Ignore);
			ExpectMessage("Clipboard does not contain a valid key.");
			ExpectMessage("Unable to perform operation in Trial mode.");
			NewContact("Ann", "Lee");
			Run(() => Call("mnuLicense_Click"));
			Assert.Equal(1, Count("SELECT COUNT(*) FROM Contact"));
		}

		[Fact]
		public void HelpHandsTheHelpPageToTheHelpViewer()
		{
			// A shell script set as the help viewer through MONO_HELP_VIEWER writes its arguments
			// to a file. Pump waits until that file has content, which must name index.htm, a page
			// found beside the program.
			string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			string viewer = Path.Combine(dir, "viewer"), opened = Path.Combine(dir, "opened");
			File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + opened + "\n");
			Run(() =>
			{
				// The script must be executable before the handler starts it. The variable is
				// cleared in finally, so later tests do not inherit the viewer.
				System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
				Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
				try
				{
					Call("contentsToolStripMenuItem_Click");
				}
				finally
				{
					Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
				}
				Pump(() => File.Exists(opened) && File.ReadAllText(opened).Length > 0, 10);
			});
			Assert.Equal("index.htm", File.ReadAllText(opened).Trim());
			Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "index.htm")));
			Directory.Delete(dir, true);
		}

		[Fact]
		public void AnUnexpectedErrorReachesTheExceptionWindowWhoseAbortEndsTheProgram()
		{
			// Ignore on the first exception window keeps the main window open; Abort on the second
			// disposes it.
			Expect<ExceptionDialog>(f => Assert.Contains("first fault", Get<TextBox>(f, "edMessage").Text), DialogResult.Ignore);
			Expect<ExceptionDialog>(f => Assert.Contains("second fault", Get<TextBox>(f, "edMessage").Text), DialogResult.Abort);
			Run(() =>
			{
				Dispatch(() => { throw new InvalidOperationException("first fault"); });
				Assert.True(Main.Visible);
				Dispatch(() => { throw new InvalidOperationException("second fault"); });
				Assert.True(Main.IsDisposed);
			});
		}

		[Fact]
		public void AConfigurationWithoutConnectModeStopsTheStartWithItsMessage()
		{
			// A copy of the running configuration without the ConnectMode entry is given to a new
			// application domain, and the main window is built there. The message it showed, and
			// whether the form ended closed, come back through the domain's data slots.
			string config = Path.GetTempFileName();
			XDocument doc = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
			doc.Descendants("add").Where(e => (string)e.Attribute("key") == "ConnectMode").Remove();
			doc.Save(config);
			AppDomain domain = AppDomain.CreateDomain("start", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
			try
			{
				Run(() => domain.DoCallBack(StartInThisDomain), false);
				Assert.Contains("App.Config Missing ConnectMode value", (string)domain.GetData("shown"));
				Assert.True((bool)domain.GetData("closed"));
			}
			finally
			{
				// The domain is unloaded and the copy deleted even when an assertion fails.
				AppDomain.Unload(domain);
				File.Delete(config);
			}
		}

		/// <summary>
		/// Starts the main window in the current application domain, closing its messages with OK.
		/// </summary>
		private static void StartInThisDomain()
		{
			// Every 50 ms the timer records each visible form without a result and closes it with
			// OK, so a message shown while the MainForm constructor runs is answered.
			string shown = "";
			System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer();
			watcher.Interval = 50;
			watcher.Tick += delegate
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.DialogResult == DialogResult.None).ToList())
				{
					shown += Describe(f);
					f.DialogResult = DialogResult.OK;
				}
			};
			watcher.Start();
			MainForm form = new MainForm();
			watcher.Dispose();
			// The results go back as domain data because this code runs in the other application
			// domain.
			AppDomain.CurrentDomain.SetData("shown", shown);
			AppDomain.CurrentDomain.SetData("closed", form.IsDisposed || !form.Visible);
			form.Dispose();
		}
	}
}
