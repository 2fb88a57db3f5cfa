/*
 * Exercises the Contact business object and reads every result back from storage, through
 * Contact.GetItem or by counting rows with SQL. It covers adding a contact with group links,
 * updating it, deleting it, the trial limit, the 255-character field rule, cancelling an edit, and
 * refusing a save over a newer one.
 */
using System;
using System.Linq;
using GARRATO.Addressinator;
using Xunit;

namespace Addressinator.Tests
{
	public class LibraryContactTests : LibraryTest
	{
		[Fact]
		public void ContactAddFetchUpdateDeleteWithGroupLinks()
		{
			Guid friends = NewGroup("Friends"), work = NewGroup("Work");
			Contact c = NewContact("Ann", "Lee", "Oslo", "ann@example.com", friends, work);

			// Fetching afresh checks what was stored, not what c still holds; Custom0 carries the
			// e-mail address passed to NewContact.
			Contact f = Contact.GetItem(c.ID);
			Assert.Equal(new[] { "Ann", "Lee", "Oslo", "ann@example.com" }, new[] { f.FirstName, f.LastName, f.City, f.Custom0 });
			// The test does not fix the order of group IDs, so both sides are sorted before
			// comparing.
			Assert.Equal(new[] { friends, work }.OrderBy(g => g), f.GroupMembership.OrderBy(g => g));
			Assert.Equal(new Guid(AyaBizUtils.ADMINISTRATOR_GUID), f.Creator);
			Assert.False(f.IsDirty);

			f.City = "Bergen";
			f.RemoveFromGroup(work);
			f.Save();
			f = Contact.GetItem(c.ID);
			Assert.Equal("Bergen", f.City);
			Assert.Equal(new[] { friends }, f.GroupMembership);
			// After the save, the contact's row in Custom has a Sig containing the new city.
			Assert.Equal(1, Count("SELECT COUNT(*) FROM Custom WHERE ContactID = ? AND Sig LIKE '%Bergen%'", c.ID));

			// A saved removal is not made again: a join made elsewhere stands through the next save.
			f.RemoveFromGroup(friends);
			// Save returns the object to keep using, and the next steps save it again.
			f = (Contact)f.Save();
			// The join to friends is made again outside f, while f still holds no membership in
			// that group.
			GroupContact.UpdateGroupContact(friends, c.ID, false);
			f.Notes = "Moved";
			f.Save();
			Assert.Equal(new[] { friends }, Contact.GetItem(c.ID).GroupMembership);

			Contact.DeleteItem(c.ID);
			// A lookup of the deleted ID fails, and the exception inside the thrown one must be an
			// ApplicationException.
			Assert.IsType<ApplicationException>(Inner(Assert.ThrowsAny<Exception>(() => Contact.GetItem(c.ID))));
			// Deleting the contact also removes its GroupContact and CustomData rows.
			Assert.Equal(0, Count("SELECT COUNT(*) FROM GroupContact WHERE ContactID = ?", c.ID));
			Assert.Equal(0, Count("SELECT COUNT(*) FROM CustomData WHERE ContactID = ?", c.ID));
		}

		[Fact]
		public void TrialRefusesThe26thContact()
		{
			// NewItem alone stores a row. In trial mode, 25 calls fill the quota, and the 26th
			// throws TrialException without adding a row.
			Assert.True(AyaBizUtils.Trial);
			for (int i = 0; i < 25; i++)
				Contact.NewItem();
			Assert.Throws<TrialException>(() => Contact.NewItem());
			Assert.Equal(25, Count("SELECT COUNT(*) FROM Contact"));
		}

		[Fact]
		public void FieldsLongerThan255BreakARuleAndBlockSave()
		{
			Contact c = Contact.NewItem();
			// 256 characters is one over the limit: IsValid turns false and Save throws. 255
			// passes and is stored whole.
			c.City = new string('x', 256);
			Assert.False(c.IsValid);
			Assert.ThrowsAny<Exception>(() => c.Save());
			c.City = new string('x', 255);
			Assert.True(c.IsValid);
			c.Save();
			Assert.Equal(255, Contact.GetItem(c.ID).City.Length);
		}

		[Fact]
		public void CancelEditRestoresValuesAndState()
		{
			Contact c = Contact.GetItem(NewContact("Ann", "Lee", "Oslo").ID);
			string company = c.Company;
			// Everything changed between BeginEdit and CancelEdit is undone, including an invalid
			// 300-character company. Validity, dirtiness and HasChangesAffectingContactList return
			// to their earlier state.
			c.BeginEdit();
			c.FirstName = "Bob";
			c.Notes = new string('n', 10);
			c.Company = new string('x', 300);
			c.CancelEdit();
			Assert.Equal("Ann", c.FirstName);
			Assert.Equal(company, c.Company);
			Assert.True(c.IsValid);
			Assert.False(c.IsDirty);
			Assert.False(c.HasChangesAffectingContactList);
		}

		[Fact]
		public void ChangeSavedElsewhereIsRefusedNamingTheUser()
		{
			Contact c = NewContact("Ann", "Lee");
			// With Modified pushed back, theirs' save is sure to change it. Mine, loaded with the
			// old value, is refused with a message naming the user, and the stored city stays as
			// theirs left it.
			Sql("UPDATE Contact SET Modified = '2001-01-01' WHERE ID = ?", c.ID);
			Contact mine = Contact.GetItem(c.ID);
			Contact theirs = Contact.GetItem(c.ID);
			theirs.City = "Rome";
			theirs.Save();
			mine.City = "Paris";
			Exception e = Inner(Assert.ThrowsAny<Exception>(() => mine.Save()));
			Assert.Contains("System Administrator", e.Message);
			Assert.Equal("Rome", Contact.GetItem(c.ID).City);
		}
	}
}
