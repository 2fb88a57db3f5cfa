/*
 * Holds the single row of system-wide mailing settings. GetItem fetches it, MaxEmails,
 * EmailDelimiter and EmailCCTo are edited, and Save updates that row in place. The setters correct
 * their input instead of raising broken rules: they clamp the batch size and replace empty strings
 * with defaults, and each real change marks the object dirty. Before writing, a save compares the
 * stored modification time with the one loaded at fetch, and fails with a message naming the last
 * modifier if they differ. Deleting is refused, and no path inserts a row.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Security.Principal;
using System.Data;
using CSLA;
using CSLA.Validation;
using GARRATO.Data;
using CSLA.Data;
using System.Security.Cryptography;
using System.Text;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// Global system parameters.
	/// </summary>
	[Serializable()]
	public class Global : BusinessBase
	{
		#region Private
    /// <summary>
    /// Checked by every setter before it changes anything. Fetch resets it to false and nothing in
    /// this class sets it true.
    /// </summary>
    private bool bReadOnly = false;
    private SmartDate mCreated = new SmartDate(DateTime.Now);
    /// <summary>
    /// Empty until fetch. Fetch loads it, and each save replaces it with the save time; DataChanged
    /// compares this value with the database before the next save.
    /// </summary>
    private SmartDate mModified = new SmartDate();
    private Guid mCreator = Guid.Empty;
    private Guid mModifier = Guid.Empty;

		//begin properties ////////////////////////////////////////////////////
    private int mMaxEmails = -1;
    /// <summary>
    /// Stays null until fetch assigns the stored value directly.
    /// </summary>
    private string mEmailDelimiter = null;
    /// <summary>
    /// Used until a fetch replaces it with the stored value.
    /// </summary>
    private string mEmailCCTo = Messages.eEmailCCToDefault;
		//end properties //////////////////////////////////////////////////////
		
		#endregion

		#region Business Methods

    /// <summary>
    /// Use factory method to create a new object.
    /// </summary>
    private Global()
    {
      /* force use of factory methods */
    }
    /// <summary>
    /// Creation date.
    /// </summary>
    [Browsable(false)]
    public string Created { get { return mCreated.ToString(); } }
    /// <summary>
    /// Last modified date.
    /// </summary>
    [Browsable(false)]
    public string Modified { get { return mModified.ToString(); } }
    /// <summary>
    /// Created by.
    /// </summary>
    [Browsable(false)]
    public Guid Creator { get { return mCreator; } }
    /// <summary>
    /// Modified by.
    /// </summary>
    [Browsable(false)]
    public Guid Modifier { get { return mModifier; } }
		#region Property accessor methods

		//begin accessor methods ////////////////////////////////////////////
		 /// <summary>
    /// Maximum number of emails to send per send cycle.
    /// </summary>
    public int MaxEmails
    {
     get { return mMaxEmails; }
     set
     {
      if (bReadOnly)
      {
       METHOD_READ_ONLY_VIOLATION();
      }
      else
      {
       // Assigning the current value leaves the object clean. The comparison uses the raw value
       // before clamping.
       if (mMaxEmails != value)
       {
        mMaxEmails = value;
        //begin validation rules //////////////////////////////////////////
		
		//notice tight coupling of constraints to code
		if (mMaxEmails < 1)
		 mMaxEmails = 1;
		// Keeps the value within 1 to 500. For example, 0 becomes 1, 750 becomes 500 and 120 stays
		// 120. Because the check at the top compares the raw value, setting 750 again when the
		// field already holds 500 re-clamps to 500 and still marks the object dirty.
		if (mMaxEmails > 500)
		 mMaxEmails = 500;

        //end validation rules ////////////////////////////////////////////
        MarkDirty();
       }
      }
     }
    }

     /// <summary>
    /// The string that is output to HTML emails between 
    /// starting replacement fields (such as &lt$N2$gt and &lt$T3$gt).
    /// </summary>
    public string EmailDelimiter
    {
     get { return mEmailDelimiter; }
     set
     {
      if (bReadOnly)
      {
       METHOD_READ_ONLY_VIOLATION();
      }
      else
      {
       // A null or empty assignment becomes the default, so a set never leaves this property
       // empty. Fetch writes the field directly, so an empty stored value survives loading.
       if (mEmailDelimiter != value)
       {
        mEmailDelimiter = value;
        //begin validation rules //////////////////////////////////////////
		
		if (string.IsNullOrEmpty(mEmailDelimiter)) // notice optional check HERE!
		 mEmailDelimiter = Messages.eEmailDelimiterDefault;

        //end validation rules ////////////////////////////////////////////
        MarkDirty();
       }
      }
     }
    }

    /// <summary>
    /// A constant string that is CCed to all emails.
    /// </summary>
    public string EmailCCTo
    {
     get { return mEmailCCTo; }
     set
     {
      if (bReadOnly)
      {
       METHOD_READ_ONLY_VIOLATION();
      }
      else
      {
       // Same rule as EmailDelimiter: null or empty becomes the default on set, but not on fetch.
       if (mEmailCCTo != value)
       {
        mEmailCCTo = value;
        //begin validation rules //////////////////////////////////////////
		
		if (string.IsNullOrEmpty(mEmailCCTo)) // notice optional check HERE!
		 mEmailCCTo = Messages.eEmailCCToDefault;

        //end validation rules ////////////////////////////////////////////
        MarkDirty();
       }
      }
     }
    }
