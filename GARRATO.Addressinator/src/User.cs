/*
 * Holds one user account: names, active flag, permission level, contact list format, the hashed
 * login and password, and audit fields. Static factories check the thread's BusinessPrincipal
 * before going through the data portal. The portal's DataPortal_Fetch, DataPortal_Update and
 * DataPortal_Delete read and write the [user] table. The plain-text login and password stay in
 * memory; each change rehashes both, and only the hashes are saved. The mFetching flag lets the
 * fetch assign properties through their setters, while bReadOnly and the administrator check make
 * most setters throw afterwards.
 */
using System;
using System.Text;
using System.Data;
using System.Security;
using System.Security.Cryptography;
using CSLA;
using CSLA.Data;
using CSLA.Security;
using GARRATO.Data;
using System.Threading;


namespace GARRATO.Addressinator
{
	
	/// <summary>
	/// This is the base object for User objects.
	/// </summary>
	[Serializable()]
	public class User : BusinessBase
	{
		
		#region Private Variables
		
		/// <summary>
		/// Set at the end of DataPortal_Fetch from the user type, then overwritten by GetItem with
		/// !IsAdmin, so only an administrator caller gets an editable fetched object.
		/// </summary>
		private bool bReadOnly;
		
		Guid mID;
		SmartDate mCreated;
		SmartDate mModified;
		bool mActive;
		Guid mCreator;
		Guid mModifier;
		
		string mFirstName;
		string mLastName;
		UserTypes mUserType;
		ContactPickListFormat mContactListFormat = ContactPickListFormat.LastFirstMiddle;

		/// <summary>
		/// The two temp fields keep the plain text last assigned. mLogin and mPassword keep the hex
		/// hashes that are read from and written to LoginName and Pass. A fetched user starts with
		/// empty temp fields.
		/// </summary>
		string mtempPassword = "";
		string mtempLogin = "";
		string mPassword = "";
		string mLogin = "";
		/// <summary>
		/// True only while DataPortal_Fetch runs; it lets the setters run without the read-only and
		/// administrator checks.
		/// </summary>
		bool mFetching;
		#endregion //Private Variables
		#region Constructors
		private User()
		{
			bReadOnly = false;
			mID = Guid.NewGuid();
			mActive = true;
			// Most practical default is ReadOnly, which is the
			// least vulnerable setting. Client applications can
			// set the property by some other GUI permission method.
			mUserType = UserTypes.ReadOnly;
			// These go through the setters: mFirstName starts null, so "" counts as a change,
			// breaks the required rule and marks the object dirty until real names are set.
			FirstName = "";
			LastName = "";
			mtempPassword = ""; 
			mtempLogin = "";
			mPassword = "";
			mLogin = "";
			mCreated = new SmartDate(DateTime.Now);
			mModified = new SmartDate();
			mCreator = System.Guid.Empty;
			mModifier = System.Guid.Empty;
			
			// A new user is invalid until both a login and a password are given.
			BrokenRules.Assert(Validate._Password, "Password", "Password", true);
			BrokenRules.Assert(Validate._Login, "Login", "Login", true); 
			mUserType = UserTypes.ReadOnly;
		}
		#endregion //Constructors
		#region BrokenRules

		private void SetNewHashCodes()
		{
			// Both hashes are SHA-256 over UTF-8 text, written as 64 upper-case hex digits with
			// the dashes removed. The password hash covers the login followed by the password, so
			// login "a" with password "b" hashes "ab", and changing either value changes it.
			SHA256 shaM = new SHA256Managed();
			UTF8Encoding encoder = new UTF8Encoding();
			mLogin = BitConverter.ToString(shaM.ComputeHash(encoder.GetBytes(this.mtempLogin))).Replace("-","");
			mPassword = BitConverter.ToString(shaM.ComputeHash(encoder.GetBytes(this.mtempLogin + this.mtempPassword))).Replace("-","");
		}
		#endregion //BrokenRules    
		#region Properties

		public string Login
		{
			set
			{
				
				// Only bReadOnly is checked, not the administrator rule, so the administrator
				// record's login can change when an admin opened it.
				if (!mFetching && bReadOnly)
				{
					this.ThrowEditForbidden();
				}
				// Assigning the same text does nothing; a null value is stored and then throws at
				// value.Length.
				if (this.mtempLogin != value)
				{
					this.mtempLogin = value;
					BrokenRules.Assert(Validate._Login, Messages.eRequired + "Login" ,"Login", value.Length <= 0);
					// The password hash is made of the login and the password, so a new login
					// needs the password too.
					BrokenRules.Assert(Validate._Password, Messages.eRequired + "Password", "Password", this.mtempPassword.Length <= 0);
					MarkDirty();
					// Rehashing runs on every change, so while one of the two is still empty the
					// stored hash covers only the part entered so far.
					this.SetNewHashCodes();
				}
			}
		}

