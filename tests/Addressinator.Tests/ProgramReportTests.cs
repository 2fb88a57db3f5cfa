/*
 * Checks the report designer and the print menus. The designer test saves a named layout and reads
 * it back from the Report table. The print tests queue a ReportSelector answer, followed by a
 * preview answer when a preview is expected, and inspect the rows bound to the preview's
 * XtraReport. NewReport stores a minimal layout directly, and Rows reads the table the report is
 * bound to through DataSource and DataMember.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using GARRATO.Addressinator;
using Xunit;

namespace Addressinator.Tests
{
	/// <summary>
	/// Issue 7: the report designer and printing a contact or a group, through MainForm's menus,
	/// the report windows and the stand-in designer and preview.
	/// </summary>
	public class ProgramReportTests : ProgramTest
	{
		private static Guid NewReport(string name)
		{
			Report r = Report.NewItem();
			r.Name = name;
			// The asserts on the preview need only the FirstName field of this layout.
			r.SetReportContent(new MemoryStream(Encoding.UTF8.GetBytes("<Report Title=\"List\"><Field Name=\"FirstName\" /><Field Name=\"City\" /></Report>")));
			return ((Report)r.Save()).ID;
		}

		private static DataTable Rows(XtraReport r)
		{
			return ((DataSet)r.DataSource).Tables[r.DataMember];
		}

		[Fact]
		public void ReportDesignerMakesAndSavesANamedReport()
		{
			NewContact("Ann", "Lee", "Oslo");
			Expect<ReportEditor>(f =>
			{
				Get<TextBox>(f, "edName").Text = "Cards";
				Click(f, "btnNew");
				Assert.Equal("Cards", Get<ListBox>(f, "lbReports").Text);
			});
			Answer("ReportDesignForm", f =>
			{
				Get<TextBox>(f, "edTitle").Text = "Holiday cards";
				CheckedListBox fields = Get<CheckedListBox>(f, "clbFields");
				fields.SetItemChecked(fields.Items.IndexOf("LastName"), true);
				fields.SetItemChecked(fields.Items.IndexOf("City"), true);
				Click(f, "btnOK");
			});
			Run(() => Call("mnuReportDesigner_Click"));
			// The layout is read back as UTF-8 text and must carry the typed title and the checked
			// City field.
			Report stored = Report.GetItem((Guid)DBUtil.GetScalar("SELECT ID FROM Report WHERE Name = 'Cards'"));
			string layout = Encoding.UTF8.GetString(stored.GetReportContent().ToArray());
			Assert.Contains("Holiday cards", layout);
			Assert.Contains("\"City\"", layout);
		}

		[Fact]
		public void PrintContactAndGroupPreviewTheirRowsWithTheTrialWatermark()
		{
			NewReport("List");
			Guid work = NewGroup("Work");
			NewContact("Ann", "Lee", "Oslo", "", work);
			NewContact("Cy", "Dunn", "Bergen", "", work);
			NewContact("Bob", "Ray");
			// Each call queues a selector answer and a preview answer. The first pair serves the
			// contact print and the second the group print.
			Action<string[]> preview = names =>
			{
				Expect<ReportSelector>(f => Click(f, "btnOK"));
				Answer("ReportPreviewForm", f =>
				{
					XtraReport r = Get<XtraReport>(f, "mReport");
					Assert.Equal("TRIAL VERSION", r.Watermark.Text);
					Assert.False(Get<ToolStripButton>(f, "btnSave").Available);
					Assert.Equal(names, Rows(r).Rows.Cast<DataRow>().Select(row => (string)row["FirstName"]));
				});
			};
			// Dunn sorts first, so Cy is the current contact; the group print lists the Work rows,
			// Cy and then Ann.
			preview(new[] { "Cy" });
			preview(new[] { "Cy", "Ann" });
			Run(() =>
			{
				Get<ComboBox>(Main, "cbGroups").SelectedValue = work;
				Call("mnuContactPrint_Click");
				Call("mnuGroupPrint_Click");
			});
		}

		[Fact]
		public void NoReportOrACancelledChoiceShowsNoPreview()
		{
			NewContact("Ann", "Lee");
			Guid empty = NewGroup("Empty");
			// The OK answer serves the contact print made while no report exists, and the
			// cancelled answer serves the group print made after NewReport. No preview answer is
			// queued, so a preview opening would fail Run.
			Expect<ReportSelector>(f => Click(f, "btnOK"));
			Expect<ReportSelector>();
			Run(() =>
			{
				Call("mnuContactPrint_Click");
				NewReport("List");
				Call("mnuGroupPrint_Click");
				// With no contact listed, printing the contact does nothing.
				Get<ComboBox>(Main, "cbGroups").SelectedValue = empty;
				Call("mnuContactPrint_Click");
			});
		}
	}
}
