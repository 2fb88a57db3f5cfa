/*
 * Editable collection of custom field definitions built on CSLA's BusinessCollectionBase. GetItems
 * sends an empty Criteria through DataPortal.Fetch, and DataPortal_Fetch adds one Custom per row
 * from spSelectCustoms. Lookups scan the list by field number or by ID. DataPortal_Update saves
 * the changes in one database transaction, first every item in deletedList and then every item in
 * the live list, each through its own Update(tx).
 */
namespace GARRATO.Addressinator
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.Collections;

  using CSLA;
  using CSLA.Data;

  /// <summary>
  /// Customs Collection class.  Provides CRUD support for GUI management of custom fields.
  /// </summary>
  [Serializable()]
  public class Customs : BusinessCollectionBase
  {
    private Customs()
    { /* require use of methods */
      // Editing is allowed, but adding and removing through a bound grid are turned off; callers
      // use Add and Remove instead.
      AllowSort = false;    //default false: Sorting not allowed via dialog
      AllowFind = true;     //default true
      AllowEdit = true;     //default true: as expected.
      AllowNew = false;     //not using cslagrid
      AllowRemove = false;  //not using cslagrid
    }

    /// <summary>
    /// Gets a Custom record indexed by Custom Field # from the Customs collection, if possible.
    /// </summary>
    public Custom this[int Field]
    {
      get
      {
        // This is a linear scan that returns the first Custom whose Field equals the index. For
        // example, this[3] gives the definition for custom field 3, or null when none has that
        // number.
        foreach (Custom item in base.List)
        {
          if (item.Field == Field)
          {
            return item;
          }
        }

        return null;
      }
    }

    /// <summary>
    /// Removes the specified custom field from the collection
    /// </summary>
    public void Remove(Custom obj)
    {
      // Items that leave the live list are saved from deletedList by DataPortal_Update.
      base.List.Remove(obj);
    }
    /// <summary>
    /// Removes the first item with a matching ID. An ID that is not present does nothing.
    /// </summary>
    public void Remove(Guid ID)
    {
      Custom CustomToDelete = null;
      foreach (Custom CustomItem in base.List)
      {
        if (CustomItem.ID == ID)
        {
          CustomToDelete = CustomItem;
          break;
        }
      }

      if (CustomToDelete != null)
        Remove(CustomToDelete);
    }

    /// <summary>
    /// Adds a Custom Form Field to our collection.
    /// </summary>
    /// <param name="obj">the custom field itself</param>
    public void Add(Custom obj)
    {
      base.List.Add(obj);
    }

    /// <summary>
    /// Determines if the collection contains the Custom Form Field.
    /// </summary>
    /// <param name="obj">possibly extant Custom Form Field</param>
    /// <returns>true if the collection contains that Custom Form Field</returns>
    public bool Contains(Custom obj)
    {
      foreach (Custom cus in base.List)
      {
        // Matching uses Custom.Equals, not the field number.
        if (cus.Equals(obj))
        {
          return true;
        }
      }
      return false;
    }
    /// <summary>
    /// Determines if the deleted list contains the Custom Form Field.
    /// </summary>
    /// <param name="obj">possibly extant Custom Form Field</param>
    /// <returns>true if the deleted list contains that Custom Form Field</returns>
    public bool ContainsDeleted(Custom obj)
    {
      foreach (Custom cus in base.deletedList)
      {
        if (cus.Equals(obj))
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Returns all custom field definitions.
    /// </summary>
    public static Customs GetItems() 
    {
      Customs.Criteria crit = new Criteria();
      return (Customs)DataPortal.Fetch(crit);
    }

    protected override void DataPortal_Fetch(object Criteria)
    {
      Customs.Criteria crit = (Customs.Criteria)Criteria;

      SafeDataReader dr = null;
      try
      {
        dr = DBUtil.GetReader("spSelectCustoms");
        while (dr.Read())
        {
          // Each row is turned into a child Custom by Custom.GetCustom, which reads its values from
          // the open reader.
          base.List.Add(Custom.GetCustom(dr));
        }
      }
      finally
      {
        if (dr != null)
          dr.Close();
      }
    }
    
    /// <summary>
    /// Saves pending deletions and updates of the custom fields to the database.
    /// </summary>
    protected override void DataPortal_Update()
    {
      using (IDbConnection connection = DBUtil.DB.GetConnection())
      {
        connection.Open();

        // Deletes, inserts and updates share this one transaction, so they are committed together
        // or rolled back together.
        IDbTransaction tx = connection.BeginTransaction();

        try
        {
          //Delete marked data for deletion...
          foreach (Custom cust in deletedList)
          {
            // Deleted items are saved before the live items in the same transaction.
            cust.Update(tx);
          }

          //Insert/Update
          foreach (Custom cust in base.List)
          {
            cust.Update(tx);
          }

          // The commit happens only after every item has been saved. Any exception rolls back the
          // transaction and is rethrown to the caller.
          tx.Commit();
          // Cleared only once committed, so after a rollback a retry deletes them again.
          deletedList.Clear();
        }
        catch (Exception)
        {
          tx.Rollback();
          throw;
        }        
      }
    }
  
    [Serializable()]
    private class Criteria
    {
      
      public Criteria() { }
    }

  }//end class Customs
}//end namespace GARRATO.Addressinator
