/*
 * Gathers four server-side pieces reached through the CSLA DataPortal: a user pick list, a data
 * eraser, a schema-version updater and an environment report. Each public static entry point
 * builds a small object and hands it to DataPortal.Fetch or DataPortal.Update. The DataPortal then
 * runs that object's DataPortal_Fetch or DataPortal_Update and returns the result. DBManager
 * checks admin rights and a fixed key before erasing tables. The schema updater keeps its
 * connection and transaction in fields so that its statement helpers share one transaction, while
 * the report catches its own errors and puts them into its text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Configuration;
using CSLA;
using CSLA.Data;

using GARRATO.Data;

using System.Reflection;
using System.Threading;

namespace GARRATO.Addressinator
{
    /// <summary>
    /// User pick list: the names and IDs of the users.
    /// </summary>
    [Serializable()]
    public class UserPickList : ReadOnlyBase
    {

        #region Business Properties and Methods //----------------------------------//
        //
        // properties, methods, events

        DataTable mUsers;

        #endregion //---------------------- Business Properties and Methods -------


        #region Business Constructors //----------------------------------//

        /// <summary>
        /// Private Constructor
        /// </summary>
        private UserPickList() { /* Require use of factory methods */ }

        #endregion //---------------------- Business Constructors ---------


        #region Criteria //------------------------------------------//

        /// <summary>
        /// Used on the server side to hold
        /// criteria values during a DataPortal
        /// operation.
        /// </summary>
        [Serializable()]
        private class Criteria
        {
            public Guid DontIncludeUserID;
            public bool StaticOnly;

            public Criteria(Guid _DontIncludeUserID, bool _StaticOnly)
            {
                DontIncludeUserID = _DontIncludeUserID;
                StaticOnly = _StaticOnly;
            }
        } //Criteria

        #endregion //------------------------------------- Criteria ---------



        #region Factory Methods //----------------------------------//

        /// <summary>
        /// Returns null without querying when AyaBizUtils.Multipass is false, so callers must check
        /// for null. Otherwise it fetches the users through the DataPortal and returns the table's
        /// default view sorted by Username. The sort applies only to the view; the table's rows
        /// stay in query order.
        /// </summary>
        public static DataView GetList()
        {
            if (!AyaBizUtils.Multipass)
            {  
                return null;
            }

            DataView dvUsers = ((UserPickList)(DataPortal.Fetch(new Criteria(System.Guid.Empty, false)))).mUsers.DefaultView;
            dvUsers.Sort = "Username";
            return dvUsers;
        }
        
        #endregion //------------------------ Factory Methods -----------

        #region Data Access //------------------------------------------//

        /// <summary>
        /// Loads UserPickList from the database.
        /// </summary>
        /// <param name="Criteria"></param>
        protected override void DataPortal_Fetch(Object Criteria)
        {
            // A text column for the display name and a Guid column for the user's ID; GetList
            // sorts by the first one by name.
            mUsers = new DataTable();
            mUsers.Columns.Add("Username");
            mUsers.Columns.Add("ID", typeof(System.Guid));

            DataRow dr = null;

            // Execute the query
            SafeDataReader sdr = null;

            try
            {
                sdr = DBUtil.GetReader("spPeople_User_PickList");
                string sSearchName = "";
                while (sdr.Read())
                {
                    // The display name is the result of AyaBizUtils.SS for the first name and the
                    // word-break character, with the last name appended. Trim then removes
                    // whitespace at both ends before the row is stored.
                    sSearchName = AyaBizUtils.SS("", sdr.GetString("FirstName"), AyaBizUtils.WORDBREAK_CHAR);
                    sSearchName += sdr.GetString("LastName");
                    sSearchName = sSearchName.Trim();
                    dr = mUsers.NewRow();
                    dr["Username"] = sSearchName;
                    // The ID is taken from the RecordID column.
                    dr["ID"] = sdr.GetGuid("RecordID");
                    mUsers.Rows.Add(dr);
                }
            }
            finally
            {
                // The reader is closed whether the loop finishes or throws partway.
                if (sdr != null) { sdr.Close(); }
            }
           
        }

        #endregion Data Access
    } //UserPickList

    /// <summary>
    /// DatabaseManager = resets all data
    /// </summary>
    [Serializable()]
    public class DBManager
    {

        /// <summary>
        /// Erase everything out of the system except the users
        /// </summary>
        public static void EraseDatabase(string SafetyKey)
        {
            // The admin check comes before the key check, so a non-admin gets the admin message
            // even with the correct key.
            if (!User.IsAdmin)
            {
                throw new System.Security.SecurityException("Only Administrators can execute DBManager functionality");
            }

            // The key must match the literal exactly, and case counts; null fails as well.
            if (SafetyKey == null || SafetyKey != "iPAP")
            { throw new System.Security.SecurityException("DBManager safety key not provided."); }

            Eraser.EraseEverything();
        } //EraseDatabase

        /// <summary>
        /// Brings the database schema up to date
        /// </summary>
        internal static void UpdateSchema()
        {
            Schemalizer.UpdateSchema();
        } //UpdateSchema



        /************** Now the data manager itself ********/

        /// <summary>
        /// This deletes all the data 
        /// </summary>
        [Serializable()]
        [Browsable(false)]
        public class Eraser
        {
            // required for use by CSLA for creation by DataPortal object
            public Eraser() { }


            /// <summary>
            /// Executes the Erasure
            /// </summary>
            public static void EraseEverything()
            {
                // DataPortal.Update receives a new instance and calls its DataPortal_Update, which
                // needs the public parameterless constructor above.
                DataPortal.Update(new DBManager.Eraser());
            }

            /// <summary>
            /// DataPortal method required to wrap the logic
            /// </summary>
            public void DataPortal_Update()
            {
                //don't delete user
                DeleteTable("tbl_People_Contact");
                // Tables are emptied one at a time in this order, and an exception stops the
                // remaining deletes; the user table is never touched.
                DeleteTable("tbl_People_GroupContact");
                DeleteTable("tbl_People_Group");
                DeleteTable("tbl_Dyn_Custom");
                DeleteTable("tbl_People_DynamicExConfig");
            }

            /// <summary>
            /// Deletes a table
            /// </summary>
            /// <param name="sTable">The name of the table to delete</param>
            public void DeleteTable(string sTable)
            {
                // A table name can't be passed as a parameter, so it is checked before being
                // joined into the SQL text.
                CheckTableName(sTable);
                DBUtil.DB.ExecuteNonQuery(CommandType.Text, "DELETE FROM " + sTable);
            }


            /// <summary>
            /// Truncate a table
            /// </summary>
            /// <param name="sTable">The name of the table to truncate</param>
            public void TruncateTable(string sTable)
            {
                CheckTableName(sTable);
                // SQL Server gets a plain DELETE and Oracle a TRUNCATE TABLE; any other database
                // type throws, so this can't run there.
                switch (DBUtil.DB.DBType)
                {
                    case DataBaseType.SqlServer:
                        DBUtil.DB.ExecuteNonQuery(CommandType.Text, "DELETE FROM " + sTable);
                        break;
                    case DataBaseType.Oracle:
                        DBUtil.DB.ExecuteNonQuery(CommandType.Text, "TRUNCATE TABLE " + sTable);
                        break;
                    default:
                        throw new ApplicationException(Messages.eDBInvalidType);
                } //switch
            } //TruncateTable


            /// <summary>
            /// Deletes records from a table with a certain GUID as the PK not to be deleted
            /// </summary>
            /// <param name="sTable">The name of the table to delete</param>
            /// <param name="gDoNotDelete">The record with this PK stays!</param>
            public void DeleteTableWithGuidException(string sTable, Guid gDoNotDelete)
            {
                CheckTableName(sTable);
                // Only the kept ID is a parameter, and the table must have an ID column. Rows
                // whose ID is NULL also stay, because a comparison with NULL is never true in SQL.
                DBCommandWrapper cmd = DBUtil.DB.GetSqlStringCommandWrapper("DELETE FROM " + sTable + " WHERE ID <> @ID");
                cmd.AddInParameter("ID", DbType.Guid, gDoNotDelete);
                DBUtil.DB.ExecuteNonQuery(cmd);
            } //DeleteTableWithGuidException

            /// <summary>
            /// Accepts only plain table names
            /// </summary>
            /// <param name="sTable">The name of the table</param>
            private static void CheckTableName(string sTable)
            {
                // Accepts a single identifier: a letter or underscore followed by letters, digits,
                // underscores or dollar signs, optionally in double quotes. For example,
                // tbl_People_Group passes, while a dotted name like dbo.tbl, or any name with
                // spaces or semicolons, throws ArgumentException.
                if (sTable == null || !Regex.IsMatch(sTable, "^\"?[A-Za-z_][A-Za-z0-9_$]*\"?$"))
                {
                    throw new ArgumentException("Invalid table name", "sTable");
                }
            } //CheckTableName

        } //Eraser


        /// <summary>
        /// At product installation, The database schema may need updating
        /// This class will handle run the scripts
        /// </summary>
        [Serializable()]
        [Browsable(false)]
        public class Schemalizer
        {
            /// <summary>
            /// Set only while DataPortal_Update runs; DDL and DDLNoUpper use _tr and so belong
            /// inside that call.
            /// </summary>
            private IDbConnection _cn;
            private IDbTransaction _tr;

            // required for use by CSLA for creation by DataPortal object
            public Schemalizer() { }

            /// <summary>
            /// Updates the schema to the latest version
            /// </summary>
            public static void UpdateSchema()
            { DataPortal.Update(new DBManager.Schemalizer()); }

            /// <summary>
            /// DataPortal method required to wrap the logic
            /// </summary>
            public void DataPortal_Update()
            {
                object sVersion;
                Int32 iVersion;

                DBUtil.DB.ClearPool();
                using (_cn = DBUtil.DB.GetConnection())
                {
                    _cn.Open();
                    // Serializable isolation makes the read and the write of the version one unit;
                    // everything after this line either commits or rolls back together.
                    _tr = _cn.BeginTransaction(IsolationLevel.Serializable);
                    try
                    {
                        sVersion = DBUtil.GetScalar("select keyvalue from tbl_Default where key = 'ProductVersion' and subkey = 'SchemaVersion'", _tr);
                        // A missing row or a NULL value aborts before any write; the catch below
                        // rolls back and wraps the message.
                        if (sVersion == null || sVersion == System.DBNull.Value)
                        { throw new ApplicationException("Schema Version not present"); }

                        // Unboxing needs the scalar to be a boxed Int32. Any other type, such as a
                        // boxed Int64 or a string, throws InvalidCastException and leads to the
                        // rollback.
                        iVersion = (Int32)sVersion;
                        // Only SQL Server and Oracle are handled: the version read above is
                        // written back under the same key and the transaction is committed. Any
                        // other database type throws and is rolled back.
                        switch (DBUtil.DB.DBType)
                        {
                            case DataBaseType.SqlServer:
                            case DataBaseType.Oracle:
                                DBCommandWrapper cm = DBUtil.DB.GetSqlStringCommandWrapper("update tbl_Default set keyvalue = @VERSION where key = 'ProductVersion' and subkey = 'SchemaVersion'");
                                cm.AddInParameter("@VERSION", DbType.Int32, iVersion);
                                DBUtil.DB.ExecuteNonQuery(cm, _tr);
                                _tr.Commit();
                                break;
                            default:
                                throw new ApplicationException(Messages.eDBInvalidType);
                        } //switch
                    }
                    catch (Exception e)
                    {
                        // Any failure, including the checks above, is undone and rethrown as an
                        // ApplicationException with the original as its inner exception.
                        _tr.Rollback();
                        throw new ApplicationException("Schema update error - all changes undone. \n" + e.Message, e);
                    }
                    finally
                    {
                        // Runs after either the commit or the rollback; the using block then
                        // disposes the connection as well.
                        _cn.Close();
                    }
                } //using
            } //DataPortal_Update




            public void DDL(string sDDL)
            {
                // The whole statement is upper-cased with invariant rules, string literals
                // included; DDLNoUpper is for text whose case must be kept.
                DBCommandWrapper cm = DBUtil.DB.GetSqlStringCommandWrapper(sDDL.ToUpperInvariant());
                DBUtil.DB.ExecuteNonQuery(cm, _tr);
            }

            public void DDLNoUpper(string sDDL)
            {
                DBCommandWrapper cm = DBUtil.DB.GetSqlStringCommandWrapper(sDDL);
                DBUtil.DB.ExecuteNonQuery(cm, _tr);
            }

        } //Schemalizer

        /// <summary>
        /// This gets the required schema version for this DAL
        /// The DAL should never be higher than the DB
        /// </summary>
        internal static Int32 RequiredSchema
        {
            get { return 000; }
        }

    } //DBManager


    /// <summary>
    /// DataPortalInfo - returns info about the server environment
    /// Server software layer info 
    /// Useful to debug data portal, securty, configuration issues
    /// </summary>
    [Serializable()]
    public class DataPortalInfo : ReadOnlyBase
    {
        #region Business Properties and Methods //----------------------------------//
        //
        // properties, methods, events

        string mInfo;

        #endregion //---------------------- Business Properties and Methods -------


        #region Business Constructors //----------------------------------//

        /// <summary>
        /// Private Constructor
        /// </summary>
        private DataPortalInfo() { /* Require use of factory methods */ }
        #endregion //---------------------- Business Constructors ---------


        #region Criteria //------------------------------------------//

        /// <summary>
        /// Used on the server side to hold
        /// criteria values during a DataPortal
        /// operation.
        /// </summary>
        [Serializable()]
        private class Criteria
        {
            // Used on the server side to hold criteria values during a DataPortal operation.
            public Criteria() { }
        }

        #endregion //------------------------------------- Criteria ---------



        #region Factory Methods //----------------------------------//

        /// <summary>
        /// The caller gets only the report text from the fetched object.
        /// </summary>
        public static string GetItem()
        {
            return ((DataPortalInfo)(DataPortal.Fetch(
                new Criteria()))).mInfo;
        }
        #endregion //------------------------ Factory Methods -----------

        #region Data Access //------------------------------------------//

        /// <summary>
        /// Loads DataPortalInfo.
        /// </summary>
        /// <param name="criteria"></param>
        protected override void DataPortal_Fetch(object Criteria)
        {
            // Any exception while the report is built is caught and its message becomes the text,
            // so GetItem returns a string instead of throwing.
            try
            {
                // roll the machine info
                StringBuilder sb = new StringBuilder();
                sb.Append("Data Port Server Information" +
                    "\r\nMachine Name: "
                    + System.Environment.MachineName +
                    "\r\nUser Name: "
                    + System.Environment.UserName +
                    "\r\nDomain Name: "
                    + System.Environment.UserDomainName +
                    "\r\nOS Version: "
                    + System.Environment.OSVersion.ToString() +
                    "\r\nSystem Directory: "
                    + System.Environment.SystemDirectory +
                    "\r\n.NET Framework Version: "
                    + System.Environment.Version.ToString() +
                    "\r\nCurrent Working Directory: "
                    + System.Environment.CurrentDirectory +
                    "\r\n");

                // Each drive is followed by ", ", so two drives give C:\, D:\, with a trailing
                // separator.
                String[] drives = System.Environment.GetLogicalDrives();
                foreach (string drive in drives)
                {
                    sb.Append(drive + ", ");
                }

                sb.Append("\r\n");
                // The culture values come from the thread running DataPortal_Fetch, not
                // necessarily from the caller's thread.
                sb.Append(
                    "Working Set: "
                    + System.Environment.WorkingSet.ToString() +
                    "\r\nCulture: "
                    + System.Threading.Thread.CurrentThread.CurrentCulture.EnglishName +
                    "\r\nCurrencySymbol: "
                    + System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol +
                    "\r\nShort Date Format: "
                    + System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern +
                    "\r\nShort Time Format: "
                    + System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern +
                    "\r\n");

                // the assembly executing AND the data portal version
                Assembly a = Assembly.GetExecutingAssembly();
                AssemblyName an = a.GetName();
                sb.Append("Executing Assembly Name: " + an.Name +
                    "; Version: " + an.Version.ToString() + "\r\n");
                sb.Append("SubVersion: " + AyaBizUtils.SubVersion + "\r\n");


                sb.Append("CodeBase: " + an.CodeBase + "\r\n");
                sb.Append("Referenced Assemblies:\r\n");

                // One line for each assembly in this assembly's reference list, giving its name
                // and version.
                foreach (AssemblyName referenced in a.GetReferencedAssemblies())
                {
                    sb.Append(
                        "    AssemblyName: " + referenced.Name +
                        "; Version: "
                        + referenced.Version.ToString() + "\r\n");
                } //foreach

                // find out if we are in the error catching context:
                String sMessageInsert = "";
                String sInfoMessage;
                // An empty AppSettings collection goes to the else branch, which reports that no
                // configuration was found; otherwise the text depends on MultiPassSecurity.
                if (ConfigurationManager.AppSettings.Count > 0)
                {
                    // Only the exact value AyaBiz counts; a missing or different value selects the
                    // first message.
                    if (ConfigurationManager.AppSettings["MultiPassSecurity"] == null ||
                        ConfigurationManager.AppSettings["MultiPassSecurity"] != "AyaBiz")
                    {
                        // not multipass security
                        sMessageInsert = "Multipass AVLab not on - Huh!?!";
                    }
                    else
                    {
                        //get info message - should match the error catcher status
                        string sStatus =
                            ConfigurationManager.AppSettings["DataPortInfoCatchError"];

                        // DataPortInfoCatchError must be Mail or Event, and case counts; a missing
                        // or empty value and any other value each get their own message.
                        if (sStatus == null || sStatus == "")
                        {
                            // error catcher status ("DataPortInfoCatchError") not set up in web config
                            sMessageInsert = "Not enabled (see DataPortInfoCatchError in web.config)";
                        }
                        else if (sStatus != "Mail" && sStatus != "Event")
                        {
                            //not an expected value
                            sMessageInsert = "Unexpected configuration value (see DataPortInfoCatchError in web.config)";
                        }
                        else
                        {
                            //ok they do have it on
                            if (sStatus == "Mail")
                            {
                                // Mail needs both SmtpMailServer and MailFrom, but MailTo isn't
                                // checked; if MailTo is missing it adds nothing, because
                                // concatenating null gives an empty string.
                                if (ConfigurationManager.AppSettings["SmtpMailServer"] == null ||
                                    ConfigurationManager.AppSettings["MailFrom"] == null)
                                {
                                    //mail not configured properly
                                    sMessageInsert = "Email not properly configured";

                                }
                                else
                                {
                                    sMessageInsert = ConfigurationManager.AppSettings["MailTo"] +
                                        @" on mail server " + ConfigurationManager.AppSettings["SmtpMailServer"];
                                }
                            } //if catch by mail

                            if (sStatus == "Event")
                            {
                                // Without EventLogName the text names the NT application event
                                // log; with it, the log name is wrapped in a blue font tag, so the
                                // result is meant to be shown as HTML.
                                if (ConfigurationManager.AppSettings["EventLogName"] == null)
                                {
                                    //event not configured properly
                                   sMessageInsert = "NT Application Event Log";

                                }
                                else
                                {
                                    sMessageInsert = @"<font color=blue>" +
                                        ConfigurationManager.AppSettings["EventLogName"] +
                                        "</font> event viewer";
                                }
                            } //if catch by event
                        }//else we have good log configuration we can talk about
                    }//else it is multipass

                    sInfoMessage = sMessageInsert;

                    sb.Append("Configuration: Multipass AvLab security running ");
                    sb.Append(sInfoMessage);
                    mInfo = sb.ToString();
                }
                else
                {
                    sMessageInsert = "No configuration parameters acquired";
                    sInfoMessage = sMessageInsert;
                    sb.Append("Configuration: " + sInfoMessage);
                    mInfo = sb.ToString();
                }
            }
            catch (Exception ex)
            {
                mInfo = "Could not acquire data portal information: " + ex.Message;
            }
         } //end of DataPortal_Fetch

        #endregion Data Access
    }
}
