/*
 * Copies an older Firebird address database into SQL Server on a BackgroundWorker, with progress
 * reports and a cancellation check between phases. Migrate first prepares the SQL side through
 * InitializeSQLConnection, then opens both connections into the static fields fbcn and mscn, which
 * every import step reads. The steps therefore only work when called from Migrate after those
 * connections are open. The phases run in a fixed order: table descriptions, whole tables, ordered
 * lower tables, contact-group links, then contact history. The last two look up contact and user
 * IDs with subqueries against rows that earlier phases have already copied.
 */
namespace GARRATO.Addressinator
{
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using System.Text;
  using FirebirdSql.Data.FirebirdClient;
  using System.ComponentModel;
  using CSLA.Data;

  /// <summary>
  /// This class provides a method to migrate data from 3.x Firebird to 4.x Sql2008 structure
  /// </summary>
  public class MigrateFBToSQL
  {
    /// <summary>
    /// These are static so that every import step reaches the same pair of connections without
    /// passing them around, and Migrate assigns both before any step runs.
    /// </summary>
    private static FbConnection fbcn;
    private static SqlConnection mscn;

    #region Utility Functions

    /// <summary>
    /// Implements the database migration code.
    /// </summary>
    /// <param name="sqlConnectString">user-modified sql connection string</param>
    /// <param name="deleteExisting">user-requested removal of all existing SQL2008 records</param>
    /// <param name="worker">BackgroundWorker needed to update ReportProgress</param>
    /// <param name="e">DoWorkEventArgs needed for potential cancellation</param>
    /// <returns>a boolean False if the user interrupts</returns>
    public static bool Migrate(string sqlConnectString, bool deleteExisting,
                                BackgroundWorker worker, DoWorkEventArgs e)
    {
      //Update status
      worker.ReportProgress(1, "Spawning SQL database connection");

      //check for cancellation
      if (worker.CancellationPending)
      {
        // Setting e.Cancel lets the worker's completion handler see the run as cancelled, and
        // returning false tells the caller that nothing after this point ran.
        e.Cancel = true;
        return false;
      }

      //Obtain sql connection
      InitializeSQLConnection(sqlConnectString, deleteExisting);

      //obtain database connections
      fbcn = (FbConnection)DBUtil.DB.GetConnection();

      try
      {
        //Open connections
        fbcn.Open();
        // The "CSLA=true;" marker is removed so that SqlConnection receives only keywords it
        // accepts.
        mscn = new SqlConnection(sqlConnectString.Replace("CSLA=true;", ""));
        mscn.Open();

        //1-DATABASE REQUIREMENTS -- Versions, Custom and User. 
        ImportDatabaseData(worker, e);

        //check for cancellation
        if (worker.CancellationPending)
        {
          // The import steps return early on cancellation without setting e.Cancel. This check
          // after each step is what records the cancellation and skips the later phases.
          e.Cancel = true;
          return false;
        }

        //2- STORAGE OF TABLE DATA TOP LEVEL TABLES -- System, Users, Reports, Groups.
        ImportTopLevelTableData(worker, e);

        //check for cancellation
        if (worker.CancellationPending)
        {
          e.Cancel = true;
          return false;
        }

        //3- STORAGE OF LOWER TABLE DATA -- Contacts.
        ImportLowerTables(worker, e);

        //check for cancellation
        if (worker.CancellationPending)
        {
          e.Cancel = true;
          return false;
        }

        //5- CONTACTS-GROUPS ASSOCIATION TABLE
        ImportStaticGroups(worker, e);

        //check for cancellation
        if (worker.CancellationPending)
        {
          e.Cancel = true;
          return false;
        }

        //6- CONTACT HISTORY
        ImportContactHistory(worker, e);

        //check for cancellation
        if (worker.CancellationPending)
        {
          e.Cancel = true;
          return false;
        }
        
        //Update status
        worker.ReportProgress(100, "Migration process complete.");
      }
      catch
      {
        // Rethrowing keeps the original exception and stack, and the finally block below still
        // runs.
        throw;
      }
      finally
      {
        //Close connections always
        fbcn.Close();
        // Both connections close here on every exit path, including the early returns for
        // cancellation, because a return inside try still runs finally.
        mscn.Close();
      }

      return true;

    }

