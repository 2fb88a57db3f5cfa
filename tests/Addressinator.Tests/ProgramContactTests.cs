/*
 * Runs contact tasks through the main window's own event handlers, then checks both the controls
 * and the stored rows. Contacts made beforehand are listed in cbContacts as Last, First, sorted by
 * last name, and the first one listed starts as Current. Tests change editor controls, call
 * values_Leave, and use btnRefresh_Click to reload from storage. Confirmations and dialogs are
 * answered by replies registered before Run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARRATO.Addressinator;
using Xunit;

namespace Addressinator.Tests
{
	/// <summary>
	/// Issue 4: contact jobs run from the main window's own handlers.
	/// </summary>
	public class ProgramContactTests : ProgramTest
	{
		[Fact]
		public void PreviousAndNextWrapAndRefreshReloads()
		{
			NewContact("Ann", "Lee");
			NewContact("Bob", "Ray");
			NewContact("Cy", "Dunn");
			Run(() =>
			{
				// Current starts at the first listed contact. Previous from the first wraps to the
				// last, and Next from the last wraps to the first: Cy, Bob, Cy, then Ann.
				Assert.Equal(new[] { "Dunn, Cy", "Lee, Ann", "Ray, Bob" }, Listed());
				Assert.Equal("Cy", Current.FirstName);
				Call("btnPrevious_Click");
				Assert.Equal("Bob", Current.FirstName);
				Call("btnNext_Click");
				Assert.Equal("Cy", Current.FirstName);
				Call("btnNext_Click");
				Assert.Equal("Ann", Current.FirstName);
				Assert.Equal(Current.ID, Ctl<ComboBox>("cbContacts").SelectedValue);
				// However often contacts load, an editor keeps one Leave handler.
				EventHandlerList events = Get<EventHandlerList>(Ctl<Control[]>("values")[0], "Events");
				Assert.Single(events[typeof(Control).GetField("LeaveEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)].GetInvocationList());

				// The city changes only in the table, so the address box shows Rome only if
				// refresh reloads from the database.
				Sql("UPDATE Contact SET City = 'Rome' WHERE ID = ?", Current.ID);
				Call("btnRefresh_Click");
				Assert.Equal("Rome", Ctl<TextBox>("edAddress").Text);
			});
		}

		[Fact]
		public void NewDuplicateAndDeleteAContact()
		{
			Contact ann = NewContact("Ann", "Lee", "Oslo", "ann@example.com");
			ExpectMessage("Are you sure you want to delete this contact?", DialogResult.Yes);
			Run(() =>
			{
				ComboBox list = Ctl<ComboBox>("cbContacts");
				// A new contact is stored at once, with a last name starting New Contact:, and
				// becomes the selected item.
				Call("mnuNewContact_Click");
				Assert.StartsWith("New Contact: ", Current.LastName);
				Assert.Equal(Current.ID, list.SelectedValue);
				Assert.Equal(1, Count("SELECT COUNT(*) FROM Contact WHERE ID = ?", Current.ID));

				list.SelectedValue = ann.ID;
				// Duplicating copies the selected contact's fields and stores a third contact
				// whose last name starts with the original last name followed by CLONE:.
				Call("mnuNewContactDuplicate_Click");
				Assert.StartsWith("Lee CLONE: ", Current.LastName);
				Contact clone = Contact.GetItem((Guid)DBUtil.GetScalar("SELECT ID FROM Contact WHERE LastName LIKE 'Lee CLONE: %'"));
				Assert.Equal(new[] { "Ann", "Oslo", "ann@example.com" }, new[] { clone.FirstName, clone.City, clone.Custom0 });
				Assert.Equal(3, list.Items.Count);

				Guid deleted = Current.ID;
				// After the confirmed delete, another contact becomes current and selected, and
				// the list drops to two.
				Call("mnuDeleteContact_Click");
				Assert.Equal(0, Count("SELECT COUNT(*) FROM Contact WHERE ID = ?", deleted));
				Assert.Equal(2, list.Items.Count);
				Assert.NotEqual(deleted, Current.ID);
				Assert.Equal(Current.ID, list.SelectedValue);
			});
		}

		[Fact]
		public void NameAddressCompanyMemoAndCustomValuesAreKept()
		{
			Contact ann = NewContact("Ann", "Lee");
			NewContact("Bob", "Ray");
			// The name and address dialogs are answered in the order btnName_Click and
			// btnAddress_Click open them.
			Expect<NameDetails>(f =>
			{
				Get<ComboBox>(f, "cbTitle").Text = "Dr.";
				Get<TextBox>(f, "edMiddle").Text = "B";
				Get<TextBox>(f, "edLastName").Text = "Lund";
				Get<ComboBox>(f, "cbSuffix").Text = "PhD";
				Click(f, "btnOK");
			});
			Expect<AddressDetails>(f =>
			{
				Get<TextBox>(f, "edStreet").Text = "1 Main St";
				Get<TextBox>(f, "edCity").Text = "Oslo";
				Get<ComboBox>(f, "cbCountryRegion").Text = "Norway";
				Click(f, "btnOK");
			});
			DateTime birthday = new DateTime(1990, 5, 17, 8, 30, 0);
			Run(() =>
			{
				Call("btnName_Click");
				Call("btnAddress_Click");
				// edName joins title, first, middle, last and suffix with spaces, and edAddress
				// shows one part per line.
				Assert.Equal("Dr. Ann B Lund PhD", Ctl<TextBox>("edName").Text);
				Assert.Equal(new[] { "1 Main St", "Oslo", "Norway" }, Ctl<TextBox>("edAddress").Lines.Select(l => l.Trim()));

				// The casts fix the kinds of editor held in values: 6 is a date picker and 8 a
				// check box.
				Control[] values = Ctl<Control[]>("values");
				Ctl<ComboBox>("cbCompany").Text = "Acme";
				Ctl<TextBox>("edMemo").Text = "Likes tea";
				values[1].Text = "example.com";
				values[2].Text = "555 1234";
				((DateTimePicker)values[6]).Value = birthday;
				((CheckBox)values[8]).Checked = true;
				Call("values_Leave");
				// Moving to the next contact and back, then refreshing, shows the stored state
				// rather than what the editors still held.
				Call("btnNext_Click");
				Assert.Equal("Bob", Current.FirstName);
				Call("btnPrevious_Click");
				Call("btnRefresh_Click");
				Assert.Equal(new[] { "Acme", "Likes tea", "example.com", "555 1234", "True" },
					new[] { Ctl<ComboBox>("cbCompany").Text, Ctl<TextBox>("edMemo").Text, values[1].Text, values[2].Text, ((CheckBox)values[8]).Checked.ToString() });
				Assert.Equal(birthday, ((DateTimePicker)values[6]).Value);
				// The company pick list is rebuilt and now includes the new company.
				Assert.Contains("Acme", Ctl<ComboBox>("cbCompany").Items.Cast<DataRowView>().Select(r => (string)r["Company"]));
				Assert.Equal("http://example.com", ((LinkLabel)Ctl<Control[]>("prompts")[1]).Links[0].LinkData);
			});
			Contact stored = Contact.GetItem(ann.ID);
			Assert.Equal(new[] { "Dr.", "B", "Lund", "PhD", "1 Main St", "Oslo", "Norway", "Acme", "Likes tea" },
				new[] { stored.Title, stored.Middle, stored.LastName, stored.Suffix, stored.Street, stored.City, stored.CountryRegion, stored.Company, stored.Notes });
		}

		[Fact]
		public void AnInvalidEmailIsMarkedButKept()
		{
			Contact ann = NewContact("Ann", "Lee");
			Run(() =>
			{
				TextBox email = (TextBox)Ctl<Control[]>("values")[0];
				email.Text = "ann at example";
				Call("values_Leave");
				// An address failing validation is marked red on yellow with a tooltip. The
				// refresh shows it is kept rather than reverted.
				Assert.Equal(new[] { Color.Red, Color.Yellow }, new[] { email.ForeColor, email.BackColor });
				Assert.Equal("Email address failed validation", Ctl<ToolTip>("tt").GetToolTip(email));
				Call("btnRefresh_Click");
				Assert.Equal("ann at example", email.Text);

				email.Text = "ann@example.com";
				Call("values_Leave");
				// A valid address restores the window colour and makes the prompt a mailto link;
				// the refresh then leaves it stored.
				Assert.Equal(SystemColors.Window, email.BackColor);
				Assert.Equal("mailto:ann@example.com", ((LinkLabel)Ctl<Control[]>("prompts")[0]).Links[0].LinkData);
				Call("btnRefresh_Click");
			});
			Assert.Equal("ann@example.com", Contact.GetItem(ann.ID).Custom0);
		}

		[Fact]
		public void AnOverlongValueIsRefusedAndUndoRestoresTheStoredValues()
		{
			Contact ann = NewContact("Ann", "Lee");
			Sql("UPDATE Contact SET Company = 'Acme' WHERE ID = ?", ann.ID);
			ExpectMessage("This contact has the following issues and will not be saved in this condition.");
			Run(() =>
			{
				// A 256-character company makes the contact invalid, so a message lists its issues
				// and it is not saved. Refresh keeps the same dirty contact instead of reloading
				// it.
				Ctl<ComboBox>("cbCompany").Text = new string('x', 256);
				Ctl<TextBox>("edMemo").Text = "Changed";
				Call("values_Leave");
				Call("btnRefresh_Click");
				Assert.Equal(ann.ID, Current.ID);
				Assert.True(Current.IsDirty);
				// SetUI shows Undo, which puts back the stored company and the empty memo and
				// clears IsDirty.
				Call("SetUI", null, EventArgs.Empty);
				Assert.True(Ctl<ToolStripMenuItem>("mnuUndo").Visible);

				Call("mnuUndo_Click");
				Assert.Equal(new[] { "Acme", "" }, new[] { Ctl<ComboBox>("cbCompany").Text, Ctl<TextBox>("edMemo").Text });
				Assert.False(Current.IsDirty);
			});
			Assert.Equal("Acme", Contact.GetItem(ann.ID).Company);
		}

		[Fact]
		public void TickingAGroupInTheGroupsTabIsStored()
		{
			Guid friends = NewGroup("Friends");
			Contact ann = NewContact("Ann", "Lee");
			Run(() =>
			{
				DataGridView grid = Ctl<DataGridView>("dgvGroupMembership");
				Assert.Equal("Friends", grid.Rows[0].Cells["Name"].Value);
				// A click on the first cell of row 0 toggles membership in the first group and
				// stores it; the bMember column shows the tick. A second click removes the stored
				// link.
				Call("dgvGroupMembership_CellClick", null, new DataGridViewCellEventArgs(0, 0));
				Call("btnRefresh_Click");
				Assert.Equal(1, Count("SELECT COUNT(*) FROM GroupContact WHERE GroupID = ? AND ContactID = ?", friends, ann.ID));
				Assert.Equal(true, grid.Rows[0].Cells["bMember"].Value);
				// The ticks stand when the Groups tab shows for the first time.
				Ctl<TabControl>("tab").SelectedIndex = 2;
				Assert.Equal(true, grid.Rows[0].Cells["bMember"].Value);

				Call("dgvGroupMembership_CellClick", null, new DataGridViewCellEventArgs(0, 0));
				Call("btnRefresh_Click");
				Assert.Equal(0, Count("SELECT COUNT(*) FROM GroupContact WHERE ContactID = ?", ann.ID));
			});
		}

		[Fact]
		public void RecordHistoryCopyNameAndAddressAndMapOnline()
		{
			Contact ann = NewContact("Ann", "Lee", "Oslo");
			// Record history is shown in a message that names the user.
			ExpectMessage("System Administrator");
			Run(() =>
			{
				Call("mnuRecordHistory_Click");
				Call("mnuCopyNameAndAddressToolStripMenuItem_Click");
				// Copy puts the first and last name, then the address lines, on the clipboard,
				// joined by CR LF.
				Assert.Equal("Ann Lee\r\nOslo", Clipboard.GetText());
				// The map address carries the city as its query.
				Assert.Equal("http://maps.google.com/maps?q=Oslo", Current.OnlineMapFriendlyUrlGoogleMaps);
				// The address goes to the shell; no web browser is registered on this machine.
				Assert.Throws<Win32Exception>(() => Call("mnuMapOnline_Click"));
			});
		}

		[Fact]
		public void DisplayFormatResortsTheListAndIsRemembered()
		{
			Contact ann = NewContact("Ann", "Zed");
			Contact bob = NewContact("Bob", "Young");
			// Company order runs opposite to last-name order. Young comes before Zed by last name,
			// while Alpha, given to Young's contact, comes before Beta.
			Sql("UPDATE Contact SET Company = 'Beta' WHERE ID = ?", ann.ID);
			Sql("UPDATE Contact SET Company = 'Alpha' WHERE ID = ?", bob.ID);
			Run(() =>
			{
				Assert.Equal(new[] { "Young, Bob", "Zed, Ann" }, Listed());
				ToolStripMenuItem format = Ctl<ToolStripMenuItem>("mnuPickListDisplayFormat");
				// Choosing a format re-sorts the list. First-middle-last starts each entry with
				// the first name, and company-first puts Alpha at the top.
				Call("mnuPickListDisplayFormat_DropDownItemClicked", format, new ToolStripItemClickedEventArgs(Ctl<ToolStripMenuItem>("mnuFormatFirstMiddleLast")));
				Assert.Equal(new[] { "Ann", "Bob" }, Listed().Select(c => c.Split(' ')[0]));
				Call("mnuPickListDisplayFormat_DropDownItemClicked", format, new ToolStripItemClickedEventArgs(Ctl<ToolStripMenuItem>("mnuFormatCompanyFirstMiddleLast")));
				Assert.Equal(2, Listed().Length);
				Assert.StartsWith("Alpha", Listed()[0]);
			});
			// The choice is kept as ContactListFormat 1 in the User row. When the window opens
			// again it lists by company and ticks that format as the menu opens.
			Assert.Equal(1, Count("SELECT ContactListFormat FROM [User]"));
			Run(() =>
			{
				Assert.StartsWith("Alpha", Listed()[0]);
				Call("mnuPickListDisplayFormat_DropDownOpening");
				Assert.True(Ctl<ToolStripMenuItem>("mnuFormatCompanyFirstMiddleLast").Checked);
			});
		}

		[Fact]
		public void TrialRefusesThe26thContactAndTheProgramKeepsRunning()
		{
			// 25 contacts fill the trial quota, and the 26th is refused with the trial message.
			// The window stays usable: entries differ only by the number after the first name, so
			// Next from the first lands on Ann1.
			for (int i = 0; i < 25; i++)
				NewContact("Ann" + i, "Lee");
			ExpectMessage(Constants.Prompt_Trial_Exceeded);
			Run(() =>
			{
				Dispatch(() => Call("mnuNewContact_Click"));
				Assert.Equal(25, Count("SELECT COUNT(*) FROM Contact"));
				Assert.False(Main.IsDisposed);
				Call("btnNext_Click");
				Assert.Equal("Ann1", Current.FirstName);
			});
		}
	}
}
