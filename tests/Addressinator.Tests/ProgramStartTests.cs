/*
 * Checks what the main window shows once it has loaded, and that each window its menus open gets
 * the data in hand. The first test reads the lists, the name and address boxes, the custom-field
 * controls held in the values and prompts arrays, and the split panes. The second test queues one
 * answer per window and then calls the handlers in one Run. Windows are matched by type, so each
 * answer serves its own handler's window.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARRATO.Addressinator;
using Microsoft.Win32;
using Xunit;

namespace Addressinator.Tests
{
	/// <summary>
	/// Issue 3: the main window starts with its lists and custom-field rows, and each window it
	/// opens shows the data it is given.
	/// </summary>
	public class ProgramStartTests : ProgramTest
	{
		[Fact]
		public void StartShowsListsPanesAndAnEditorForEachFieldType()
		{
			NewGroup("Friends");
			Contact ann = NewContact("Ann", "Lee", "Oslo", "ann@example.com");
			Run(() =>
			{
				Assert.Contains("Friends", Get<ComboBox>(Main, "cbGroups").Items.Cast<DataRowView>().Select(r => (string)r["Name"]));
				Assert.Equal(new[] { "Lee, Ann" }, Listed());
				Assert.Equal(ann.ID, Current.ID);
				Assert.Equal("Ann Lee", Ctl<TextBox>("edName").Text);
				Assert.Equal("Oslo", Ctl<TextBox>("edAddress").Text);

				// values and prompts are indexed by custom field number. Each Custom's Type
				// decides the editor class, and e-mail and website prompts are LinkLabels.
				Control[] values = Ctl<Control[]>("values"), prompts = Ctl<Control[]>("prompts");
				foreach (Custom c in Customs.GetItems())
				{
					Type editor = c.Type == FieldType.DateTime ? typeof(DateTimePicker) : c.Type == FieldType.TrueFalse ? typeof(CheckBox) : typeof(TextBox);
					bool link = c.Type == FieldType.EmailAddress || c.Type == FieldType.WebsiteAddress;
					Assert.Equal(new object[] { editor, link, c.Prompt }, new object[] { values[c.Field].GetType(), prompts[c.Field] is LinkLabel, prompts[c.Field].Text });
				}
				// All three editor kinds occur at least once.
				Assert.Equal(new[] { "CheckBox", "DateTimePicker", "TextBox" }, values.Select(v => v.GetType().Name).Distinct().OrderBy(n => n));
				// Field 0 shows the e-mail, because NewContact stores it in Custom0.
				Assert.Equal("ann@example.com", values[0].Text);
				Assert.All(values, v => Assert.True(v.Enabled));
				// Each of the four split panes holds five controls in Panel2.
				foreach (string split in new[] { "splitPage1LeftSide", "splitPage1RightSide", "splitPage2Left", "splitPage2Right" })
					Assert.Equal(5, Ctl<SplitContainer>(split).Panel2.Controls.Count);

				ToolStripMenuItem users = Ctl<ToolStripMenuItem>("mnuUsers");
				Assert.False(users.Enabled);
				Assert.Equal("Addressinator Multipass required", users.ToolTipText);
			});
		}

		[Fact]
		public void EachWindowOpensFromItsMenuWithItsData()
		{
			Guid club = NewGroup("Friends");
			NewContact("Ann", "Lee", "Oslo", "ann@example.com", club);
			// A mail program registered the usual way, by a quoted path that holds a space.
			using (RegistryKey command = Registry.ClassesRoot.CreateSubKey(@"mailto\shell\open\command"))
				command.SetValue("", "\"/opt/mail app/mailer\" -compose \"%1\"");
			// The answer deletes the mailto key once the window is open, and the info text shows
			// the mail program's path without its quotes.
			Expect<About>(f =>
			{
				Registry.ClassesRoot.DeleteSubKeyTree("mailto");
				Assert.Contains("Program: Addressinator, 4.1", Get<TextBox>(f, "edInfo").Text);
				Assert.Contains(":/opt/mail app/mailer /depth:", Get<TextBox>(f, "edInfo").Text);
			});
			Expect<EmailSettings>(f => Assert.Equal(Global.GetItem().MaxEmails, Get<NumericUpDown>(f, "numMax").Value));
			Expect<XForm>();
			// The licence text stands in a string table whose data is absent: reading it fails into the
			// program's exception window, which lets the licence window stay open.
			Expect<ExceptionDialog>(f => Assert.Contains("ViewGlobalData", Get<TextBox>(f, "edMessage").Text), DialogResult.Ignore);
			Expect<ReportEditor>();
			Expect<ReportSelector>();
			// Only Ann has an address, so there is a single batch.
			Expect<Email>(f => Assert.Equal(new object[] { "ann@example.com" }, Get<ListBox>(f, "lstBatches").Items.Cast<object>()));
			Expect<NameDetails>(f => Assert.Equal("Ann", Get<TextBox>(f, "edFirstName").Text));
			Expect<AddressDetails>(f => Assert.Equal("Oslo", Get<TextBox>(f, "edCity").Text));
			Expect<CustomFieldSettings>(f => Assert.Equal("Birthday", Get<TextBox>(f, "edPrompt").Text));
			Expect<EditGroup>(f => Assert.Equal("Friends", Get<TextBox>(f, "edName").Text));
			Expect<AddToGroupSelector>();
			Expect<UserSelector>();
			ExpectMessage("Users are available with a multi-user license only.");
			Run(() =>
			{
				// Each answer closes its window before the handler returns, so the next call opens
				// the next window.
				Call("mnuAbout_Click");
				Call("mnuEmailSettings_Click");
				Call("mnuLicense_Click");
				Call("mnuReportDesigner_Click");
				Call("mnuContactPrint_Click");
				Call("mnuEmail_Click");
				Call("btnName_Click");
				Call("btnAddress_Click");
				ContextMenuStrip menu = Ctl<ContextMenuStrip>("mnuContextCustomize");
				// The context menu acts on source_control, which is set by hand to prompt 6; that
				// field's settings window shows the Birthday prompt.
				Set(menu, "source_control", Ctl<Control[]>("prompts")[6]);
				Call("mnuContextCustomize_ItemClicked", menu, new ToolStripItemClickedEventArgs(menu.Items[0]));
				// Index 1 selects Friends, which the EditGroup answer expects.
				Get<ComboBox>(Main, "cbGroups").SelectedIndex = 1;
				Call("mnuEditGroup_Click");
				Call("mnuAddAllCurrentContactsToGroup_Click");
				// In single-user mode this brings up the UserSelector and the licence message
				// queued above.
				Call("mnuUsers_Click");
			});
		}
	}
}