		public string Password
		{
			set
			{
				
				if (!mFetching && bReadOnly)
				{
					this.ThrowEditForbidden();
				}
				if (this.mtempPassword != value)
				{
					this.mtempPassword = value;
					BrokenRules.Assert(Validate._Password, Messages.eRequired + "Password", "Password", value.Length <= 0);
					// The password hash is made of the login and the password, so a new password
					// needs the login too.
					BrokenRules.Assert(Validate._Login, Messages.eRequired + "Login" ,"Login", this.mtempLogin.Length <= 0);
					MarkDirty();
					this.SetNewHashCodes();
				}
			}
		}

		public bool LoginAndPasswordAreSet
		{
			get
			{
				// Reads the plain-text fields, so it is false for a fetched user until both are
				// typed in again.
				if(String.IsNullOrEmpty(this.mtempLogin) || String.IsNullOrEmpty(this.mtempPassword))
					
					return false;
				else
					return true;
			}
		}

		public UserTypes UserType {
			get{
				// When AyaBizUtils.Expired is true, every user reads as ReadOnly, whatever is
				// stored.
				if(AyaBizUtils.Expired)
					return UserTypes.ReadOnly;
				return mUserType;
			}
			
			set{
				
				if (SetPropertyNotAllowed)
				{
					this.ThrowEditForbidden();
					return;
				}
				if (mUserType != value)
				{
					mUserType = value;
					// The range test relies on the enum declaring ReadOnly first and
					// ReadWriteDelete last. An out-of-range value is still stored, but it leaves
					// the object invalid.
					BrokenRules.Assert("UserType","Value not within acceptable range.",  "UserType", value > UserTypes.ReadWriteDelete || value < UserTypes.ReadOnly );
					MarkDirty();
				}
			}
		}

		public ContactPickListFormat ContactListFormat
		{
			get{
				return mContactListFormat;
			}
			set{
				
				// No edit check guards this setter, so even a read-only object accepts a new
				// format.
				if (mContactListFormat != value)
				{
					mContactListFormat = value;
					// As with UserType, the check assumes that CompanyFirstMiddleLast and
					// LastFirstMiddle are the lowest and highest members.
					BrokenRules.Assert("ContactListFormat", "Value not within acceptable range.",  "ContactListFormat", value < ContactPickListFormat.CompanyFirstMiddleLast || value > ContactPickListFormat.LastFirstMiddle );
					MarkDirty();
				}
			}
		}


		public bool Active
		{
			get
			{
				return this.mActive;
			}
			set
			{
				if (this.SetPropertyNotAllowed)
				{
					this.ThrowEditForbidden();
				}
				else
				{
					if (this.mActive != value)
					{
						this.mActive = value;
						base.MarkDirty();
					}
				}
			}
		}
		public string Created
		{
			get
			{
				return this.mCreated.ToString();
			}
		}
		public string Modified
		{
			get
			{
				// A new user's Modified is an empty SmartDate until the first save sets it.
				return this.mModified.ToString();
			}
		}
		public Guid Creator
		{
			get
			{
				return this.mCreator;
			}
		}
		public Guid Modifier
		{
			get
			{
				return this.mModifier;
			}
		}

		public Guid ID
		{
			get
			{
				return this.mID;
			}
		}

		public String FirstName
		{
			get
			{
				return this.mFirstName;
			}
			set
			{
				if (this.SetPropertyNotAllowed)
				{
					this.ThrowEditForbidden();
				}
				else
				{
					if (this.mFirstName != value)
					{
						this.mFirstName = value;
						base.BrokenRules.Assert("FirstNameRequired", Messages.eRequired + "FirstName", "FirstName", value.Length <= 0);
						base.BrokenRules.Assert("FirstNameLength", Messages.e255, "FirstName", value.Length > 255);
						base.MarkDirty();
					}
				}
			}
		}
		public String LastName
		{
			get
			{
				return this.mLastName;
			}
			set
			{
				if (this.SetPropertyNotAllowed)
				{
					this.ThrowEditForbidden();
				}
				else
				{
					if (this.mLastName != value)
					{
						this.mLastName = value;
						base.BrokenRules.Assert("LastNameRequired", Messages.eRequired + "LastName", "LastName", value.Length <= 0);
						base.BrokenRules.Assert("LastNameLength", Messages.e255, "LastName", value.Length > 255);
						base.MarkDirty();
					}
				}
			}
		}
		
