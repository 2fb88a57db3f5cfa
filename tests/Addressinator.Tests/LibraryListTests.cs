/*
 * Covers the 20 custom field definitions, the pick lists of stored contact values and stock
 * entries, and the e-mail lists of a group, a search group and a search string. Results come back
 * as collections indexed by field number, or as DataView and DataTable rows read by column name.
 */
using System;
using System.Data;
using System.Linq;
using GARRATO.Addressinator;
using Xunit;

namespace Addressinator.Tests
{
	public class LibraryListTests : LibraryTest
	{
		/// <summary>
		/// Reads one string column from every row of the view, in view order.
		/// </summary>
		private static string[] Column(DataView view, string column)
		{
			return view.Cast<DataRowView>().Select(r => (string)r[column]).ToArray();
		}

		[Fact]
		public void CustomFieldDefinitionsSaved()
		{
			Customs customs = Customs.GetItems();
			// The collection holds 20 definitions, addressed by index.
			Assert.Equal(20, customs.Count);
			customs[9].Prompt = "Partner";
			customs[9].Description = "Name of partner";
			customs[9].Type = FieldType.DateTime;
			customs.Save();
			Custom saved = Customs.GetItems()[9];
			Assert.Equal(new[] { "Partner", "Name of partner" }, new[] { saved.Prompt, saved.Description });
			Assert.Equal(FieldType.DateTime, saved.Type);
			Assert.False(saved.IsDirty);
		}

		[Fact]
		public void CustomFieldRulesRefuseSave()
		{
			Customs customs = Customs.GetItems();
			// An undefined FieldType value, an empty prompt and a 256-character prompt each make
			// the field invalid. The refused save leaves field 10's stored prompt as Children.
			customs[10].Type = (FieldType)10;
			Assert.False(customs[10].IsValid);
			customs[10].Type = FieldType.Text;
			customs[10].Prompt = "";
			Assert.False(customs[10].IsValid);
			Assert.ThrowsAny<Exception>(() => customs.Save());
			customs[10].Prompt = new string('p', 256);
			Assert.False(customs[10].IsValid);
			Assert.Equal("Children", Customs.GetItems()[10].Prompt);
		}

		[Fact]
		public void PickListsOfContactValues()
		{
			Contact c = Contact.NewItem();
			c.Title = "Sgt.";
			c.Company = " Acme ";
			c.StateProv = "Ontario";
			c.PostalZip = "K1A 0B1";
			c.Save();
			// Each value list starts with an empty entry, and the company is stored trimmed;
			// Distinct is applied to the company and state lists before comparing.
			Assert.Equal(new[] { "", "Acme" }, Column(CompanyPickList.GetList(), "Company").Distinct());
			Assert.Equal(new[] { "", "Ontario" }, Column(StateProvPickList.GetList(), "StateProv").Distinct());
			Assert.Equal(new[] { "", "K1A 0B1" }, Column(PostalZipPickList.GetList(), "PostalZip"));
			// Titles hold stock entries such as Dr. along with the saved Sgt.; countries start
			// with the empty entry and then run alphabetically.
			string[] titles = Column(TitlePickList.GetList(), "Title");
			Assert.Equal("", titles[0]);
			Assert.Contains("Dr.", titles);
			Assert.Contains("Sgt.", titles);
			string[] countries = Column(CountryRegionPickList.GetList(), "Name");
			Assert.Equal(new[] { "", "Afghanistan" }, countries.Take(2));
			Assert.Contains("Canada", countries);
			Assert.ThrowsAny<Exception>(() => SuffixPickList.GetList());
		}

		[Fact]
		public void EmailListOfAGroup()
		{
			Guid club = NewGroup("Club");
			NewContact("Ann", "Lee", "", " Ann@Example.com ", club);
			NewContact("Bob", "Ray", "", "ann@example.com", club);
			NewContact("Cy", "Dunn", "", "not an address", club);
			NewContact("Di", "Moe", "", "di@example.com");
			// Addresses are trimmed and lowercased, so two spellings give one entry. A value that
			// is not an address is left out, and so is a contact outside the group.
			DataTable list = EmailList.GetListByGroup(club).EmailAddressList;
			Assert.Equal(new[] { "ann@example.com" }, list.Rows.Cast<DataRow>().Select(r => (string)r["EmailAddress"]));
		}
	
		[Fact]
		public void EmailListOfAllContactsAndOfASearch()
		{
			Guid search = NewGroup("Oslo people", "oslo");
			NewContact("Ann", "Lee", "Oslo", "ann@example.com");
			NewContact("Bob", "Ray", "Bergen", "bob@example.com");
			// Guid.Empty gives every contact's address in no fixed order, hence the sort. A search
			// group and a search string each filter on the city whatever its case.
			Assert.Equal(new[] { "ann@example.com", "bob@example.com" }, EmailList.GetListByGroup(Guid.Empty).EmailAddressList.Rows.Cast<DataRow>().Select(r => (string)r[0]).OrderBy(a => a));
			Assert.Equal(new[] { "ann@example.com" }, EmailList.GetListByGroup(search).EmailAddressList.Rows.Cast<DataRow>().Select(r => (string)r[0]));
			Assert.Equal(new[] { "bob@example.com" }, EmailList.GetListBySearchString("bergen").EmailAddressList.Rows.Cast<DataRow>().Select(r => (string)r[0]));
		}
	}
}
