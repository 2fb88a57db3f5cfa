/*
 * Checks report data and stored report layouts. It covers the rows ReportContactData returns for a
 * static group, a search group, every contact and one contact. It also covers the Report object,
 * which stores a named byte layout, shows in ReportPickList, is found by ReportExistanceChecker,
 * and round-trips through a layout file.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using GARRATO.Addressinator;
using Xunit;

namespace Addressinator.Tests
{
	public class LibraryReportTests : LibraryTest
	{
		[Fact]
		public void ReportContactDataOfGroupAllAndOneContact()
		{
			Guid club = NewGroup("Club");
			Contact ann = NewContact("Ann", "Lee", "Oslo", "", club);
			NewContact("Bob", "Ray", "Bergen", "", club);
			NewContact("Cy", "Dunn", "Oslo");

			// Rows come sorted by last name, and Guid.Empty yields every contact.
			Assert.Equal(new[] { "Lee", "Ray" }, ReportContactData.GetItems(club).Rows.Cast<DataRow>().Select(r => (string)r["LastName"]));
			Assert.Equal(new[] { "Dunn", "Lee", "Ray" }, ReportContactData.GetItems(Guid.Empty).Rows.Cast<DataRow>().Select(r => (string)r["LastName"]));
			DataTable one = ReportContactData.GetItem(ann.ID);
			// A contact never given a company returns an empty string in Company, since the
			// comparison is with "" as an object.
			Assert.Equal(new object[] { "Ann", "Lee", "Oslo", "" }, new[] { one.Rows[0]["FirstName"], one.Rows[0]["LastName"], one.Rows[0]["City"], one.Rows[0]["Company"] });
		}

		[Fact]
		public void ReportContactDataOfASearchGroup()
		{
			Guid search = NewGroup("Oslo people", "oslo");
			NewContact("Ann", "Lee", "Oslo");
			NewContact("Bob", "Ray", "Bergen");
			NewContact("Cy", "Dunn", "Oslo");
			Assert.Equal(new[] { "Dunn", "Lee" }, ReportContactData.GetItems(search).Rows.Cast<DataRow>().Select(r => (string)r["LastName"]));
		}

		[Fact]
		public void ReportLayoutSavedLoadedListedAndDeleted()
		{
			// The bytes include 0 and 255, so the layout is shown to be kept byte for byte at both
			// ends of the range.
			byte[] layout = { 1, 2, 3, 0, 255 };
			Report r = Report.NewItem();
			r.Name = "Labels";
			r.SetReportContent(new MemoryStream(layout));
			Assert.Equal(layout, r.GetReportContent().ToArray());
			// Save returns the stored report, whose ID the later lookups use.
			r = (Report)r.Save();

			Report loaded = Report.GetItem(r.ID);
			Assert.Equal("Labels", loaded.Name);
			Assert.Equal(layout, loaded.GetReportContent().ToArray());
			DataRowView item = ReportPickList.GetList().Cast<DataRowView>().Single();
			Assert.Equal(new object[] { "Labels", r.ID }, new[] { item["Report"], item["ID"] });
			// ReportExists finds the report by its ID, or by name when the ID is Guid.Empty. An
			// unknown ID with an empty name is not found.
			Assert.True(ReportExistanceChecker.ReportExists(r.ID, ""));
			Assert.True(ReportExistanceChecker.ReportExists(Guid.Empty, "Labels"));
			Assert.False(ReportExistanceChecker.ReportExists(Guid.NewGuid(), ""));

			// Saving a loaded report replaces both its name and its content.
			loaded.Name = "Big labels";
			loaded.SetReportContent(new MemoryStream(new byte[] { 9 }));
			loaded.Save();
			Assert.Equal(new byte[] { 9 }, Report.GetItem(r.ID).GetReportContent().ToArray());
			Assert.Equal("Big labels", Report.GetItem(r.ID).Name);

			Report.DeleteItem(r.ID);
			Assert.False(ReportExistanceChecker.ReportExists(r.ID, ""));
			Assert.Empty(ReportPickList.GetList());
		}

		[Fact]
		public void ReportWithoutNameIsNotSaved()
		{
			Report r = Report.NewItem();
			// Both a missing name and a 256-character name block the save, so no Report row is
			// written.
			r.SetReportContent(new MemoryStream(new byte[] { 1 }));
			Assert.ThrowsAny<Exception>(() => r.Save());
			r.Name = new string('n', 256);
			Assert.ThrowsAny<Exception>(() => r.Save());
			Assert.Equal(0, Count("SELECT COUNT(*) FROM Report"));
		}

		[Fact]
		public void ReportLayoutExportAndImport()
		{
			Report r = Report.NewItem();
			r.Name = "Labels";
			r.SetReportContent(new MemoryStream(new byte[] { 4, 5, 6 }));
			r = (Report)r.Save();
			string path = Path.GetTempFileName();
			Report.ExportLayout(r.ID, path);
			// ImportLayout returns false while the report still exists. Once the report is deleted
			// it returns true and restores the same ID with the same bytes.
			Assert.False(Report.ImportLayout(path));
			Report.DeleteItem(r.ID);
			Assert.True(Report.ImportLayout(path));
			Assert.Equal(new byte[] { 4, 5, 6 }, Report.GetItem(r.ID).GetReportContent().ToArray());
			File.Delete(path);
		}
	}
}