    /// <summary>
    /// Prepares the SQL database: optionally drops existing records and creates the required stored procedures.
    /// </summary>
    private static void InitializeSQLConnection(string sqlConnectString, bool deleteExisting)
    {
      //Instantiate new SQL connection and open it, without the "CSLA=true;" marker that
      // SqlConnection does not accept
      mscn = new SqlConnection(sqlConnectString.Replace("CSLA=true;", ""));
      // The command shares the same connection field that Migrate later replaces with its own open
      // connection.
      SqlCommand cmd = new SqlCommand();
      cmd.Connection = mscn;
      
      try
      {
        //Open connection
        mscn.Open();

        // The drop runs before the maintenance script, so the procedures are created against an
        // emptied database when deleteExisting is true.
        if (deleteExisting)
        {
          //Drop all records from SQL 2008 database
          cmd.CommandText = "EXEC spDropAll";
          cmd.ExecuteNonQuery();
        }

        //Create required stored procedures - if needed
        cmd.CommandText = GARRATO.Addressinator.Properties.Resources.DBMaintenanceProc;
        // The script text comes from the project's resources and runs as a single batch on every
        // migration, whether or not records were dropped.
        cmd.ExecuteNonQuery();
      }
      catch
      {
        throw;
      }
      finally
      {
        //Close connections always
        mscn.Close();
      }
    }

    #endregion

    #region 1-DATABASE REQUIREMENTS -- Versions, Custom and User.

    /// <summary>
    /// For every column of every Firebird table, appends to one builder an INSERT into the
    /// Properties table of the table's name, the column's name with a type token, and a 1 or 0
    /// flag. The whole text is sent as one command after the loop.
    /// </summary>
    static private void ImportDatabaseData(BackgroundWorker worker, DoWorkEventArgs e)
    {
      SqlCommand cmd = new SqlCommand();
      cmd.Connection = mscn;

      //Build query string for modelled version of resulting record insert
      StringBuilder sb = new StringBuilder();

      //Copy user version properties
      DataTable tables = fbcn.GetSchema("Tables");
      // Progress is the share of tables done, truncated to an integer. With 3 tables the reports
      // are 33, 66 and 100. With zero tables the loop body, and so the division, never runs.
      double numberOfIterations = tables.Rows.Count;
      double percent = 0;
      int progress = 0;
      bool firstRecord = false;
      string prevGroupName = "";
      foreach (DataRow r in tables.Rows)
      {
        percent++;
        progress = (int)((percent / numberOfIterations) * 100);

        //Report incremental progress
        worker.ReportProgress(progress, "Importing Database Tables: "
                    + r["table_name"].ToString() + " ...");

        //check for cancellation
        if (worker.CancellationPending)
        {
          // Returning here skips the single ExecuteNonQuery at the end, so a cancelled run writes
          // nothing from this step.
          return;
        }

        //Get Firebird Table Column data
        DataTable cols = fbcn.GetSchema("Columns", new string[4] { null, null, r["table_name"].ToString(), null });
        // The restriction array's third slot is the table name, so only the current table's
        // columns come back. Each column gets its own row: the table name, then the column's name
        // and type as one quoted text, then the flag.
        foreach (DataRow rw in cols.Rows)
        {
          sb.Append("INSERT INTO Properties (category, name, type, value) VALUES ('databaseVersions','");
          sb.Append(r["table_name"].ToString());
          sb.Append("','");
          sb.Append(rw["COLUMN_NAME"].ToString());
          sb.Append(":");

          //Column Types
          string colType = "";
          // The column type is read from COLUMN_DATA_TYPE, or from COLUMN_DATATYPE when the first
          // holds DBNull.
          if (rw["COLUMN_DATA_TYPE"] != DBNull.Value)
          {
            colType = rw["COLUMN_DATA_TYPE"].ToString();
          }
          else
          {
            colType = rw["COLUMN_DATATYPE"].ToString();
          }

          // Only these five type names are accepted. Any other throws ApplicationException, which
          // ends the whole migration before this step's batch is sent.
          switch (colType)
          {
            case "adDecimal":
              sb.Append("adDecimal");
              break;
            case "adWChar":
              sb.Append("adWChar");
              break;
            case "adDBTimeStamp":
              sb.Append("adDBTimeStamp");
              break;
            case "adSmallInt":
              sb.Append("adSmallInt");
              break;
            case "adChar":
              // A CHAR column of size 16 is recorded as adGuid. Any other size keeps its length,
              // so a CHAR(10) column is written as adChar(10).
              if (rw[FBMetadata.FbSchemaColumns.ColumnSize].ToString() == "16")
              {
                sb.Append("adGuid");
              }
              else
              {
                sb.Append("adChar(");
                sb.Append(rw[FBMetadata.FbSchemaColumns.ColumnSize].ToString());
                sb.Append(")");
              }
              break;
            default:
              throw new ApplicationException("Cannot create accurate schema for " + colType);
          }

          if (firstRecord == false && r["table_name"].ToString() == prevGroupName)
          {
            sb.Append(",");
          }

          sb.Append("'");

          //Check for nullability
          if (rw["COLUMN_HASDEFAULT"].ToString() == "-1")
          {
            sb.Append(",1)");
          }
          else
          {
            sb.Append(",0)");
          }

          //Appropriate delimiter between non-initial records
          sb.Append(";");
        }
      }

      //SQL2008 specific...
      cmd.CommandText = sb.ToString();
      cmd.ExecuteNonQuery();
      sb.Length = 0;
    }

