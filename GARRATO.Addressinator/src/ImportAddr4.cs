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
            long linesRead = 0;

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
            Guid importGroupID = g.ID;
            groups.Save();
            Guid contactID = System.Guid.Empty;
            Contact c = null;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                linesRead++;
                // The percentage is the share of rows visited so far, e.g. row 3 of 12 gives 3 /
                // 12 * 100 = 25; rows skipped as duplicates still advance it.
                worker.ReportProgress((int)((float)linesRead / (float)LineCount * 100f), "ProcessingLine_Message");
                // Cancellation is checked before the row is read, so a cancelled run keeps the
                // group and every contact saved so far.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return imports;
                }
                c = Contact.NewContactForInsert();
                c.FirstName = row[Properties.Resources.CFIRSTNAME].ToString();
                c.Middle = row[Properties.Resources.CMIDDLE].ToString();
                c.LastName = row[Properties.Resources.CLASTNAME].ToString();
                c.Company = row[Properties.Resources.CCOMPANY].ToString();
                c.Street = row[Properties.Resources.CSTREET].ToString();
                c.Box = row[Properties.Resources.CBOX].ToString();
                c.City = row[Properties.Resources.CCITY].ToString();
                c.StateProv = row[Properties.Resources.CSTATEPROV].ToString();
                c.PostalZip = row[Properties.Resources.CPOSTALZIP].ToString();
                c.CountryRegion = row[Properties.Resources.CCOUNTRYREGION].ToString();
                if (!Contact.Exists(c.Sig)) //to make sure the sig is unique in the db
                {
                    c.Title = row[Properties.Resources.CTITLE].ToString();
                    c.Suffix = row[Properties.Resources.CSUFFIX].ToString();
                    c.Notes = row[Properties.Resources.CNOTES].ToString();
                    c.Custom0 = row[Properties.Resources.CUST0].ToString();
                    c.Custom1 = row[Properties.Resources.CUST1].ToString();
                    c.Custom2 = row[Properties.Resources.CUST2].ToString();
                    c.Custom3 = row[Properties.Resources.CUST3].ToString();
                    c.Custom4 = row[Properties.Resources.CUST4].ToString();
                    c.Custom5 = row[Properties.Resources.CUST5].ToString();
                    c.Custom6 = row[Properties.Resources.CUST6].ToString();
                    c.Custom7 = row[Properties.Resources.CUST7].ToString();
                    c.Custom8 = row[Properties.Resources.CUST8].ToString();
                    c.Custom9 = row[Properties.Resources.CUST9].ToString();
                    c.Custom10 = row[Properties.Resources.CUST10].ToString();
                    c.Custom11 = row[Properties.Resources.CUST11].ToString();
                    c.Custom12 = row[Properties.Resources.CUST12].ToString();
                    c.Custom13 = row[Properties.Resources.CUST13].ToString();
                    c.Custom14 = row[Properties.Resources.CUST14].ToString();
                    c.Custom15 = row[Properties.Resources.CUST15].ToString();
                    c.Custom16 = row[Properties.Resources.CUST16].ToString();
                    c.Custom17 = row[Properties.Resources.CUST17].ToString();
                    c.Custom18 = row[Properties.Resources.CUST18].ToString();
                    c.Custom19 = row[Properties.Resources.CUST19].ToString();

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
