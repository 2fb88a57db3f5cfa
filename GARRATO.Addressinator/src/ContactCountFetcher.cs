/*
 * Returns the number of contacts counted by one scalar query. GetContactCount sends an empty
 * Criteria through the DataPortal, DataPortal_Fetch runs the count query and stores the result,
 * and the factory returns only that number. The object itself is not handed to callers.
 */
using CSLA;
using System;
using System.Security;
using GARRATO.Data;

namespace GARRATO.Addressinator
{
  /// <summary>
  /// Fetches the number of active contacts in the database. See pA26.
  /// </summary>
  [Serializable()]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  class ContactCountFetcher : ReadOnlyBase
  {
	#region Private
    /// <summary>
    /// Set only by DataPortal_Fetch.
    /// </summary>
    private long mCount;

	#endregion

		#region Business Methods

    /// <summary>
    /// Generate new count for number of contacts.
    /// </summary>
    private ContactCountFetcher()
    {
      /* Force use of factory methods */
    }

    #endregion

    #region Factory Methods
    /// <summary>
    /// FETCH is primarily only used for obtaining the number of contacts which is an integer stored in this object. See pA26.
    /// 
    /// See pA94 for a synopsis of where the count is required and will rank far too highly
    /// to be fired with every other server call (appear in the toolstrip area).
    /// </summary>
    /// <returns></returns>
    public static long GetContactCount()
    {
      Criteria _cri = new Criteria();
      ContactCountFetcher _res = (ContactCountFetcher)DataPortal.Fetch(_cri);
      // Only the count leaves this method. A new query runs on every call, with no caching.
      return _res.mCount;
    }

		#region Criteria

		/// <summary>
		/// Serializable so the criteria can pass through the DataPortal.
		/// </summary>
		[Serializable]
		private class Criteria
		{
			//Add Criteria here
      public Criteria()
      {  
        /* No criteria now */
      }
		}
		#endregion
    #endregion //Factory Methods

    #region Data Access

    #region Fetch
    /// <summary>
    /// Load properties from the database.
    /// </summary>
    /// <param name="Criteria">Cast this object to an object of type Criteria for all Fetch calls</param>
    protected override void DataPortal_Fetch(Object Criteria)
    {
      // Convert.ToInt64 accepts whatever numeric type the provider returns for the count. A null
      // scalar becomes 0.
      mCount = Convert.ToInt64(DBUtil.DB.ExecuteScalar(DBUtil.DB.GetSqlStringCommandWrapper(Messages.eContactCount)));
    }
    #endregion

    #endregion
  }
}