    #endregion

    #region 2- STORAGE OF TABLE DATA TOP LEVEL TABLES -- System, Users, Reports, Groups.

    /// <summary>
    /// Copies every row of every Firebird table into the SQL table of the same name. It builds a
    /// parameterized insert from the reader's schema and runs it once per source row.
    /// </summary>
    static private void ImportTopLevelTableData(BackgroundWorker worker, DoWorkEventArgs e)
    {
      SqlCommand cmd = new SqlCommand();
      cmd.Connection = mscn;
      StringBuilder sb = new StringBuilder();

      DataTable tables = fbcn.GetSchema("Tables");
      double numberOfIterations = tables.Rows.Count;
      double percent = 0;
      int progress = 0;

      foreach (DataRow r in tables.Rows)
      {
        percent++;
        progress = (int)((percent / numberOfIterations) * 100);

        //Report incremental progress
        worker.ReportProgress(progress, "Importing Top-Level Table: "
                     + r["table_name"].ToString() + " ...");
        //check for cancellation
        if (worker.CancellationPending)
        {
          return;
        }

        // The reader streams all rows of the current table and is closed before the next table is
        // read.
        FbDataReader tfr = new FbCommand("SELECT * FROM " + r["table_name"].ToString(), fbcn).ExecuteReader();

        //Some reports and contacts use ID (equivalent to GUID in Sql2008) as PrimaryKey
        if (r["table_name"].ToString() == "Contacts" || r["table_name"].ToString() == "Reports")
        {
          // For Contacts and Reports, SET IDENTITY_INSERT is put around the insert so that the
          // explicit identity values from the source are accepted, and switched off again for the
          // next table. Because the command text is reused, both run again with every row.
          cmd.CommandText = "SET IDENTITY_INSERT "
            + r["table_name"].ToString() + " ON; " 
            + InitializeInserter(tfr, r["table_name"].ToString())
            + "; SET IDENTITY_INSERT " + r["table_name"].ToString() + " OFF;";
        }
        else
        {
          cmd.CommandText = InitializeInserter(tfr, r["table_name"].ToString());
        }

        // Parameters are built once per table. Each row then only overwrites their values.
        InitializeSchemaInsertionCommand(ref cmd, tfr);

        while (tfr.Read())
        {
          SchemaInsertRecordFromDataReader(ref cmd, tfr);
        }

        tfr.Close();
      }
    }

    /// <summary>
    /// Generates a new insert command based on the 
    /// FbDataReader's forward-only stream of rows.
    /// </summary>
    /// <param name="fdr">current Firebird DataReader</param>
    /// <param name="table">Source table name</param>
    /// <returns>the parameterized command string</returns>
    static private string InitializeInserter(FbDataReader fdr, string table)
    {
      //Build query string for modelled version of resulting record insert
      StringBuilder sb = new StringBuilder();

      sb.Append("INSERT INTO ");
      sb.Append(table);
      sb.Append(" (");

      // Column names come from the reader's schema in column order, and each parameter name is the
      // column name with "@" in front, which the parameter builder and the row copier rely on. For
      // columns ID and NAME in Groups, the result is "INSERT INTO Groups (ID,NAME) VALUES
      // (@ID,@NAME)".
      foreach (DataRow r in fdr.GetSchemaTable().Rows)
      {
        sb.Append(r[FBMetadata.FbSchemaColumns.ColumnName].ToString());
        sb.Append(",");
      }
      // Drops the trailing comma left by the loop.
      sb.Length = sb.Length - 1;

      sb.Append(") VALUES (");

      foreach (DataRow r in fdr.GetSchemaTable().Rows)
      {
        sb.Append("@");
        sb.Append(r[FBMetadata.FbSchemaColumns.ColumnName].ToString());
        sb.Append(",");
      }
      sb.Length = sb.Length - 1;
      sb.Append(")");

      return sb.ToString();
    }

