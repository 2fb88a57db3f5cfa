/*
 * Builds sorted DataViews of groups for pick lists. Both factory methods send a Criteria through
 * CSLA's DataPortal.Fetch, and DataPortal_Fetch loads every group from spSelectGroups into a
 * Name/ID/Static table. While loading, it skips one excluded ID and, when asked, every non-static
 * group. The full list also gets an extra "Edit Group Components..." row whose ID is Guid.Empty.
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
  public class GroupPickList : ReadOnlyBase
  {
    private DataTable mGroups;

    private GroupPickList()
    { /* require use of factory methods */
    }

    /// <summary>
    /// All items.
    /// </summary>
    public static DataView GetList()
    {
      // Guid.Empty is given as the ID to leave out, and StaticOnly is false, so every group
      // returned by the procedure is kept.
      DataView dv = ((GroupPickList)DataPortal.Fetch(new Criteria(Guid.Empty, false))).mGroups.DefaultView;
      // The sort covers every row, so the "Edit Group Components..." entry takes its alphabetical
      // place among the group names rather than staying last.
      dv.Sort = "Name";
      return dv;      
    }

    /// <summary>
    /// Static groups.
    /// </summary>
    public static DataView GetListStaticOnly(Guid DontIncludeGroupID)
    {
      // With StaticOnly true, the result has no "Edit Group Components..." row, and the given
      // group is left out.
      DataView dv = ((GroupPickList)DataPortal.Fetch(new Criteria(DontIncludeGroupID, true))).mGroups.DefaultView;
      dv.Sort = "Name";
      return dv;      
    }
    
    /// <summary>
    /// Construct the (read-only) list of Groups (which go into the DataView)
    /// </summary>
    /// This is basically a conditional projection of only selected properties of the groups table for external consumption
    /// as the combo box items.
    /// <param name="Criteria">The options requested</param>
    protected override void DataPortal_Fetch(object Criteria)
    {
      mGroups = new System.Data.DataTable();
      mGroups.Columns.Add("Name");
      mGroups.Columns.Add("ID", typeof(Guid));
      mGroups.Columns.Add("Static", typeof(bool));

      DataRow r = null;

      Criteria crit = (Criteria)Criteria;

      SafeDataReader dr = null;
      try
      {
        dr = DBUtil.GetReader("spSelectGroups");
        Guid groupID = Guid.Empty;
        bool amStatic = false;
        string groupName = "";
        while (dr.Read())
        {
          groupID = dr.GetGuid("ID");
          amStatic = dr.GetBoolean("Static");
          
          // When StaticOnly is false every group passes this test. Otherwise only groups whose
          // Static flag is true pass.
          if (crit.StaticOnly == false || amStatic)
          {
            if (groupID != crit.DontIncludeGroupID)
            {
              groupName = dr.GetString("Name");
              // Names are trimmed so that padded values display and sort by their visible text.
              groupName = groupName.Trim();
              r = mGroups.NewRow();
              r["Name"] = groupName;
              r["ID"] = groupID;
              r["Static"] = amStatic;
              mGroups.Rows.Add(r);    
            }
          }      
        }

        //Append option for editing component-based groups...
        if (crit.StaticOnly == false)
        {
          // This row is marked by Guid.Empty as its ID, which is how callers can tell it apart
          // from real groups. It is added only for the full list.
          r = mGroups.NewRow();
          r["Name"] = "Edit Group Components...";
          r["ID"] = System.Guid.Empty;
          r["Static"] = true;
          mGroups.Rows.Add(r);
        }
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
    /// Criteria for group list object.
    /// </summary>
    [Serializable()]
    private class Criteria
    {
      public Guid DontIncludeGroupID;
      public bool StaticOnly;

      public Criteria(Guid _DontIncludeGroupID, bool _StaticOnly)
      {
        DontIncludeGroupID = _DontIncludeGroupID;
        StaticOnly = _StaticOnly;
      }
    }
  }//end class GroupPickList
}//end namespace GARRATO.Addressinator
