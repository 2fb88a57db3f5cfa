/*
 * Drives the CSV and ADR import and export routines on temporary files, then checks the contacts,
 * groups and file text they leave. Imports run on the test thread through Run, each getting the
 * path, a worker and work arguments. Each returns the number of contacts it added, which the tests
 * compare on first and repeated runs.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using GARRATO.Addressinator;
using Xunit;

namespace Addressinator.Tests
{
	public class LibraryImportExportTests : LibraryTest
	{
		/// <summary>
		/// The worker allows progress reports and cancellation, but no handlers are attached, so
		/// reports go nowhere.
		/// </summary>
		private static long Run(Func<string, BackgroundWorker, DoWorkEventArgs, long> import, string path)
		{
			BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
			return import(path, worker, new DoWorkEventArgs(path));
		}

		[Fact]
		public void ImportCSVAddsNewContactsToAnImportGroupOnce()
		{
			string path = Path.GetTempFileName();
			// The first line fills 14 columns: title, first, middle, last, suffix, company,
			// street, box, city, state, postal code, country, notes and e-mail, with a quoted
			// comma inside the notes. The second line has an empty quoted title and fewer columns.
			File.WriteAllLines(path, new[] {
				"Dr.,Ann,B,Lee,PhD,Acme,1 Main St,Box 5,Oslo,Viken,0150,Norway,\"Likes tea, not coffee\",ann@example.com",
				"\"\",Bob,,Ray,,,,,Bergen,,5003" });
			Assert.Equal(2, Run(ImportCSV.Import, path));

			// The import puts both contacts into a new group whose name starts with
			// ImportedAddresses.
			Guid group = Groups.GetItems().Cast<Group>().Single(g => g.Name.StartsWith("ImportedAddresses")).ID;
			ContactPickList members = ContactPickList.GetListByGroup(group, Guid.Empty);
			Assert.Equal(new[] { "Lee, Ann B", "Ray, Bob" }, members.ContactListView.Cast<System.Data.DataRowView>().Select(r => (string)r["Contact"]));
			Contact ann = Contact.GetItem((Guid)members.ContactListView[0]["ID"]);
			Assert.Equal(new[] { "Dr.", "PhD", "Acme", "1 Main St", "Box 5", "Viken", "0150", "Norway", "Likes tea, not coffee", "ann@example.com" },
				new[] { ann.Title, ann.Suffix, ann.Company, ann.Street, ann.Box, ann.StateProv, ann.PostalZip, ann.CountryRegion, ann.Notes, ann.Custom0 });

			// Importing the same file again adds no contact, so the table still holds two.
			Assert.Equal(0, Run(ImportCSV.Import, path));
			Assert.Equal(2, Count("SELECT COUNT(*) FROM Contact"));
			File.Delete(path);
		}

		[Fact]
		public void ExportCSVWritesTheGroupInImportOrder()
		{
			Guid club = NewGroup("Club");
			Contact ann = NewContact("Ann", "Lee", "Oslo", "ann@example.com", club);
			ann.Title = "Dr.";
			ann.Notes = "Tea";
			ann.Save();
			NewContact("Bob", "Ray", "Bergen");
			string path = Path.GetTempFileName();
			// Only the group's member is exported. Its line has 14 leading fields and then 19 more
			// commas, 33 fields in all; quotes are stripped before comparing.
			Assert.Equal(1, ExportCSV.Export(path, club));
			Assert.Equal("Dr.,Ann,,Lee,,,,,Oslo,,,,Tea,ann@example.com" + new string(',', 19), File.ReadAllLines(path).Single().Replace("\"", ""));
			File.Delete(path);
		}

		[Fact]
		public void ADRExportThenImportRoundTrip()
		{
			Guid club = NewGroup("Club");
			Contact ann = NewContact("Ann", "Lee", "Oslo", "ann@example.com", club);
			ann.Notes = "Tea";
			ann.Save();
			NewContact("Bob", "Ray", "Bergen", "", club);
			string path = Path.GetTempFileName();
			ExportADR4.Export(path, club);
			// Right after export, import adds 0 because both contacts already exist.
			Assert.Equal(0, Run(ImportAddr4.Import, path));

			// GroupContact and CustomData rows are cleared before the Contact rows their ContactID
			// points at. The same file then brings both contacts back with names, notes and
			// e-mail.
			Sql("DELETE FROM GroupContact");
			Sql("DELETE FROM CustomData");
			Sql("DELETE FROM Contact");
			Assert.Equal(2, Run(ImportAddr4.Import, path));
			Contact back = Contact.GetItem(ContactPickList.GetListBySearchString("Oslo", Guid.Empty).ContactListView.Cast<System.Data.DataRowView>().Select(r => (Guid)r["ID"]).Single());
			Assert.Equal(new[] { "Ann", "Lee", "Tea", "ann@example.com" }, new[] { back.FirstName, back.LastName, back.Notes, back.Custom0 });
			File.Delete(path);
		}
	}
}
