/*
 * Read-only view of one group's Static flag and SearchText. GetItem rejects an empty Guid, then
 * CSLA's DataPortal.Fetch builds a GroupRO and calls DataPortal_Fetch with the private Criteria.
 * That method fills both fields from the first row that spSelectGroup returns.
 */
namespace GARRATO.Addressinator
{
  using System;

  using CSLA;
  using CSLA.Data;

  /// <summary>
  ///   Group read-only class.
  /// </summary>
  [Serializable()]
  public class GroupRO : ReadOnlyBase
  {
    #region Business Methods

    private bool mStatic = false;
    private string mSearchText = "";

    private GroupRO()
    { /* require use of factory methods */
    }

    /// <summary>
    /// Is this a Static Group
    /// </summary>
    public bool Static
    {
      get
      {
        return mStatic;
      }
    }

    /// <summary>
    /// Search Text
    /// </summary>
    public string SearchText
    {
      get
      {
        return mSearchText;
      }
    }

    #endregion

    #region Factory Methods

    public static GroupRO GetItem(Guid GroupID)
    {
      // An empty Guid is refused before any database call.
      if (GroupID == Guid.Empty)
        throw new ApplicationException("Invalid Group ID:  Guid.Empty");

      return (GroupRO)DataPortal.Fetch(new Criteria(GroupID));
    }
    #endregion

    #region Data Access

    /// <summary>
    /// Construct the object based on the Retrieved output.
    /// </summary>
    /// <param name="Criteria">The requested GroupID.</param>
    protected override void DataPortal_Fetch(object Criteria)
    {
      Criteria criteria = (Criteria)Criteria;

      SafeDataReader dr = null;
      try
      {
        //Get selected group - let exception escape.
        dr = DBUtil.GetReader("spSelectGroup", criteria.GroupID);
        // No row means no such group, and ThrowRecordNotFoundException is called with the requested ID.
        if (!dr.Read())
        {
          DBUtil.ThrowRecordNotFoundException("Group with ID "
                    + criteria.GroupID.ToString());
        }

        mStatic = dr.GetBoolean("Static");
        mSearchText = dr.GetString("SearchText");
      }
      finally
      {
        // The reader is closed on every path, including when the not-found exception escapes.
        if (dr != null)
        {
          dr.Close();
        }
      }
    }

    #endregion

    #region Parameters

    /// <summary>
    /// Criteria for this read-only structure.
    /// </summary>
    [Serializable()]
    private class Criteria
    {
      public Guid GroupID;

      public Criteria(Guid _GroupID)
      {
        GroupID = _GroupID;
      }
    }

    #endregion
  }//end class GroupRO
}//end namespace GARRATO.Addressinator
