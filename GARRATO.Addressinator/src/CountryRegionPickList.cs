/*
 * Builds a sorted single-column DataView of country and region names for a pick list. GetList
 * sends an empty Criteria through CSLA's DataPortal.Fetch. DataPortal_Fetch reads CountryName from
 * spSelectCountriesRegions, trims each name, and adds one blank row so the control can hold no
 * selection.
 */
namespace GARRATO.Addressinator
{
  using System;
  using System.Data;
  using CSLA;
  using CSLA.Data;

  /// <summary>
  /// Read-only structure used by the combo box on NewWindow
  /// </summary>
  [Serializable()]
  public class CountryRegionPickList : ReadOnlyBase
  {
    private DataTable mCountryRegions;

    private CountryRegionPickList()
    { /* require use of factory methods */
    }

    /// <summary>
    /// Obtains the country / region list
    /// </summary>
    /// <returns>sorted dataview of the items</returns>
    public static DataView GetList()
    {
      
      DataView cr = ((CountryRegionPickList)DataPortal.Fetch(new Criteria())).mCountryRegions.DefaultView;
      // With an ascending sort the blank row comes first, because an empty string sorts before any
      // name.
      cr.Sort = "Name";
      return cr;
    }
    
    /// <summary>
    /// Construct the (read-only) list of Countries/Regions (which go into the DataView)
    /// </summary>
    /// <param name="Criteria">The options requested</param>
    protected override void DataPortal_Fetch(object Criteria)
    {
      mCountryRegions = new System.Data.DataTable();
      mCountryRegions.Columns.Add("Name");
      

      DataRow r = null;
      SafeDataReader dr = null;
      try
      {
        dr = DBUtil.GetReader("spSelectCountriesRegions");
        string countryName = "";
        while (dr.Read())
        {
          countryName = dr.GetString("CountryName");
          // Trimming removes padding so that names display and sort by their visible text.
          countryName = countryName.Trim();
          r = mCountryRegions.NewRow();
          r["Name"] = countryName;
          mCountryRegions.Rows.Add(r);
        }
        //Add an empty entry so that the control can hold an empty value
        r = mCountryRegions.NewRow();
        // The blank row is added on every fetch, even when the procedure returns no countries.
        r["Name"] = "";
        mCountryRegions.Rows.Add(r);
      }
      finally
      {
        if (dr != null)
        {
          dr.Close();
        }
      }
    }

    /// <summary>
    /// Criteria for country / region list object.
    /// </summary>
    [Serializable()]
    private class Criteria
    {
      public Criteria()
      {
      }
    }
  }//end class CountryRegionPickList
}//end namespace GARRATO.Addressinator
