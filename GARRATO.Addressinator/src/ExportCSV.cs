/*
 * Writes the contacts of one group to a CSV file and returns how many records were written.
 * ReportContactData.GetItems supplies the rows. Each row is copied field by field, using column
 * names kept in the project's resources, into an FHContact record. FileHelperEngine then formats
 * the record array and writes it to the path in one call.
 */
namespace GARRATO.Addressinator
{
	using FileHelpers;
	using System;
  using CSLA.Data;
  using System.Data;

  /// <summary>
  /// This class provides a method to generate a CSV.
  /// </summary>
  public class ExportCSV
  {
    /// <summary>
    /// The returned count is the number of records written, or 0 when the group has no contacts.
    /// </summary>
    public static Int64 Export(String path, Guid groupID)
    {
      //Make an engine to export .csv data
      FileHelperEngine engine = new FileHelperEngine(typeof(FHContact));

      DataTable toexport = ReportContactData.GetItems(groupID);
      Int64 count = toexport.Rows.Count;
      // With no rows the method returns before WriteFile, so no file is written at the path.
      if (count <= 0) 
      {
        return 0; //no records...
      }
      // The array is sized to the row count, and each row fills exactly one slot.
      FHContact[] exportstorage = new FHContact[count];

      Int64 eindex = 0;
      FHContact inner;
      foreach (DataRow row in toexport.Rows)
      {
        inner = new FHContact();
        // ToString turns DBNull into an empty string, so missing values are exported as empty
        // fields.
        inner.FirstName = row[Addressinator.Properties.Resources.CFIRSTNAME].ToString();
        inner.Middle = row[Addressinator.Properties.Resources.CMIDDLE].ToString();
        inner.LastName = row[Addressinator.Properties.Resources.CLASTNAME].ToString();
        inner.Company = row[Addressinator.Properties.Resources.CCOMPANY].ToString();
        inner.Street = row[Addressinator.Properties.Resources.CSTREET].ToString();
        inner.Box = row[Addressinator.Properties.Resources.CBOX].ToString();
        inner.City = row[Addressinator.Properties.Resources.CCITY].ToString();
        inner.StateProv = row[Addressinator.Properties.Resources.CSTATEPROV].ToString();
        inner.PostalZip = row[Addressinator.Properties.Resources.CPOSTALZIP].ToString();
        inner.CountryRegion = row[Addressinator.Properties.Resources.CCOUNTRYREGION].ToString();
        inner.Title = row[Addressinator.Properties.Resources.CTITLE].ToString();
        inner.Suffix = row[Addressinator.Properties.Resources.CSUFFIX].ToString();
        inner.Notes = row[Addressinator.Properties.Resources.CNOTES].ToString();
        // Custom0 through Custom19 are copied from the twenty custom-field columns in the same
        // order.
        inner.Custom0 = row[Addressinator.Properties.Resources.CUST0].ToString();
        inner.Custom1 = row[Addressinator.Properties.Resources.CUST1].ToString();
        inner.Custom2 = row[Addressinator.Properties.Resources.CUST2].ToString();
        inner.Custom3 = row[Addressinator.Properties.Resources.CUST3].ToString();
        inner.Custom4 = row[Addressinator.Properties.Resources.CUST4].ToString();
        inner.Custom5 = row[Addressinator.Properties.Resources.CUST5].ToString();
        inner.Custom6 = row[Addressinator.Properties.Resources.CUST6].ToString();
        inner.Custom7 = row[Addressinator.Properties.Resources.CUST7].ToString();
        inner.Custom8 = row[Addressinator.Properties.Resources.CUST8].ToString();
        inner.Custom9 = row[Addressinator.Properties.Resources.CUST9].ToString();
        inner.Custom10 = row[Addressinator.Properties.Resources.CUST10].ToString();
        inner.Custom11 = row[Addressinator.Properties.Resources.CUST11].ToString();
        inner.Custom12 = row[Addressinator.Properties.Resources.CUST12].ToString();
        inner.Custom13 = row[Addressinator.Properties.Resources.CUST13].ToString();
        inner.Custom14 = row[Addressinator.Properties.Resources.CUST14].ToString();
        inner.Custom15 = row[Addressinator.Properties.Resources.CUST15].ToString();
        inner.Custom16 = row[Addressinator.Properties.Resources.CUST16].ToString();
        inner.Custom17 = row[Addressinator.Properties.Resources.CUST17].ToString();
        inner.Custom18 = row[Addressinator.Properties.Resources.CUST18].ToString();
        inner.Custom19 = row[Addressinator.Properties.Resources.CUST19].ToString();

        exportstorage[eindex] = inner;
        eindex++;
      }

      //Make the FileHelperEngine do the hard work of generating CSV file and write to path
      engine.WriteFile(path, exportstorage);
      // Because every row fills one slot, this equals the number of rows.
      return eindex;
    }
  }
}