    static private void InitializeSchemaInsertionCommand(ref SqlCommand cmd, FbDataReader fdr)
    {
      //Map custom types of MsSql to our custom types
      cmd.Parameters.Clear(); //needed to... parameterize
      foreach (DataRow r in fdr.GetSchemaTable().Rows)
      {
        string s = "@" + r[FBMetadata.FbSchemaColumns.ColumnName];

        // Each Firebird type maps to one SqlDbType. An unmapped type throws ApplicationException
        // and stops the migration.
        switch (r[FBMetadata.FbSchemaColumns.DataType].ToString())
        {
          case FirebirdSql.Data.Common.TypeNames.INT64:
            cmd.Parameters.Add(s, SqlDbType.BigInt);
            break;
          case FirebirdSql.Data.Common.TypeNames.INT32:
            cmd.Parameters.Add(s, SqlDbType.Int);
            break;
          case FirebirdSql.Data.Common.TypeNames.INT16:
            cmd.Parameters.Add(s, SqlDbType.SmallInt);
            break;
          case FirebirdSql.Data.Common.TypeNames.DECIMAL:
            cmd.Parameters.Add(s, SqlDbType.Decimal);
            break;
          case FirebirdSql.Data.Common.TypeNames.CHAR:
            // This uses the same GUID type-name and size-16 test as the row copier, so the
            // UniqueIdentifier parameters are exactly the ones that receive Guid values.
            if (r[FBMetadata.FbSchemaColumns.DataTypeName].ToString() == FirebirdSql.Data.Common.TypeNames.GUID
                && r[FBMetadata.FbSchemaColumns.ColumnSize].ToString() == "16")
            {
              cmd.Parameters.Add(s, SqlDbType.UniqueIdentifier);
            }
            else
            {
              cmd.Parameters.Add(s, SqlDbType.Char);
            }
            break;
          case FirebirdSql.Data.Common.TypeNames.VARCHAR:
            cmd.Parameters.Add(s, SqlDbType.NVarChar);
            break;
          case FirebirdSql.Data.Common.TypeNames.TIME_STAMP:
            cmd.Parameters.Add(s, SqlDbType.DateTime);
            break;
          case FirebirdSql.Data.Common.TypeNames.IMAGE:
            cmd.Parameters.Add(s, SqlDbType.Image);
            break;
          default:
            throw new ApplicationException("Cannot create accurate parameter for " + s + ":" + r[FBMetadata.FbSchemaColumns.DataType].ToString());
        }
      }
    }

    static private void SchemaInsertRecordFromDataReader(ref SqlCommand cmd, FbDataReader fdr)
    {
      //Map values from this iteration of the Firebird FbDataReader and insert database record
      object col;
      // The schema table is read again for every row to find each column's name and type.
      foreach (DataRow r in fdr.GetSchemaTable().Rows)
      {
        //Very specific case of CHAR(16) <--> UNIQUEIDENTIFIER
        if (r[FBMetadata.FbSchemaColumns.DataTypeName].ToString() == FirebirdSql.Data.Common.TypeNames.GUID
                && r[FBMetadata.FbSchemaColumns.ColumnSize].ToString() == "16")
        {
          //(need to make this a real, live GUID, and value could be NULL)
          col = fdr[r[FBMetadata.FbSchemaColumns.ColumnName].ToString()];
          // DBNull is passed through unchanged. Otherwise the value's text is parsed by new
          // Guid(string), which throws FormatException if the text is not in a GUID format.
          if (col == DBNull.Value)
          {
            cmd.Parameters["@" + r[FBMetadata.FbSchemaColumns.ColumnName].ToString()].Value = DBNull.Value;
          }
          else
          {
            cmd.Parameters["@" + r[FBMetadata.FbSchemaColumns.ColumnName].ToString()].Value =
              new Guid(fdr[r[FBMetadata.FbSchemaColumns.ColumnName].ToString()].ToString());
          }
        }
        else
        {
          // All other columns are passed as read, leaving the conversion to SqlClient and the
          // parameter's declared type.
          cmd.Parameters["@" + r[FBMetadata.FbSchemaColumns.ColumnName].ToString()].Value =
            fdr[r[FBMetadata.FbSchemaColumns.ColumnName].ToString()];
        }
      }

      // One insert runs per source row, with no transaction around the table.
      cmd.ExecuteNonQuery();
    }

