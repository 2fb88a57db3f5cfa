/*
 * Stores one report layout, keyed by a GUID: a name, a report key, an active flag, and the layout
 * bytes with their length. NewItem, GetItem and DeleteItem work through the CSLA DataPortal, which
 * calls the DataPortal_ methods. Save inserts a new object, updates a fetched one after a
 * concurrency check, and removes the row of a deleted one. ExportLayout writes a stored report to
 * a file with BinaryFormatter, and ImportLayout reads such a file back through a binder that
 * admits only the layout type and Guid, then saves it as a new report unless its ID already
 * exists. A fetch gives users without edit rights an object whose Name and ReportKey setters
 * throw.
 */
using System;
using System.Security;
using System.Security.Principal;
using System.Data;
using CSLA;
using CSLA.Validation;
using GARRATO.Data;
using CSLA.Data;
using System.Security.Cryptography;
using System.Text;
using System.Reflection;

using System.IO;

using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// Report layout header details.
	/// </summary>
	[Serializable()]
	public class Report : BusinessBase
	{
		#region Private
    /// <summary>
    /// Set after each fetch from the user's edit right. Only the Name and ReportKey setters check
    /// it.
    /// </summary>
    private bool bReadOnly = false;
    private SmartDate mCreated = new SmartDate(DateTime.Now);
    private SmartDate mModified = new SmartDate();
    private Guid mCreator = Guid.Empty;
    private Guid mModifier = Guid.Empty;
    /// <summary>
    /// A new object gets a fresh GUID. Fetch and import overwrite it with the stored or imported
    /// ID.
    /// </summary>
    private Guid mID = System.Guid.NewGuid();

		//begin properties ////////////////////////////////////////////////////
    private string mName;
    private string mReportKey;
    private int mReportSize;
    /// <summary>
    /// Null until SetReportContent, a fetch or an import fills it.
    /// </summary>
    private byte[] mReportContent;

    private bool mActive;
		//end properties //////////////////////////////////////////////////////

		#endregion

		#region Business Methods

    /// <summary>
    /// Use factory method to create a new object.
    /// </summary>
    private Report()
    {
      /* force use of factory methods */
      Name = "";
      // Name and ReportKey are assigned through their setters, so their rules run at once. The
      // empty Name breaks the name rule, so a new report stays invalid until a name is given.
      ReportKey = Messages.eReportKeyDefault;
      mReportSize = 0;
      mActive = true;
    }
    /// <summary>
    /// Internal id for the object.
    /// </summary>
    public System.Guid ID { get { return mID; } }
    /// <summary>
    /// Creation date.
    /// </summary>
    public string Created { get { return mCreated.ToString(); } }
    /// <summary>
    /// Last modified date.
    /// </summary>
    public string Modified { get { return mModified.ToString(); } }
    /// <summary>
    /// Created by.
    /// </summary>
    public Guid Creator { get { return mCreator; } }
    /// <summary>
    /// Modified by.
    /// </summary>
    public Guid Modifier { get { return mModifier; } }

	#region Property accessor methods

	//begin accessor methods ////////////////////////////////////////////
    public string Name
    {
     get { return mName; }
     set
     {
      // Unlike ReportSize and Active, this setter refuses changes on a read-only object.
      if (bReadOnly)
      {
       METHOD_READ_ONLY_VIOLATION();
      }
      else
      {
       if (mName != value)
       {
        // The value must not be null, since the rules below read its Length.
        mName = value;
        //begin validation rules //////////////////////////////////////////

        BrokenRules.Assert(Messages.cName, Messages.eNameBreak, Messages.err, (value.Length == 0));
			// Names of 1 to 255 characters pass. Empty or longer names break the rule but are
			// still stored and mark the object dirty.
			BrokenRules.Assert(Messages.eNameTooBig, Messages.eNameTooBig, Messages.err, (value.Length > 255));

        //end validation rules ////////////////////////////////////////////
        MarkDirty();
       }
      }
     }
    }

    /// <summary>
    /// Type of report header.
    /// </summary>
    public string ReportKey
    {
     get { return mReportKey; }
     set
     {
      if (bReadOnly)
      {
       METHOD_READ_ONLY_VIOLATION();
      }
      else
      {
       if (mReportKey != value)
       {
        mReportKey = value;
        //begin validation rules //////////////////////////////////////////

        BrokenRules.Assert(Messages.cReportKey, Messages.eReportKeyBreak, Messages.err, (value.Length == 0));
			// Same 1 to 255 length rule as Name, with its own messages.
			BrokenRules.Assert(Messages.eReportKeyTooBig, Messages.eReportKeyTooBig, Messages.err, (value.Length > 255));

        //end validation rules ////////////////////////////////////////////
        MarkDirty();
       }
      }
     }
    }

    /// <summary>
    /// Size of the report content in bytes.
    /// </summary>
    public int ReportSize
    {
     get { return mReportSize; }
     set
     {
      // No read-only check here. Equal values leave the object clean.
      if (mReportSize != value)
      {
       mReportSize = value;
       MarkDirty();
      }
     }
    }

    public MemoryStream GetReportContent()
    {
      // Wraps the stored array in a new stream on each call. Before any content is set the array
      // is null, and the MemoryStream constructor rejects that.
      return new MemoryStream(mReportContent);
    }

    public void SetReportContent(MemoryStream mStream)
    {
      // Rewinds first, so the whole stream is taken whatever its current position.
      mStream.Position = 0;

      // The array holds exactly the content, as ReportSize records and fetch later allocates.
      byte[] tBuffer = new byte[mStream.Length];

      mStream.Read(tBuffer, 0, (int)mStream.Length);
      // Goes through the ReportSize setter, which marks dirty only when the size changes. The
      // MarkDirty below covers same-size content.
      this.ReportSize = (int)mStream.Length;
      mReportContent = tBuffer;
      MarkDirty();
    }

    /// <summary>
    /// A 'deleted' report still exists in the database for historical purposes, but cannot be selected for mailing.
    /// Otherwise, 'Active' means the report may be selected for use in an email.
    /// </summary>
    public bool Active
    {
     get { return mActive; }
     set
     {
      if (mActive != value)
      {
       // Active is saved with the row. It is not copied by ExportLayout, so an imported report
       // keeps the constructor's true.
       mActive = value;
       MarkDirty();
      }
     }
    }
    #endregion //accessor methods

    /// <summary>
    /// An exception called when a read-only object is accidently edited.
    /// </summary>
    private void METHOD_READ_ONLY_VIOLATION()
    {
     throw new SecurityException(Messages.eEditForbidden);
    }
    /// <summary>
    /// String representation of this object.
    /// </summary>
    /// <returns>Meaningful String.</returns>
    public override string ToString()
    {
      // Combines the report message text with the ID, so two reports differ only by ID.
      return Messages.cReport + mID.ToString();
    }

    /// <summary>
    /// Equality operator.
    /// </summary>
    /// <param name="obj">The object instance to be compared to this instance.</param>
    /// <returns>True if == and false for !=.</returns>
    public override bool Equals(System.Object obj)
    {
      if (obj == null || GetType() != obj.GetType())
      {
        return false;
      }
      Report tReport = (Report)obj;
      // Identity is the ID alone. Two objects holding the same row compare equal whatever their
      // edited fields.
      return (mID == tReport.mID);
    }

    /// <summary>
    /// Override default hashcode function
    /// </summary>
    /// <returns>Hashcode of this object</returns>
    public override int GetHashCode()
    {
      // Hashes the same text ToString builds, so equal IDs give equal hash codes.
      return (Messages.cReport + mID).GetHashCode();
    }

    #endregion

    #region Factory Methods
    /// <summary>
    /// Generate a new Report.
    /// </summary>
    /// <returns></returns>
    public static Report NewItem()
    {
      // Creation needs edit rights. ImportLayout also goes through this, so importing needs them
      // too.
      if (AyaBizUtils.UserCanEdit)
      {
        return new Report();
      }
      else
      {
        throw new SecurityException(Messages.eEditForbidden);
      }
    }

    /// <summary>
    /// Retrieve an existing Report based on supplied report header GUID.
    /// </summary>
    /// <param name="_ID">Unique identifier (GUID) in database identifying particular report</param>
    /// <returns></returns>
    public static Report GetItem(Guid _ID)
    {
      Criteria _cri = new Criteria(_ID);
      // The DataPortal builds a Report and calls DataPortal_Fetch with these criteria.
      return (Report)DataPortal.Fetch(_cri);
    }

    /// <summary>
    /// Wrapper for delete command using GUID supplied.
    /// </summary>
    /// <param name="_ID"></param>
    public static void DeleteItem(Guid _ID)
    {
      // Permission is checked here. DataPortal_Delete itself does no check.
      if (AyaBizUtils.UserCanDelete)
      {
        Criteria _cri = new Criteria(_ID);
        DataPortal.Delete(_cri);
      }
      else
      {
        throw new SecurityException(Messages.eDeleteForbidden);
      }
    }

		public static void ExportLayout(Guid ReportID, string Path)
    {
      // The report is fetched from the database, so exporting needs an existing ID and the current
      // user's fetch rights.
      Report tReport = Report.GetItem(ReportID);

      ReportLayout toLayout = new ReportLayout();

      toLayout.ID = tReport.ID;
      toLayout.Name = tReport.Name;
      // The raw array is copied from the field, so any extra trailing byte goes into the file
      // along with ReportSize.
      toLayout.ReportContent = tReport.mReportContent;
      toLayout.ReportKey = tReport.ReportKey;
      toLayout.ReportSize = tReport.ReportSize;

      // FileMode.Create overwrites an existing file at the path.
      FileStream tWorkStream = new FileStream(Path, FileMode.Create);

      BinaryFormatter tBinaryFormatter = new BinaryFormatter();
      // Simple assembly format writes assembly names without version details, so a file can be
      // read by a build with a different version.
      tBinaryFormatter.AssemblyFormat = FormatterAssemblyStyle.Simple;

      try
      {
        tBinaryFormatter.Serialize(tWorkStream, toLayout);
      }
      catch (SerializationException tExc)
      {
        throw;
      }
      finally
      {
        // Closes the file whether or not serialization succeeded.
        tWorkStream.Close();
      }

    }

    public static bool ImportLayout(String Path)
    {
      ReportLayout FromLayout = null;

      // FileMode.Open throws if the file does not exist. The file is opened before the try, so
      // that exception escapes before any cleanup is needed.
      FileStream tWorkStream = new FileStream(Path, FileMode.Open);

      BinaryFormatter tBinaryFormatter;

      try
      {
        tBinaryFormatter = new BinaryFormatter();
        tBinaryFormatter.AssemblyFormat = FormatterAssemblyStyle.Simple;
        // The binder limits which types the file may name before any object is built from it.
        tBinaryFormatter.Binder = new LayoutBinder();
        FromLayout = (ReportLayout)tBinaryFormatter.Deserialize(tWorkStream);

      }
      catch (SerializationException tExc)
      {
        throw;
      }
      finally
      {
        tWorkStream.Close();
      }

      // A layout whose ID already exists is skipped and false is returned, so importing the same
      // file twice adds only one report.
      if (ReportExistanceChecker.ReportExists(FromLayout.ID, String.Empty)) { // already exists
        return false;
      }
      else
      {
        Report tReport = Report.NewItem();

        // Keeps the exported ID, which is what lets the existence check above catch repeats.
        tReport.mID = FromLayout.ID;
        tReport.mCreator = User.CurrentThreadUserID;
        tReport.mModifier = tReport.mCreator;
        // Created and Modified start with the same creation time of the new object.
        tReport.mModified = tReport.mCreated;

        // Name and ReportKey go through their setters, so the length rules apply to imported
        // values.
        tReport.Name = FromLayout.Name;

        // Content and size are taken as they were exported, bypassing SetReportContent.
        tReport.mReportContent = FromLayout.ReportContent;
        tReport.ReportKey = FromLayout.ReportKey;
        tReport.mReportSize = FromLayout.ReportSize;

        // The object is new, so Save runs DataPortal_Update on the insert path and skips the
        // concurrency check.
        tReport.Save();

        return true;
      }

    }

    /// <summary>
    /// Restricts layout file deserialization to the layout type and its field types.
    /// </summary>
    private sealed class LayoutBinder : SerializationBinder
    {
      public override Type BindToType(string assemblyName, string typeName)
      {
        // Matches the full type name only and ignores assemblyName. Any other type named in the
        // file raises a SerializationException carrying that name.
        if (typeName == typeof(ReportLayout).FullName)
          return typeof(ReportLayout);
        if (typeName == typeof(Guid).FullName)
          return typeof(Guid);
        throw new SerializationException(typeName);
      }
    }

		#region Criteria

		/// <summary>
		/// Serializable so the criteria can pass through the DataPortal.
		/// </summary>
		[Serializable]
		private class Criteria
		{
			//Add Criteria here
      public Guid ID;
			public Criteria(Guid _ID)
			{
				ID = _ID;
			}
		}
		#endregion
    #endregion //Factory Methods

    #region Data Access

    #region Fetch
    /// <summary>
    /// Load properties from the database.
    /// </summary>
    /// <param name="Criteria">Cast this object to an object of type Criteria and pass to getitem</param>
    protected override void DataPortal_Fetch(Object Criteria)
    {
      // Cleared before loading, because Name and ReportKey are set through their setters below,
      // which would throw while it is set.
      bReadOnly = false;
      Report.Criteria _crit = (Report.Criteria)Criteria;

      SafeDataReader _reader = null;
      try
      {
        _reader = DBUtil.GetReader(Messages.eReportFetch, _crit.ID);

        if (!_reader.Read())
        {
          // The column reads below assume a row was returned.
          DBUtil.ThrowRecordNotFoundException(Messages.eReportNotFound + _crit.ID.ToString());
        }

		//begin property initialization ///////////////////////////////////
    mID = _reader.GetGuid(Messages.cID);
    mCreated = DBUtil.ToLocal(_reader.GetSmartDate(Messages.cCreated));
    mModified = DBUtil.ToLocal(_reader.GetSmartDate(Messages.cModified));
    mCreator = _reader.GetGuid(Messages.cCreator);
    mModifier = _reader.GetGuid(Messages.cModifier);
		// The setters rerun the length rules, so a stored name outside 1 to 255 characters shows
		// as a broken rule after fetch.
		Name = _reader.GetString(Messages.cName);
		ReportKey = _reader.GetString(Messages.cReportKey);
		mActive = _reader.GetBoolean(Messages.cActive);
    mReportSize = _reader.GetInt32(Messages.cReportSize);

    // The array is sized from the stored ReportSize, and exactly that many bytes are copied from
    // the content column.
    mReportContent = new byte[mReportSize];
    _reader.GetBytes(Messages.cReportContent, 0, mReportContent, 0, mReportContent.Length);
		//end property initialization /////////////////////////////////////

      }
      finally
      {
        if (_reader != null)
        {
          _reader.Close();
        }
      }

      // check all object rules and property rules
      this.MarkOld();
	// The flag is set only after loading, so the load itself is never blocked. Afterwards, users
	// without edit rights get a SecurityException from Name or ReportKey.
	if (AyaBizUtils.UserCanEdit == false) {
		bReadOnly = true;
	}
	else {
		bReadOnly = false;
	}
}
    #endregion
    #region Update
    /// <summary>
    /// Insert or update object in the database.
    /// </summary>
    protected override void DataPortal_Update()
    {
      if (base.IsNew == false)
      {
        // Only an existing row can have been changed by someone else, so new objects skip this.
        DBUtil.CheckConcurrency(mModified.Date, mID, Messages.eItemChecker);
      }

      if (base.IsDeleted)
      {
        // A new object that was marked deleted has no row, so only the MarkNew below applies.
        if (base.IsNew == false)
        { // Just in case someone has deleted it prior to our update
          DBCommandWrapper _cmd = DBUtil.DB.GetSqlStringCommandWrapper(Messages.eReportDelete);
          _cmd.AddInParameter(Messages.cID, DbType.Guid, mID);
          using (IDbConnection _con = DBUtil.DB.GetConnection())
          { // connection context
            _con.Open();
            IDbTransaction _trn = _con.BeginTransaction();
            try
            {
              DBUtil.DB.ExecuteNonQuery(_cmd, _trn);
              _trn.Commit();
            }
            catch
            {
              _trn.Rollback();
              throw;
            }
            finally
            {
              _con.Close();
            }
          } // done with the connection
        }
        // After deletion the object counts as new again, so saving it once more would take the
        // insert path.
        MarkNew();
      }
      else
      {
        // set update time
        DateTime _now = DateTime.Now;

        // create the command for either update or insert
        DBCommandWrapper _cmd = null;
		
		// IsNew picks the command: insert for a new object, update for a fetched one. Both get the
		// same parameter set.
		if (base.IsNew)
		{
			_cmd = DBUtil.DB.GetSqlStringCommandWrapper(Messages.eReportInsert);
		}
		else
		{
			_cmd = DBUtil.DB.GetSqlStringCommandWrapper(Messages.eReportUpdate);
		}
		_cmd.AddInParameter(Messages.cID, DbType.Guid, mID);
        //begin parameter additions ////////////////////////////////////////////
        _cmd.AddInParameter(Messages.cName, DbType.String, mName);
		_cmd.AddInParameter(Messages.cActive, DbType.Boolean, mActive);
		_cmd.AddInParameter(Messages.cReportKey, DbType.String, mReportKey);
      _cmd.AddInParameter(Messages.cReportContent, DbType.Object, mReportContent);
    _cmd.AddInParameter(Messages.cReportSize, DbType.Int32, mReportSize);

      // The current user is sent as creator on updates as well as inserts.
      _cmd.AddInParameter(Messages.cCreator, DbType.Guid, base.CurrentUserID);
      _cmd.AddInParameter(Messages.cCreated, DbType.DateTime, DBUtil.ToUTC(mCreated).DBValue);
      // Modified is stored as UTC. mModified keeps local time and is converted when compared.
      _cmd.AddInParameter(Messages.cModified, DbType.DateTime, _now.ToUniversalTime());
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
            // throws, the rollback runs and the dirty state is kept.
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
        // Records the save time locally, so a later save from this object passes the concurrency
        // check.
        mModified.Date = _now;
      } // handle updating the database
    }
    #endregion
    #region Delete
        /// <summary>
        /// Removes the row named by the criteria ID in its own transaction. The DataPortal calls it
        /// from DeleteItem, whose permission check is the only one on this path.
        /// </summary>
        protected override void DataPortal_Delete(object Criteria)
        {
          Criteria _crit = (Criteria)Criteria;

          // now delete the object (after any child objects)
          DBCommandWrapper _cmd = DBUtil.DB.GetSqlStringCommandWrapper(Messages.eReportDelete);

          _cmd.AddInParameter(Messages.cID, DbType.Guid, _crit.ID);
          // no check is done as to whether all calls to this function have been checked for
          // in use by tables – even with ON DELETE RESTRICT use [read FK at runtime], the application should prevent this
          using (IDbConnection _con = DBUtil.DB.GetConnection())
          { // connection context
            _con.Open();
            IDbTransaction _trn = _con.BeginTransaction();

            try
            {
              DBUtil.DB.ExecuteNonQuery(_cmd, _trn);
              _trn.Commit();
            }
            catch
            {
              _trn.Rollback();
              throw;
            }
            finally
            {
              _con.Close();
            }
        }
  }
    #endregion
    #endregion

    #region Access control

	/// <summary>
	/// No longer valid when based upon session data.
	/// </summary>
    public override bool IsValid
    {
      get
      {
        // Returns the base result unchanged.
        return base.IsValid;
      }
    }
    /// <summary>
    /// No longer valid when based upon session data.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        // Returns the base result unchanged.
        return base.IsDirty;
      }
    }
    #endregion
  }
}
