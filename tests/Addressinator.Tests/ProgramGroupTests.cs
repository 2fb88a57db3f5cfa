/*
 * Drives the main window's group, search and e-mail handlers. Each test first seeds contacts and
 * groups straight into the database, then queues answers for the dialogs the handlers will open,
 * then calls the handlers by name inside Run. Answers must be queued before Run, because Run's
 * timer hands each modal window to the first queued answer that matches it, and Run fails if any
 * answer is left unused. The tests check results through the listed contacts, the window caption
 * and database counts.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GARRATO.Addressinator;
using Xunit;

namespace Addressinator.Tests
{
	/// <summary>
	/// Issue 5: group, search and e-mail jobs run from the main window's own handlers.
	/// </summary>
	public class ProgramGroupTests : ProgramTest
	{
		/// <summary>
		/// Selects the cbGroups entry whose Name column equals name, then calls SetUI with the
		/// arguments an idle event would pass, so the window follows the selection without waiting
		/// for idle time; an unknown name gives FindIndex -1, which clears the selection.
		/// </summary>
		private void ChooseGroup(string name)
		{
			ComboBox groups = Get<ComboBox>(Main, "cbGroups");
			groups.SelectedIndex = groups.Items.Cast<DataRowView>().ToList().FindIndex(r => (string)r["Name"] == name);
			Call("SetUI", null, EventArgs.Empty);
		}

		[Fact]
		public void ChoosingAGroupListsOnlyItsContactsAndNamesIt()
		{
			// Ann is in Work and Bob is in no group, so choosing Work must list only Ann and put
			// the group name in the caption.
			Guid work = NewGroup("Work");
			NewContact("Ann", "Lee", "", "", work);
			NewContact("Bob", "Ray");
			Run(() =>
			{
				ChooseGroup("Work");
				Assert.Equal(new[] { "Lee, Ann" }, Listed());
				Assert.Equal("Addressinator - Work Contacts", Main.Text);
				// This entry ends the group filter, so both contacts come back, sorted by last
				// name.
				ChooseGroup("Edit Group Components...");
				Assert.Equal(new[] { "Lee, Ann", "Ray, Bob" }, Listed());
			});
		}

		[Fact]
		public void NewGroupEditGroupAndDeleteGroup()
		{
			NewContact("Ann", "Lee");
			// The three EditGroup answers are taken in the order the windows open: the first by
			// mnuNewGroup_Click, the next two by the two mnuEditGroup_Click calls. The delete
			// click in the third window brings up the confirmation that ExpectMessage answers Yes.
			Expect<EditGroup>(f =>
			{
				Get<TextBox>(f, "edName").Text = "Friends";
				Click(f, "btnOK");
			});
			Expect<EditGroup>(f =>
			{
				Get<TextBox>(f, "edName").Text = "Oslo friends";
				Get<TextBox>(f, "edDescription").Text = "From Oslo";
				Get<RadioButton>(f, "rbSearch").Checked = true;
				Get<TextBox>(f, "edSearchText").Text = "oslo";
				Click(f, "btnOK");
			});
			Expect<EditGroup>(f => Click(f, "btnDelete"));
			ExpectMessage("Are you sure you want to delete this group?", DialogResult.Yes);
			Run(() =>
			{
				Call("mnuNewGroup_Click");
				Assert.Contains("Friends", Get<ComboBox>(Main, "cbGroups").Items.Cast<DataRowView>().Select(r => (string)r["Name"]));
				Assert.Equal("Friends", Ctl<DataGridView>("dgvGroupMembership").Rows[0].Cells["Name"].Value);

				ChooseGroup("Friends");
				Call("mnuEditGroup_Click");
				Group g = Groups.GetItems().Cast<Group>().Single();
				// Checking rbSearch makes it a search-defined group, so Static reads false and
				// SearchText keeps the typed text.
				Assert.Equal(new object[] { "Oslo friends", "From Oslo", false, "oslo" }, new object[] { g.Name, g.Description, g.Static, g.SearchText });

				ChooseGroup("Oslo friends");
				Call("mnuEditGroup_Click");
				// Answering Yes to the prompt removes the only group row.
				Assert.Equal(0, Count("SELECT COUNT(*) FROM [Group]"));
			});
		}

		[Fact]
		public void AddAllCurrentContactsToAChosenOrNewGroup()
		{
			Guid work = NewGroup("Work");
			NewContact("Ann", "Lee", "", "", work);
			NewContact("Bob", "Ray");
			// The first selector answer picks the existing Work group. The second switches to
			// rbNew and names a new group, so the second handler call creates Party.
			Expect<AddToGroupSelector>(f =>
			{
				Get<ComboBox>(f, "cbGroups").SelectedValue = work;
				Click(f, "btnOK");
			});
			Expect<AddToGroupSelector>(f =>
			{
				Get<RadioButton>(f, "rbNew").Checked = true;
				Get<TextBox>(f, "edNewName").Text = "Party";
				Click(f, "btnOK");
			});
			Run(() =>
			{
				Call("mnuAddAllCurrentContactsToGroup_Click");
				// Ann was already in Work, yet the count is 2 and not 3, so adding every listed
				// contact leaves one GroupContact row per contact.
				Assert.Equal(2, Count("SELECT COUNT(*) FROM GroupContact WHERE GroupID = ?", work));
				Call("mnuAddAllCurrentContactsToGroup_Click");
				Assert.Contains("Party", Get<ComboBox>(Main, "cbGroups").Items.Cast<DataRowView>().Select(r => (string)r["Name"]));
			});
			// Checked in the database after Run: both listed contacts are in Party.
			Assert.Equal(2, Count("SELECT COUNT(*) FROM GroupContact g JOIN [Group] p ON p.ID = g.GroupID WHERE p.Name = 'Party'"));
		}

		[Fact]
		public void DeleteGroupContactsDeletesOnlyThatGroupsContacts()
		{
			Guid work = NewGroup("Work");
			NewContact("Ann", "Lee", "", "", work);
			NewContact("Cy", "Dunn", "", "", work);
			NewContact("Bob", "Ray");
			// The count in the prompt comes from the two contacts in Work, Ann and Cy.
			ExpectMessage("Are you sure you want to delete 2 contacts?", DialogResult.Yes);
			Run(() =>
			{
				// A user without delete rights is not offered the deletion.
				Set(Main, "bCanDelete", false);
				ChooseGroup("Work");
				Assert.False(Ctl<ToolStripMenuItem>("mnuDeleteGroupContacts").Available);
				Set(Main, "bCanDelete", true);
				// SetUI runs again so that the menu item's availability follows the new bCanDelete
				// value.
				Call("SetUI", null, EventArgs.Empty);
				Assert.True(Ctl<ToolStripMenuItem>("mnuDeleteGroupContacts").Available);
				Call("mnuDeleteGroupContacts_Click");
				Assert.Empty(Listed());
			});
			// Only Bob, who is outside Work, is left in the table.
			Assert.Equal(1, Count("SELECT COUNT(*) FROM Contact"));
		}

		[Fact]
		public void SearchSaveSearchAndClear()
		{
			NewContact("Ann", "Smith");
			NewContact("Bob", "Smithers");
			NewContact("Cy", "Dunn");
			NewContact("Temp12", "Bulk");
			Run(() =>
			{
				ToolStripTextBox search = Ctl<ToolStripTextBox>("mnutbSearch");
				// Does what a user does: the Enter handler, then typing, then a Return key press
				// ('\r'), then SetUI to refresh the list and caption.
				Action<string> find = text =>
				{
					Call("mnutbSearch_Enter");
					search.Text = text;
					Call("mnutbSearch_KeyPress", null, new KeyPressEventArgs('\r'));
					Call("SetUI", null, EventArgs.Empty);
				};
				find("smith");
				Assert.Equal(new[] { "Smith, Ann", "Smithers, Bob" }, Listed());
				Assert.Equal("Addressinator - Search Results", Main.Text);
				Call("mnuClearSearchResults_Click");
				Assert.Equal(4, Listed().Length);
				// Clearing puts the hint text back into the search box.
				Assert.Equal(Constants.Search_Hint_Text, search.Text);

				find("dunn");
				Assert.Equal(new[] { "Dunn, Cy" }, Listed());
				find("nowhere");
				Assert.Empty(Listed());
				// The search matches a part of a name and ignores case: "temp1" finds Temp12, and
				// "smith" found both Smith and Smithers.
				find("temp1");
				Assert.Equal(new[] { "Bulk, Temp12" }, Listed());
				// An empty search lists all four contacts again.
				find("");
				Assert.Equal(4, Listed().Length);

				find("smith");
				// Saves the current search as a group named by the search text in quotes, which is
				// the name chosen below.
				Call("mnuNewSearchGroup_Click");
				ChooseGroup("Edit Group Components...");
				Assert.Equal(4, Listed().Length);
				ChooseGroup("\"smith\"");
				Assert.Equal(new[] { "Smith, Ann", "Smithers, Bob" }, Listed());
			});
			Group saved = Groups.GetItems().Cast<Group>().Single();
			// The only saved group is search-defined and holds the typed text.
			Assert.Equal(new object[] { false, "smith" }, new object[] { saved.Static, saved.SearchText });
		}

		[Fact]
		public void EmailWindowListsTheAddressesInBatchesAsTheSettingsSay()
		{
			// MaxEmails 2 splits the three addresses into one batch of two and one batch of one;
			// Di has no address and is left out. Dispose in ProgramTest puts these Global values
			// back.
			Sql("UPDATE [Global] SET MaxEmails = 2, EmailDelimiter = ';', EmailCCTo = 'boss@example.com'");
			NewContact("Ann", "Lee", "", "ann@example.com");
			NewContact("Bob", "Ray", "", "bob@example.com");
			NewContact("Cy", "Dunn", "", "cy@example.com");
			NewContact("Di", "Moe");
			Expect<Email>(f =>
			{
				// Each batch is split and sorted before comparing, so the order of addresses
				// inside a batch does not matter; the order of the batches still does.
				Assert.Equal(new object[] { "ann@example.com;bob@example.com", "cy@example.com" }, Get<ListBox>(f, "lstBatches").Items.Cast<object>().Select(b => string.Join(";", ((string)b).Split(';').OrderBy(a => a))));
				Assert.EndsWith("CC: boss@example.com", Get<Label>(f, "lblInfo").Text);
			});
			Run(() => Call("mnuEmail_Click"));
		}
	}
}
