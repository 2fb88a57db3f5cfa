/*
 * Imports contacts from a delimited text file parsed by FileHelpers into FHContact records and
 * places every new contact into a freshly created group. Records whose Sig already exists are
 * skipped; the rest are saved one at a time and linked to the group. Percentage progress and
 * cancellation go through the BackgroundWorker, and the method returns how many contacts were
 * saved.
 */
using System;
using FileHelpers;
using System.ComponentModel;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// Imports contacts from a CSV file.
	/// </summary>
	public class ImportCSV
	{
		public static long Import(string path, BackgroundWorker worker, DoWorkEventArgs e)
		{
			long imports = 0;
			long linesRead = 0;

			FileHelperEngine engine = new FileHelperEngine(typeof(FHContact));
			// The whole file is parsed into memory before any contact is created, so a parse error
			// surfaces before the database is touched.
			FHContact[] res = (FHContact[])engine.ReadFile(path);

			long LineCount = res.GetLength(0);
			// A file with no records returns 0 without creating a group.
			if (LineCount < 1)
			{
				return 0;
			}

			Groups groups = Groups.GetItems();
			Group g = groups.Add();
			g.Name = "ImportedAddresses" + DateTime.Now.ToString();
			Guid importGroupID = g.ID;
			groups.Save();
			Guid contactID = System.Guid.Empty;
            Contact c = null;
			foreach (FHContact contact in res)
			{
				linesRead++;
				// Progress is records visited over the total, e.g. record 50 of 200 gives 25.
				worker.ReportProgress((int)((float)linesRead / (float)LineCount * 100f),"ProcessingLine_Message");
				// A cancel leaves the group and the contacts saved so far in place and returns
				// their count.
				if (worker.CancellationPending)
				{
					e.Cancel = true;
					return imports;
				}
                c = Contact.NewContactForInsert();
                c.FirstName = contact.FirstName;
                c.Middle = contact.Middle;
                c.LastName = contact.LastName;
                c.Company = contact.Company;
                c.Street = contact.Street;
                c.Box = contact.Box;
                c.City = contact.City;
                c.StateProv = contact.StateProv;
                c.PostalZip = contact.PostalZip;
                c.CountryRegion = contact.CountryRegion;
				if (!Contact.Exists(c.Sig)) //to make sure the sig is unique in the db
				{
                    c.Title = contact.Title;
                    c.Suffix = contact.Suffix;
                    c.Notes = contact.Notes;
                    c.Custom0 = contact.Custom0;
                    c.Custom1 = contact.Custom1;
                    c.Custom2 = contact.Custom2;
                    c.Custom3 = contact.Custom3;
                    c.Custom4 = contact.Custom4;
                    c.Custom5 = contact.Custom5;
                    c.Custom6 = contact.Custom6;
                    c.Custom7 = contact.Custom7;
                    c.Custom8 = contact.Custom8;
                    c.Custom9 = contact.Custom9;
                    c.Custom10 = contact.Custom10;
                    c.Custom11 = contact.Custom11;
                    c.Custom12 = contact.Custom12;
                    c.Custom13 = contact.Custom13;
                    c.Custom14 = contact.Custom14;
                    c.Custom15 = contact.Custom15;
                    c.Custom16 = contact.Custom16;
                    c.Custom17 = contact.Custom17;
                    c.Custom18 = contact.Custom18;
                    c.Custom19 = contact.Custom19;

					// The ID read before Save is the one recorded in the group link.
					contactID = c.ID;
					c.Save();
					GroupContact.UpdateGroupContact(importGroupID, contactID, false);
					imports++;
				}
			}
			return imports;
		}
	}
}