#endregion //accessor methods

    /// <summary>
    /// An exception called when a read-only object is accidently edited.
    /// </summary>
    private void METHOD_READ_ONLY_VIOLATION()
    {
     // Every setter throws this when bReadOnly is set, before any field changes.
     throw new SecurityException(Messages.eEditForbidden);
    }
    /// <summary>
    /// String representation of this object.
    /// </summary>
    /// <returns>Meaningful String.</returns>
    public override string ToString()
    {
      return Messages.cGlobal;
    }

    /// <summary>
    /// Equality operator.
    /// </summary>
    /// <param name="obj">The object instance to be compared to this instance.</param>
    /// <returns>True if == and false for !=.</returns>
    public override bool Equals(System.Object obj)
    {
      // Returns true for any argument, including null or another type, so all instances compare
      // equal. GetHashCode matches this by returning one constant.
      return true; // HERE single instance
    }

    /// <summary>
    /// Override default hashcode function
    /// </summary>
    /// <returns>Hashcode of this object</returns>
    public override int GetHashCode()
    {
      return Messages.cGlobal.GetHashCode();
    }

    #endregion

    #region Factory Methods
    /// <summary>
    /// Get generic global settings for the system.
    /// </summary>
    /// <returns></returns>
    public static Global GetItem()
    {
      // The criteria carry no key, so the fetch query selects the settings row without parameters.
      Criteria _cri = new Criteria();
      return (Global)DataPortal.Fetch(_cri);
    }

		//region Criteria

		[Serializable]
		private class Criteria
		{
			//Add Criteria here
      public Criteria()
      {  
        /* No criteria now */
      }
		}
		//endregion

    #endregion //Factory Methods

    #region Concurrency Access Retesting
    /// <summary>
    /// Tests to see if the object has been changed.
    /// </summary>
    /// <param name="dt">last modified date timestamp held by object to be checked</param>
    static void DataChanged(DateTime dt)
    {
      // The eItemChecker query runs without parameters here and supplies the stored Modified and
      // Modifier columns.
      DBCommandWrapper _cmd = DBUtil.DB.GetSqlStringCommandWrapper(Messages.eItemChecker);
      SafeDataReader _reader = new SafeDataReader(DBUtil.DB.ExecuteReader(_cmd));

      if (_reader.Read())
      {
        // Compares in UTC because saves store Modified as UTC, while mModified holds local time.
        // DatesAreEqualish decides how close counts as equal.
        if (!DBUtil.DatesAreEqualish(dt.ToUniversalTime(), _reader.GetSmartDate(Messages.cModified).Date))
        {
          // update original object in _reader's _user and then output mesage
          Guid _user = _reader.GetGuid(Messages.cModifier);
          // The first reader is closed before the same command wrapper is cleared and reused for
          // the name lookup.
          _reader.Close();
          _cmd.Command.Parameters.Clear();
          _cmd.AddInParameter(Messages.cUserID, DbType.Guid, _user);
          _cmd.Command.CommandText = Messages.eUserNameChecker;
          _reader = new SafeDataReader(DBUtil.DB.ExecuteReader(_cmd));
          // If no user row matches the stored modifier, the message names the modifier's ID.
          if (_reader.Read())
          {
            string _str = _reader.GetString(Messages.cFirstName) + " " + _reader.GetString(Messages.cLastName);
            _reader.Close();
            // The message is the two message parts with the modifier's first and last name between
            // them, raised as a plain Exception.
            throw new Exception(Messages.eModifyMessageOne + _str + Messages.eModifyMessageTwo);
          }
          _reader.Close();
          throw new Exception(Messages.eModifyMessageOne + _user.ToString() + Messages.eModifyMessageTwo);
        }
        _reader.Close();
        return;
      }
      // When the checker query returns no row, this returns without raising anything.
      _reader.Close();
    }
    #endregion

    #region Data Access

    #region Fetch
    /// <summary>
    /// Load properties from the database.
    /// </summary>
    /// <param name="Criteria">Cast this object to an object of type Global.Criteria</param>
    protected override void DataPortal_Fetch(Object Criteria)
    {
      // Cleared before loading because MaxEmails is assigned through its setter below, which would
      // throw if the flag were set.
      bReadOnly = false;
      Global.Criteria _crit = (Global.Criteria)Criteria;  // not actually used unless we add global.criteria

      SafeDataReader _reader = null;
      try
      {
        _reader = DBUtil.GetReader(Messages.eGlobalFetch);

        // The column reads below assume a row was returned.
        if (!_reader.Read())
        {
          DBUtil.ThrowRecordNotFoundException(Messages.cGlobal);
        }

		//begin property initialization ///////////////////////////////////
    mCreated = DBUtil.ToLocal(_reader.GetSmartDate(Messages.cCreated));
    mModified = DBUtil.ToLocal(_reader.GetSmartDate(Messages.cModified));
    mCreator = _reader.GetGuid(Messages.cCreator);
    mModifier = _reader.GetGuid(Messages.cModifier);
		// Going through the setter clamps a stored value outside 1 to 500 on load. The two string
		// fields are assigned directly and skip the default substitution.
		MaxEmails = _reader.GetInt32("MaxEmails");
		mEmailDelimiter = _reader.GetString("EmailDelimiter");
		mEmailCCTo = _reader.GetString("EmailCCTo");
		//end property initialization /////////////////////////////////////

      }
      finally
      {
        // The reader is null only if DBUtil.GetReader threw, so the close is skipped only in that
        // case.
        if (_reader != null)
        {
          _reader.Close();
        }
      }

      // check all object rules and property rules
      MarkOld();
     }
    #endregion
    #region Update
    /// <summary>
    /// Insert or update object in the database.
    /// </summary>
    protected override void DataPortal_Update()
    {
      // ensure object is still available
      if (!base.IsNew)
      {
        // A fetched object is never new, so this concurrency check runs on every save of the
        // settings.
        DataChanged(mModified.Date);
      }

      if (base.IsDeleted)
      {
        // The settings row cannot be deleted through this object.
        throw new ApplicationException(Messages.eGlobalDelete);
      }
      else
      {
        // set update time
        DateTime _now = DateTime.Now;
        DBCommandWrapper _cmd = null;

		// Only an update command exists, so the settings row must already be in the database.
		_cmd = DBUtil.DB.GetSqlStringCommandWrapper(Messages.eGlobalUpdate);
        // set up command to modify existing record
        _cmd.AddInParameter(Messages.cModifier, DbType.Guid, base.CurrentUserID);
        // Stored as UTC, which is why DataChanged converts the local mModified before comparing.
        _cmd.AddInParameter(Messages.cModified, DbType.DateTime, _now.ToUniversalTime());

        //begin parameter additions ////////////////////////////////////////////
		_cmd.AddInParameter("@MaxEmails", DbType.Int32, mMaxEmails); // notice adding parameter
        _cmd.AddInParameter("@EmailDelimiter", DbType.String, mEmailDelimiter);
		_cmd.AddInParameter("@EmailCCTo", DbType.String, mEmailCCTo);						  
		
        //end parameter additions ///////////////////////////////////////////
        // execute the command (with implicit transaction)
        using (IDbConnection _con = DBUtil.DB.GetConnection())
        { // connection context
          _con.Open();
          IDbTransaction _trn = _con.BeginTransaction();

          try
          {
            DBUtil.DB.ExecuteNonQuery(_cmd, _trn);
            _trn.Commit();
            // The object is marked clean only after the commit. If the execute or the commit
            // throws, the rollback runs and the object keeps its dirty state.
            this.MarkOld();
          }
          catch (Exception)
          {
            _trn.Rollback();
            throw;
          }
          finally
          {
            _con.Close();
          }
        } // done with the connection
        // Records the local save time after the commit, so a second save from this same object
        // passes DataChanged.
        mModified.Date = _now;
      } // handle updating the database
    }
    #endregion
    #endregion
  }
}