    #endregion

    #region 3- STORAGE OF LOWER TABLE DATA -- Contacts, Contact History, Report Layouts

    /// <summary>
    /// For every table, selects all rows ordered by ROW_NUMBER so that rows are inserted in source
    /// order, then copies them with the shared insert helpers. This step has no cancellation check
    /// of its own; Migrate checks after it returns.
    /// </summary>
    static private void ImportLowerTables(BackgroundWorker worker, DoWorkEventArgs e)
    {
      SqlCommand cmd = new SqlCommand();
      cmd.Connection = mscn;
      StringBuilder sb = new StringBuilder();

      DataTable tables = fbcn.GetSchema("Tables");
      bool firstRecord = false;

      foreach (DataRow r in tables.Rows)
      {
        // The builder is emptied per table because the same builder holds each table's query.
        sb.Length = 0;

        //Copy records from Contact History table and insert to SQL Server
        sb.Append("SELECT * FROM ");
        sb.Append(r[FBMetadata.FbSchemaColumns.TableName].ToString());
        sb.Append(" WITH");
        sb.Append(" LOCK");
        sb.Append(" ORDER BY ROW_NUMBER");

        FbDataReader tfr = new FbCommand(sb.ToString(), fbcn).ExecuteReader();

        cmd.CommandText = InitializeInserter(tfr, r[FBMetadata.FbSchemaColumns.TableName].ToString());
        InitializeSchemaInsertionCommand(ref cmd, tfr);

        while (tfr.Read())
        {
          SchemaInsertRecordFromDataReader(ref cmd, tfr);
        }

        //Copy records from Displayed Columns table and insert to SQL Server -- this table has no ROW_NUMBER field
        if (r[FBMetadata.FbSchemaColumns.TableName].ToString() == "DisplayedColumns")
        {
          // For DisplayedColumns, the ordering by ROW_NUMBER (the last 20 characters of the query)
          // is trimmed, an ordering by FIELD_POSITION is appended, and the table is read and
          // inserted a second time.
          sb.Length = sb.Length - 20;
          sb.Append(" ORDER BY FIELD_POSITION");

          // The first reader is closed before the second is opened on the same Firebird
          // connection.
          tfr.Close();
          tfr = new FbCommand(sb.ToString(), fbcn).ExecuteReader();

          cmd.CommandText = InitializeInserter(tfr, r[FBMetadata.FbSchemaColumns.TableName].ToString());
          InitializeSchemaInsertionCommand(ref cmd, tfr);

          while (tfr.Read())
          {
            SchemaInsertRecordFromDataReader(ref cmd, tfr);
          }
        }

        tfr.Close();
      }
    }

    #endregion

    #region 5- CONTACTS-GROUPS ASSOCIATION TABLE

    /// <summary>
    /// Creation of associations between the contacts and static groups
    /// </summary>
    static private void ImportStaticGroups(BackgroundWorker worker, DoWorkEventArgs e)
    {
      SqlCommand cmd = new SqlCommand();
      cmd.Connection = mscn;

      // Each row of the table pairs a group_id with a contact_id.
      DataTable cgs = new DataTable();
      new FbDataAdapter("SELECT * FROM ContactsGroups", fbcn).Fill(cgs);
      double numberOfIterations = cgs.Rows.Count;
      double percent = 0;
      int progress = 0;
      bool firstRecord = false;
      string prevGroupName = "";
      foreach (DataRow r in cgs.Rows)
      {
        percent++;
        // With 4 pairs, progress reports 25, 50, 75 and 100. With no pairs the loop never runs, so
        // nothing is divided by zero.
        progress = (int)((percent / numberOfIterations) * 100);

        //Report incremental progress
        worker.ReportProgress(progress, "Copying Contact/Group Pair: "
                                        + r["group_id"].ToString() + " / "
                                        + r["contact_id"].ToString() + " ...");
        
        if (worker.CancellationPending)
        {
          return;
        }

        // The contact's ID is found by its ROW_NUMBER in the already-migrated Contacts table, so
        // this step must follow the table copies.
        cmd.CommandText = "INSERT INTO ContactsGroups (GroupID, ContactID) VALUES (@ml, (SELECT TOP 1 ID FROM Contacts WHERE ROW_NUMBER = "
                                        + "@cid" + " ORDER BY ROW_NUMBER));";
        cmd.Parameters.Clear(); //needed
        // The group_id text is parsed as a Guid, and text that is not in a GUID format throws
        // FormatException.
        cmd.Parameters.Add("@ml", SqlDbType.UniqueIdentifier).Value = new Guid(r["group_id"].ToString());
        cmd.Parameters.AddWithValue("@cid", r["contact_id"]);
        cmd.ExecuteNonQuery();
      }      
    }
    #endregion

