/*
 * Runs the import and export handlers of the File and Group menus against temporary files. Pick
 * sets the path in one of the window's file dialogs, queues an answer that accepts the dialog and
 * the expected prompts, calls the handler, and pumps the message loop until mnuImportContacts is
 * enabled again, which is taken as the end of the background job. Each test then checks the window
 * inside Run and the database after it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GARRATO.Addressinator;
using Xunit;

namespace Addressinator.Tests
{
	/// <summary>
	/// Issue 6: import and export from the File and Group menus, through MainForm's file dialogs,
	/// its background worker and its prompts.
	/// </summary>
	public class ProgramImportExportTests : ProgramTest
	{
		/// <summary>
		/// Returns a new unique path in the temp folder. With no lines the file is not created, so
		/// an export can create it.
		/// </summary>
		private static string TempFile(string extension, params string[] lines)
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
			if (lines.Length > 0)
				File.WriteAllLines(path, lines);
			return path;
		}

		/// <summary>
		/// Picks path in the given file dialog of MainForm, runs the handler, then whileRunning,
		/// and the message loop until the import is over, answering the prompts with OK.
		/// </summary>
		private void Pick(string dialog, string handler, string path, Action whileRunning, params string[] prompts)
		{
			// Setting FileName in advance lets the queued answer simply press the dialog's accept
			// button.
			Ctl<FileDialog>(dialog).FileName = path;
			Answer("DialogForm", f => ((Button)f.AcceptButton).PerformClick());
			foreach (string prompt in prompts)
				ExpectMessage(prompt);
			Call(handler);
			// whileRunning runs right after the handler returns and before the wait, which is how
			// the cancel test reaches btnCancel_Click during an import.
			if (whileRunning != null)
				whileRunning();
			// The same condition ends the wait for exports as well as imports.
			Pump(() => Ctl<ToolStripMenuItem>("mnuImportContacts").Enabled);
		}

		private void Pick(string dialog, string handler, string path, params string[] prompts)
		{
			Pick(dialog, handler, path, null, prompts);
		}

		[Fact]
		public void ImportCsvIntoANewGroupReportsTheCountAndReimportAddsNone()
		{
			// The quoted street holds a line break, so the first record spans two physical lines;
			// the quoted notes hold a comma.
			string csv = TempFile(".CSV",
				"Dr.,Ann,B,Lee,PhD,Acme,\"1 Main St", "Flat 2\",Box 5,Oslo,Viken,0150,Norway,\"Tea, not coffee\"",
				",Bob,,Ray,,,,,Bergen,,5003");
			string more = TempFile(".csv", ",Cy,,Dunn,,,,,,,", ",Di,,Moe,,,,,,,");
			Run(() =>
			{
				Pick("dlgOpen", "mnuImportContacts_Click", csv, "2 records imported.");
				Assert.False(Ctl<Panel>("pnlProgress").Visible);
				Assert.Equal(100, Ctl<ProgressBar>("pBar").Value);
				Assert.Contains(Get<ComboBox>(Main, "cbGroups").Items.Cast<System.Data.DataRowView>(), r => ((string)r["Name"]).StartsWith("ImportedAddresses"));
				Assert.Equal(new[] { "Lee, Ann B", "Ray, Bob" }, Listed());
				// Importing the same file again adds 0 records, because both contacts already
				// exist.
				Pick("dlgOpen", "mnuImportContacts_Click", csv, "0 records imported.");
				// Cancelling right away shows the cancel prompt, and the final count of 2 contacts
				// shows that Cy and Di were not added.
				Pick("dlgOpen", "mnuImportContacts_Click", more, () => Call("btnCancel_Click"), "Import cancelled by user.");
			});
			Contact ann = Contact.GetItem((Guid)DBUtil.GetScalar("SELECT ID FROM Contact WHERE FirstName = 'Ann'"));
			// Newlines are normalised before comparing, since the stored street may use \r\n on
			// any platform.
			Assert.Equal(new[] { "1 Main St" + Environment.NewLine + "Flat 2", "Tea, not coffee" }, new[] { ann.Street.Replace("\r\n", Environment.NewLine), ann.Notes });
			Assert.Equal(2, Count("SELECT COUNT(*) FROM GroupContact g JOIN [Group] p ON p.ID = g.GroupID WHERE p.Name LIKE 'ImportedAddresses%'"));
			Assert.Equal(2, Count("SELECT COUNT(*) FROM Contact"));
			File.Delete(csv);
			File.Delete(more);
		}

		[Fact]
		public void ExportTheSelectedGroupToAdrAndCsvAndImportThemBack()
		{
			Guid work = NewGroup("Work");
			NewContact("Ann", "Lee", "Oslo", "ann@example.com", work);
			NewContact("Cy", "Dunn", "Bergen", "", work);
			NewContact("Bob", "Ray");
			string adr = TempFile(".ADR"), csv = TempFile(".CSV");
			Run(() =>
			{
				ComboBox groups = Get<ComboBox>(Main, "cbGroups");
				groups.SelectedValue = work;
				Pick("dlgSave", "mnuExportGroupContacts_Click", adr, "Export completed.");
				Pick("dlgSave", "mnuExportGroupContacts_Click", csv, "Export completed.");
				// Field 1 of each exported line, with its quotes trimmed, is the first name; only
				// the Work contacts are exported.
				Assert.Equal(new[] { "Ann", "Cy" }, File.ReadAllLines(csv).Select(l => l.Split(',')[1].Trim('"')).OrderBy(n => n));

				// Removing Ann and Cy together with their group and custom rows lets the .ADR
				// import add exactly 2; the CSV import after it then adds 0.
				Sql("DELETE FROM GroupContact");
				Sql("DELETE FROM CustomData");
				Sql("DELETE FROM Contact WHERE FirstName <> 'Bob'");
				Pick("dlgOpen", "mnuImportContacts_Click", adr, "2 records imported.");
				Pick("dlgOpen", "mnuImportContacts_Click", csv, "0 records imported.");
			});
			Contact ann = Contact.GetItem((Guid)DBUtil.GetScalar("SELECT ID FROM Contact WHERE FirstName = 'Ann'"));
			// Custom0 is where NewContact puts the e-mail, so this shows the .ADR round trip keeps
			// it.
			Assert.Equal(new[] { "Lee", "Oslo", "ann@example.com" }, new[] { ann.LastName, ann.City, ann.Custom0 });
			Assert.Equal(3, Count("SELECT COUNT(*) FROM Contact"));
			File.Delete(adr);
			File.Delete(csv);
		}

		[Fact]
		public void AbdEndsInTheImportErrorPromptAndOtherFilesAreRefused()
		{
			string abd = TempFile(".ABD", "not an address book"), txt = TempFile(".txt", "x");
			Run(() =>
			{
				// The .ABD reader needs the Jet OLE DB provider, which this machine lacks.
				Pick("dlgOpen", "mnuImportContacts_Click", abd, "Something went wrong with the input file.");
				// Any extension other than the three named in the prompt is refused.
				Pick("dlgOpen", "mnuImportContacts_Click", txt, "Import source name must be .ABD, .ADR or .CSV.");
			});
			File.Delete(abd);
			File.Delete(txt);
		}

		[Fact]
		public void ImportInTrialStopsAtTwentyFiveContacts()
		{
			// 24 contacts exist and the CSV holds three more. The import stops once there are 25,
			// so it adds one row and ends in the input-file error prompt.
			for (int i = 0; i < 24; i++)
				NewContact("Ann" + i, "Lee");
			string csv = TempFile(".CSV", ",Bob,,Ray,,,,,,,", ",Cy,,Dunn,,,,,,,", ",Di,,Moe,,,,,,,");
			Run(() => Pick("dlgOpen", "mnuImportContacts_Click", csv, "Something went wrong with the input file."));
			Assert.Equal(25, Count("SELECT COUNT(*) FROM Contact"));
			File.Delete(csv);
		}
	}
}
