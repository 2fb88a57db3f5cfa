/*
 * Imports contacts from an XML data file carrying its own schema into a newly created group,
 * running on a BackgroundWorker that receives percentage progress and can cancel. Each row of the
 * first table becomes a Contact unless Contact.Exists finds its Sig already stored; new contacts
 * are saved one at a time and linked to the new group. The return value is the number of contacts
 * saved, even when the run is cancelled part way.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace GARRATO.Addressinator
{
    public class ImportAddr4
    {
        /// <summary>
        /// ReportProgress is called once per row, so the worker must have WorkerReportsProgress
        /// enabled or the call throws.
        /// </summary>
        public static long Import(string path, BackgroundWorker worker, DoWorkEventArgs e)
        {
            long imports = 0;
            long totalLines = 0;

            DataSet ds = new DataSet();
            ds.ReadXml(path, XmlReadMode.ReadSchema);

            long LineCount = ds.Tables[0].Rows.Count;
            // An empty first table returns 0 before any group is created, so no empty import group
            // is left behind.
            if (LineCount < 1)
            {
                return 0;
            }

            Groups groups = Groups.GetItems();
            Group g = groups.Add();
            // The current local date and time is appended to the name, so each run gets its own
            // group.
            g.Name = "ImportedAddresses" + DateTime.Now.ToString();
            Guid g1 = g.ID;
            groups.Save();
            Guid g2 = System.Guid.Empty;
            Contact c = null;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                totalLines++;
                // The percentage is the share of rows visited so far, e.g. row 3 of 12 gives 3 /
                // 12 * 100 = 25; rows skipped as duplicates still advance it.
                worker.ReportProgress((int)((float)totalLines / (float)LineCount * 100f), "ProcessingLine_Message");
                // Cancellation is checked before the row is read, so a cancelled run keeps the
                // group and every contact saved so far.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return imports;
                }
                c = Contact.NewContactForInsert();
                c.FirstName = row[AddrFld.FirstName].ToString();
                c.Middle = row[AddrFld.Middle].ToString();
                c.LastName = row[AddrFld.LastName].ToString();
                c.Company = row[AddrFld.Company].ToString();
                c.Street = row[AddrFld.Street].ToString();
                c.Box = row[AddrFld.Box].ToString();
                c.City = row[AddrFld.City].ToString();
                c.StateProv = row[AddrFld.StateProv].ToString();
                c.PostalZip = row[AddrFld.PostalZip].ToString();
                c.CountryRegion = row[AddrFld.CountryRegion].ToString();
                if (!Contact.Exists(c.Sig)) //to make sure the sig is unique in the db
                {
                    c.Title = row[AddrFld.Title].ToString();
                    c.Suffix = row[AddrFld.Suffix].ToString();
                    c.Notes = row[AddrFld.Notes].ToString();
                    c.Custom0 = row[AddrFld.Custom0].ToString();
                    c.Custom1 = row[AddrFld.Custom1].ToString();
                    c.Custom2 = row[AddrFld.Custom2].ToString();
                    c.Custom3 = row[AddrFld.Custom3].ToString();
                    c.Custom4 = row[AddrFld.Custom4].ToString();
                    c.Custom5 = row[AddrFld.Custom5].ToString();
                    c.Custom6 = row[AddrFld.Custom6].ToString();
                    c.Custom7 = row[AddrFld.Custom7].ToString();
                    c.Custom8 = row[AddrFld.Custom8].ToString();
                    c.Custom9 = row[AddrFld.Custom9].ToString();
                    c.Custom10 = row[AddrFld.Custom10].ToString();
                    c.Custom11 = row[AddrFld.Custom11].ToString();
                    c.Custom12 = row[AddrFld.Custom12].ToString();
                    c.Custom13 = row[AddrFld.Custom13].ToString();
                    c.Custom14 = row[AddrFld.Custom14].ToString();
                    c.Custom15 = row[AddrFld.Custom15].ToString();
                    c.Custom16 = row[AddrFld.Custom16].ToString();
                    c.Custom17 = row[AddrFld.Custom17].ToString();
                    c.Custom18 = row[AddrFld.Custom18].ToString();
                    c.Custom19 = row[AddrFld.Custom19].ToString();

                    g2 = c.ID;
                    c.Save();
                    GroupContact.UpdateGroupContact(g1, g2, false);
                    imports++;
                }
            }
            return imports;
        }
    }
}