		private bool SetPropertyNotAllowed
		{
			get
			{
				// During a fetch every setter may run, so loaded values never trigger the edit
				// check.
				if (mFetching)
				{
					
					return false;
				}
				// Outside a fetch, a read-only object or the administrator's own record refuses
				// edits to the names, Active and UserType.
				if (bReadOnly || (!mFetching && mID == AdministratorID))
				{
					
					return true;
				}
				
				return false;
			}
		}
		
		public bool IsAdministrator
		{
			get
			{
				if (mID == AdministratorID)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
		
		/// <summary>
		/// This method is wrapped by many of the property Set{} procedures.
		/// </summary>
		private void ThrowEditForbidden()
		{
			throw new SecurityException(Messages.eEditForbidden);
		}
		#endregion //Properties
		#region Comparison
		
		public override string ToString() {
			return "User_" + this.mID.ToString();
		}
		
		public override bool Equals(object obj) {
			// Users are equal when their IDs match; GetHashCode hashes the same ID, so equal users
			// hash alike.
			if (obj == null || GetType() != obj.GetType()) {return false;}
			User u = (User)obj;
			return mID == u.mID;
		}
		
		public override int GetHashCode() {
			return ("User_" + this.mID).GetHashCode();
		}
		#endregion
		#region  Static Factory Methods  
		
		/// <summary>
		/// Get the GUID of the administrator account.
		/// </summary>
		public static Guid AdministratorID
		{
			get
			{
				// Parsed from AyaBizUtils.ADMINISTRATOR_GUID on every call.
				return new Guid(AyaBizUtils.ADMINISTRATOR_GUID);
			}
		}
		
		/// <summary>
		/// Is current user a administrator?
		/// </summary>
		public static bool IsAdmin
		{
			get
			{
				// The cast needs the thread principal to be a BusinessPrincipal, or it throws
				// InvalidCastException; an unauthenticated principal is never admin.
				BusinessPrincipal bp = (BusinessPrincipal) System.Threading.Thread.CurrentPrincipal;
				if (!(bp.Identity.IsAuthenticated))
				{
					return false;
				}
				return (bp.ID == AdministratorID);
			}
		}
		
		/// <summary>
		/// Gets the ID of the current user.
		/// </summary>
		public static Guid CurrentThreadUserID
		{
			get
			{
				BusinessPrincipal bp = (BusinessPrincipal) System.Threading.Thread.CurrentPrincipal;
				return bp.ID;
			}
		}
		
		/// <summary>
		/// Creates a new User object.
		/// </summary>
		/// <returns>A User object.</returns>
		public static User NewItem()
		{
			if (IsAdmin)
			{
				User U = new User();
				// The current time in the last name sets new users apart, and both setters mark
				// the object dirty.
				U.LastName = "New User " + System.DateTime.Now.ToString() + "!";
				U.FirstName = "John_Doe";
				U.UserType = UserTypes.ReadOnly;
				return U;
			}
			throw new SecurityException(Messages.eAdminOnly);
		}
		
		/// <summary>
		/// Gets an existing User object based on the ID passed.
		/// </summary>
		/// <returns>A User object.</returns>
		public static User GetItem(Guid _ID)
		{
			// AyaBizUtils.NewObjectGuid asks for a new user rather than a stored one, so it needs
			// admin rights too.
			if (_ID == AyaBizUtils.NewObjectGuid)
				return NewItem();

			if (CurrentThreadUserID == _ID || IsAdmin)
			{
				User U = (User) DataPortal.Fetch(new Criteria(_ID));
				// A user reading their own record gets a read-only object, so every setter except
				// ContactListFormat then throws, Login and Password included.
				U.bReadOnly = !IsAdmin;
				return U;
			}
			else
			{
				throw new SecurityException(Messages.eAdminOnly);
			}
			
		}
		
		/// <summary>
		/// Deletes a User object.
		/// </summary>
		public static void DeleteItem(Guid _ID)
		{
			// The administrator record can never be deleted this way, and a non-admin caller gets
			// the same combined message.
			if (_ID != AdministratorID)
			{
				if (IsAdmin)
				{
					DataPortal.Delete(new Criteria(_ID));
					return;
				}
			}
			throw new SecurityException(Messages.eAdminOnly + "\r\n" + Messages.eDeleteForbidden);
			
		}

		/// <summary>
		/// Retrieve the user's full name, first and last, via their ID.
		/// </summary>
		public static string UserName(System.Guid _UserID)
		{
			return User.UserNameFetcherHelper.GetUserName(_UserID);
		}

		#endregion //Static Factory Methods
		#region  Data Access Portal Code  
		
		
		
		// Called to load data from the database.
		protected override void DataPortal_Fetch(object Criteria)
		{
			bReadOnly = false;
			// Set before any setter runs so the edit checks stay off; the finally block clears it
			// even when the record is missing.
			this.mFetching = true;
			Criteria C = (Criteria) Criteria;
			if (C.ID != AdministratorID) // We can fetch the admin without multipass.
				if(!AyaBizUtils.Multipass)
					throw new ApplicationException("SecurityException : GARRATO.Addressinator.User");
			
			SafeDataReader dr = null;
			try
			{
				dr = DBUtil.GetReader("select * from [user] WHERE ID = ?", C.ID);
				if (! dr.Read())
				{
					DBUtil.ThrowRecordNotFoundException("Could not locate User for ID #" + C.ID.ToString());
				}
				mID = dr.GetGuid("ID");
				mCreated = DBUtil.ToLocal(dr.GetSmartDate("Created"));
				mModified = DBUtil.ToLocal(dr.GetSmartDate("Modified"));
				mActive = dr.GetBoolean("Active");
				mCreator = dr.GetGuid("Creator");
				mModifier = dr.GetGuid("Modifier");
				
				// The names go through their setters, so their rules are checked and the object is
				// marked dirty; MarkOld below clears that.
				FirstName = dr.GetString("FirstName");
				LastName = dr.GetString("LastName");
				mUserType =  (UserTypes) dr.GetInt16("UserType"); 
				mContactListFormat = (ContactPickListFormat) dr.GetInt16("ContactListFormat"); 
				mPassword = dr.GetString("Pass");
				mLogin = dr.GetString("LoginName");
				
				// The constructor left the login and password rules broken. The stored hashes
				// satisfy them, so both rules are cleared.
				BrokenRules.Assert(Validate._Login, "", false);
				BrokenRules.Assert(Validate._Password, "", false);
				
			}
			finally
			{
				mFetching = false;
				if (dr != null)
				{
					dr.Close();
				}
			}
			
			MarkOld();
			//Defaults to false, fall to true here because of load order.
			bReadOnly = (this.mUserType == UserTypes.ReadOnly);
		}
		
		
		// Called to insert, update or delete data in the database.
		protected override void DataPortal_Update()
		{
			// Saving or deleting the administrator record skips the Multipass check.
			if (!IsAdministrator)
				if(!AyaBizUtils.Multipass) 
					throw new ApplicationException("SecurityException : GARRATO.Addressinator.User");
			
			// if this is not a new object, verify its timestamp 
			if (!IsNew)
			{
				// This check comes before the delete branch as well as the save, so an existing
				// record passes through it in both cases.
				DBUtil.CheckConcurrency(mModified.Date, this.mID, "[user]");
			}
			
			if (this.IsDeleted)
			{
				if (!this.IsNew)
				{
					// Neither the administrator nor the user running on this thread can delete
					// their own record.
					if (this.mID == AdministratorID || this.mID == CurrentThreadUserID)
					{
						throw new SecurityException("Should not delete the administrator or the current user.");
					}
					DBCommandWrapper cm = DBUtil.DB.GetSqlStringCommandWrapper("DeleteUser");
					cm.AddInParameter("_ID", DbType.Guid, this.mID);
					using (IDbConnection cn = DBUtil.DB.GetConnection()) 
					{
						cn.Open();
						IDbTransaction t = cn.BeginTransaction();
						try 
						{
							DBUtil.DB.ExecuteNonQuery(cm, t);
							t.Commit();
						}
						catch 
						{
							t.Rollback();
							throw;
						}
						finally
						{
							cn.Close();
						}
					}
				}// if not new
				
				// After a delete the object is marked new, so a further save inserts rather than
				// updates.
				MarkNew();
				return;
			}
			// The remaining section of code assumes that the user is
			// valid.
			DBCommandWrapper cm2 = null;
			DateTime MODDATE = DateTime.Now;
			
			if (this.IsNew)
			{
				cm2 = DBUtil.DB.GetSqlStringCommandWrapper("InsertUser");
			}
			else
			{
				cm2 = DBUtil.DB.GetSqlStringCommandWrapper("UpdateUser");
			}
			cm2.AddInParameter("_ID", DbType.Guid, this.mID);
			cm2.AddInParameter("_Active", DbType.Boolean, this.mActive);
			cm2.AddInParameter("_FirstName", DbType.String, this.mFirstName);
			cm2.AddInParameter("_LastName", DbType.String, this.mLastName);
			cm2.AddInParameter("_UserType", DbType.Int16, (int) this.mUserType);
			cm2.AddInParameter("_ContactListFormat", DbType.Int16, (int) this.mContactListFormat);
			// With no current user ID, the change is recorded under the administrator.
			if (base.CurrentUserID == Guid.Empty)
			{
				cm2.AddInParameter("_Modifier", DbType.Guid, AdministratorID);
			}
			else
			{
				cm2.AddInParameter("_Modifier", DbType.Guid, base.CurrentUserID);
			}
			// Only the hashes are sent. If Login and Password were never set on a fetched user,
			// the hashes read from the database go back unchanged.
			cm2.AddInParameter("_LoginName", DbType.String, this.mLogin);
			cm2.AddInParameter("_Pass", DbType.String, this.mPassword);
			cm2.AddInParameter("_Created", DbType.DateTime, DBUtil.ToUTC(this.mCreated).DBValue);
			// Created is converted to UTC, and Modified is sent as the UTC form of MODDATE.
			cm2.AddInParameter("_Modified", DbType.DateTime, MODDATE.ToUniversalTime());
			using (IDbConnection cn = DBUtil.DB.GetConnection()) 
			{
				cn.Open();
				IDbTransaction t = cn.BeginTransaction();
				try 
				{
					DBUtil.DB.ExecuteNonQuery(cm2, t);
					t.Commit();
					// The local MODDATE is kept only after the commit, so a failed save leaves the
					// earlier Modified in place for the next concurrency check.
					this.mModified.Date = MODDATE;
					this.MarkOld();
				}
				catch 
				{
					t.Rollback();
					throw;
				}
				finally
				{
					cn.Close();
				}
			}
		}
		
		
		// Called to delete data in the database.
		protected override void DataPortal_Delete(object Criteria)
		{
			// Unlike DataPortal_Update, this path needs Multipass even for the administrator ID,
			// though that ID is refused right after.
			if(!AyaBizUtils.Multipass) 
				throw new ApplicationException("SecurityException : GARRATO.Addressinator.User");
			
			Criteria C = (Criteria) Criteria;
			if (C.ID == AdministratorID)
			{
				throw new SecurityException("Should not be deleting administrator.");
			}
			// DeleteItem does not test for the current user; that guard lives here.
			if (C.ID == CurrentThreadUserID)
			{
				throw new SecurityException("Should not delete the current user.");
			}
			DBCommandWrapper cm = DBUtil.DB.GetSqlStringCommandWrapper("DeleteUser");
			cm.AddInParameter("_ID", DbType.Guid, C.ID);
			using (IDbConnection cn = DBUtil.DB.GetConnection()) 
			{
				cn.Open();
				IDbTransaction t = cn.BeginTransaction();
				try 
				{
					DBUtil.DB.ExecuteNonQuery(cm, t);
					t.Commit();
				}
				catch 
				{
					t.Rollback();
					throw;
				}
				finally
				{
					cn.Close();
				}
			}
		}
		
		#region  Criteria  
		
		/// <summary>
		/// Serializable so the data portal can carry it to the fetch and delete methods.
		/// </summary>
		[Serializable()]
		private class Criteria
		{
			
			public Guid ID;
			public Criteria(Guid _ID)
			{
				this.ID = _ID;
			}
		}
		#endregion  
		#region  UserNameFetcherHelper  
		[Serializable()]
		public class UserNameFetcherHelper
		{
			private System.Guid _ID = System.Guid.Empty;
			private string _Name = String.Empty;

			public UserNameFetcherHelper(Guid ID)
			{
				this._ID = ID;
			}

			public static string GetUserName(Guid ID)
			{
				// Passes the helper to DataPortal.Update, which runs its DataPortal_Update, then
				// returns the helper's _Name.
				UserNameFetcherHelper ug = new UserNameFetcherHelper(ID);
				DataPortal.Update(ug);
				return ug._Name;
			}

			public void DataPortal_Update()
			{
				SafeDataReader dr = null;
				try
				{
					dr = DBUtil.GetReader("select FirstName, LastName from [user] where [user].[ID] = ?", _ID);
					if (!dr.Read())
					{
						DBUtil.ThrowRecordNotFoundException("Could not locate User for Username lookup for ID #" + _ID.ToString());
					}
					// First and last name are joined by one space, so "Ann" and "Lee" give "Ann
					// Lee"; a missing record throws before this line.
					_Name = dr.GetString("FirstName") + " " + dr.GetString("LastName");
				}
				finally
				{
					if (dr != null)
						dr.Close();
				}
			}
			
		}

		#endregion
		#endregion  
	}
}