    #region 6- CONTACT HISTORY TABLE
    /// <summary>
    /// Inserts one ContactHistory row per source record. The contact is resolved by ROW_NUMBER and
    /// the changing user by Username, both through subqueries against tables migrated earlier.
    /// </summary>
    static private void ImportContactHistory(BackgroundWorker worker, DoWorkEventArgs e)
    {
      SqlCommand cmd = new SqlCommand();
      cmd.Connection = mscn;

      //Build query string for modelled version of resulting record insert
      StringBuilder sb = new StringBuilder();

      DataTable cht = new DataTable();
      new FbDataAdapter("SELECT * FROM ContactHistory", fbcn).Fill(cht);
      double numberOfIterations = cht.Rows.Count;
      double percent = 0;
      int progress = 0;
      foreach (DataRow r in cht.Rows)
      {
        sb.Length = 0;
        percent++;
        progress = (int)((percent / numberOfIterations) * 100);
        //Report incremental progress
        worker.ReportProgress(progress, "Migrating Contact History Record "
                    + r[Addressinator.Properties.Resources.GUID].ToString());

        //check for cancellation
        if (worker.CancellationPending)
        {
          return;
        }

        sb.Append("INSERT INTO ContactHistory(");
        sb.Append("ContactID, ");
        sb.Append("ChangeType, ");
        sb.Append("ChangeBy, ");
        sb.Append("ChangeDate, ");
        sb.Append("ChangeCaption, ");
        sb.Append("OldValue, ");
        sb.Append("NewValue ");
        sb.Append(") VALUES ((SELECT TOP 1 ID FROM Contacts WHERE ROW_NUMBER = ");
        sb.Append("@ContactID");
        sb.Append(" ORDER BY ROW_NUMBER), ");
        
        //Change history types are (remapped to) lined up with ContactLog.ChangeTypeEnum
        switch (r["CHANGETYPE"].ToString())
        {
          case "0":
            sb.Append("2");
            break;

          case "1":
            sb.Append("3");
            break;

          case "2":
            sb.Append("1");
            break;

          default:
            throw new ApplicationException(
            "The ContactHistory table seems to have a value set for changetype that is neither N(ew), M(odified) or D(eleted).  "
                    + "Not sure how this ChangeType was created ->" + r["CHANGETYPE"].ToString());
        }
        
        sb.Append(",");

        // ChangeBy holds a user name, which is turned into the Users table ID at insert time.
        sb.Append("(SELECT ID FROM Users WHERE Username = ");
        sb.Append("@ChangeBy");
        sb.Append("), ");
        
        sb.Append("@ChangeDate");
        sb.Append(" ,");

        sb.Append("@ChangeCaption");
        sb.Append(" ,");

        sb.Append("@OldValue");
        sb.Append(" ,");

        sb.Append("@NewValue");
        sb.Append(" ");

        sb.Append(");");

        cmd.CommandText = sb.ToString();
        cmd.Parameters.Clear();
        // All values go in as parameters. Every value except the contact and date is sent as text,
        // and ToString turns a DBNull into an empty string.
        cmd.Parameters.AddWithValue("@ContactID", r["CONTACTID"]);
        cmd.Parameters.AddWithValue("@ChangeBy", r["CHANGEBY"].ToString());
        cmd.Parameters.AddWithValue("@ChangeDate", r["CHANGEDATE"]);
        cmd.Parameters.AddWithValue("@ChangeCaption", r["CHANGECAPTION"].ToString());
        cmd.Parameters.AddWithValue("@OldValue", r["OLDVALUE"].ToString());
        cmd.Parameters.AddWithValue("@NewValue", r["NEWVALUE"].ToString());
        cmd.ExecuteNonQuery();
      }
    }
    #endregion
  }//end class MigrateFBToSQL
}//end namespace GARRATO.Addressinator
