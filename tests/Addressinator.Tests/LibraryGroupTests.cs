/*
 * Checks the Groups collection and the pick lists built from groups and contacts. It covers saving
 * names and descriptions, removing a group with its memberships, the rules for static and search
 * groups, and refusing a conflicting save. It also covers what GroupPickList and ContactPickList
 * return for a static group, a search group and Guid.Empty.
 */
using System;
using System.Data;
using System.Linq;
using GARRATO.Addressinator;
using Xunit;

namespace Addressinator.Tests
{
	public class LibraryGroupTests : LibraryTest
	{
		[Fact]
		public void GroupAddRenameDelete()
		{
			Guid id = NewGroup("Club");
			// The contact joins the group so that removing the group can be shown to clear its
			// membership.
			Guid member = NewContact("Ann", "Lee", "", "", id).ID;

			// Groups is indexed by group ID. After the group is removed and saved, the indexer
			// returns null for that ID.
			Groups groups = Groups.GetItems();
			Assert.Equal("Club", groups[id].Name);
			groups[id].Name = "Chess club";
			groups[id].Description = "Tuesdays";
			groups.Save();
			groups = Groups.GetItems();
			Assert.Equal(new[] { "Chess club", "Tuesdays" }, new[] { groups[id].Name, groups[id].Description });

			// Removing the group deletes its GroupContact rows, so the former member's
			// GroupMembership ends empty.
			groups.Remove(id);
			groups.Save();
			Assert.Null(Groups.GetItems()[id]);
			Assert.Equal(0, Count("SELECT COUNT(*) FROM GroupContact WHERE GroupID = ?", id));
			Assert.Empty(Contact.GetItem(member).GroupMembership);
		}

		[Fact]
		public void GroupRulesRefuseSave()
		{
			Groups groups = Groups.GetItems();
			// A group fresh from Add has no name and is invalid, so saving the whole collection
			// throws.
			Group g = groups.Add();
			Assert.False(g.IsValid);
			Assert.ThrowsAny<Exception>(() => groups.Save());
			g.Name = "Search";
			// With Static false the group needs search text of 1 to 255 characters: empty and 256
			// characters fail, Oslo passes. Setting x first makes the empty string a real change.
			g.Static = false;
			g.SearchText = "x";
			g.SearchText = "";
			Assert.False(g.IsValid);
			g.SearchText = new string('s', 256);
			Assert.False(g.IsValid);
			g.SearchText = "Oslo";
			Assert.True(g.IsValid);
		}

		[Fact]
		public void GroupChangedElsewhereIsRefusedNamingTheUser()
		{
			Guid id = NewGroup("Club");
			// An old Modified makes theirs' save change the row, so mine is refused with the user
			// named and the stored name stays Theirs.
			Sql("UPDATE [Group] SET Modified = '2001-01-01' WHERE ID = ?", id);
			Groups mine = Groups.GetItems(), theirs = Groups.GetItems();
			theirs[id].Name = "Theirs";
			theirs.Save();
			mine[id].Name = "Mine";
			Assert.Contains("System Administrator", Inner(Assert.ThrowsAny<Exception>(() => mine.Save())).Message);
			Assert.Equal("Theirs", Groups.GetItems()[id].Name);
		}

		[Fact]
		public void GroupPickListsListGroupsAndTheEditEntry()
		{
			// GetList sorts by trimmed name and lists an edit entry, whose ID is Guid.Empty, in
			// name order. GetListStaticOnly leaves out search groups, the edit entry and the group
			// passed in, so only club remains.
			Guid club = NewGroup(" Club "), search = NewGroup("Oslo people", "Oslo"), other = NewGroup("Other");
			DataView all = GroupPickList.GetList();
			Assert.Equal(new[] { "Club", "Edit Group Components...", "Oslo people", "Other" }, all.Cast<DataRowView>().Select(r => (string)r["Name"]));
			Assert.Equal(Guid.Empty, all.Cast<DataRowView>().Single(r => (string)r["Name"] == "Edit Group Components...")["ID"]);
			DataView statics = GroupPickList.GetListStaticOnly(other);
			Assert.Equal(new[] { club }, statics.Cast<DataRowView>().Select(r => (Guid)r["ID"]));
		}

		[Fact]
		public void ContactPickListsByGroupAndBySearch()
		{
			Guid club = NewGroup("Club"), search = NewGroup("Oslo people", "oslo");
			Contact ann = NewContact("Ann", "Lee", "Oslo", "", club);
			Contact bob = NewContact("Bob", "Ray", "Bergen");
			NewContact("Cy", "Dunn", "Oslo");

			// Members are shown as Last, First. ContainsCurrentContact tells whether the ID passed
			// in is among the listed contacts.
			ContactPickList byGroup = ContactPickList.GetListByGroup(club, ann.ID);
			Assert.Equal(new[] { "Lee, Ann" }, byGroup.ContactListView.Cast<DataRowView>().Select(r => (string)r["Contact"]));
			Assert.True(byGroup.ContainsCurrentContact);

			// The search matches the city whatever the case, and rows come sorted by last name.
			// Bob lives in Bergen, so he is not listed. The two-word search with a star finds the
			// one contact matching both words.
			ContactPickList bySearch = ContactPickList.GetListBySearchString("OSLO", bob.ID);
			Assert.Equal(new[] { "Dunn, Cy", "Lee, Ann" }, bySearch.ContactListView.Cast<DataRowView>().Select(r => (string)r["Contact"]));
			Assert.False(bySearch.ContainsCurrentContact);
			Assert.Single(ContactPickList.GetListBySearchString("ann osl*", Guid.Empty).ContactListView);

			// A search group lists the two Oslo contacts whatever their static memberships, and
			// Guid.Empty lists all three contacts.
			Assert.Equal(2, ContactPickList.GetListByGroup(search, Guid.Empty).ContactListView.Count);
			Assert.Equal(3, ContactPickList.GetListByGroup(Guid.Empty, Guid.Empty).ContactListView.Count);
		}
	}
}
