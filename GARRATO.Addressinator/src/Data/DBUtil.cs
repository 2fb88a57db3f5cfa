/*
 * The library's way into the database: the configured Database, readers and single values for
 * SQL text, procedure names or embedded SQL files, the conversion of the UTC times the tables
 * keep, the check that a row was not saved by someone else since it was read, and the search text
 * kept for each contact.
 */
using System;
using System.Data;
using CSLA;
using CSLA.Data;
using GARRATO.Data;

namespace GARRATO.Addressinator
{
	public static class DBUtil
	{
		private static Database mDB;

		/// <summary>
		/// The database of the connection string setting that the dsnLoc setting names.
		/// </summary>
		public static Database DB
		{
			get
			{
				if (mDB == null)
					mDB = new Database(System.Configuration.ConfigurationManager.AppSettings["dsnLoc"]);
				return mDB;
			}
		}

		/// <summary>
		/// Reads the rows of a query, procedure or embedded SQL file, the values bound in order.
		/// </summary>
		public static SafeDataReader GetReader(string sql, params object[] values)
		{
			return new SafeDataReader(DB.ExecuteReader(DB.GetSqlStringCommandWrapper(sql, values)));
		}

		/// <summary>
		/// The first column of the first row, or null when there is no row.
		/// </summary>
		public static object GetScalar(string sql, params object[] values)
		{
			return GetScalar(sql, null, values);
		}

		public static object GetScalar(string sql, IDbTransaction transaction, params object[] values)
		{
			return DB.ExecuteScalar(DB.GetSqlStringCommandWrapper(sql, values), transaction);
		}

		/// <summary>
		/// A stored UTC time as local time; an empty date stays empty.
		/// </summary>
		public static SmartDate ToLocal(SmartDate date)
		{
			if (date.IsEmpty)
				return date;
			return new SmartDate(DateTime.SpecifyKind(date.Date, DateTimeKind.Utc).ToLocalTime());
		}

		/// <summary>
		/// A local time as UTC for storing; an empty date stays empty.
		/// </summary>
		public static SmartDate ToUTC(SmartDate date)
		{
			if (date.IsEmpty)
				return date;
			return new SmartDate(date.Date.ToUniversalTime());
		}

		/// <summary>
		/// True when the times differ by less than a second, which the stored precision can lose.
		/// </summary>
		public static bool DatesAreEqualish(DateTime first, DateTime second)
		{
			return Math.Abs((first - second).TotalSeconds) < 1;
		}

		/// <summary>
		/// Throws, naming the user who saved it, when the row with this ID in the table or view
		/// was saved after the local time given. A missing row passes.
		/// </summary>
		public static void CheckConcurrency(DateTime modified, Guid id, string table)
		{
			Guid modifier;
			using (SafeDataReader dr = GetReader("SELECT Modified, Modifier FROM " + table + " WHERE ID = ?", id))
			{
				if (!dr.Read() || DatesAreEqualish(modified.ToUniversalTime(), dr.GetSmartDate("Modified").Date))
					return;
				modifier = dr.GetGuid("Modifier");
			}
			throw new Exception(Messages.eModifyMessageOne + User.UserName(modifier) + Messages.eModifyMessageTwo);
		}

		/// <summary>
		/// A GUID read from the database; null and DBNull give Guid.Empty.
		/// </summary>
		public static Guid ConvertGuidFromDB(object value)
		{
			if (value == null || value == DBNull.Value)
				return Guid.Empty;
			return value is Guid ? (Guid)value : new Guid(value.ToString());
		}

		public static void ThrowRecordNotFoundException(string message)
		{
			throw new ApplicationException(message);
		}

		/// <summary>
		/// Removes the contact's search text.
		/// </summary>
		public static void ClearCustomDataTable(IDbTransaction transaction, Guid contactID)
		{
			DB.ExecuteNonQuery(DB.GetSqlStringCommandWrapper("DELETE FROM CustomData WHERE ContactID = ?", contactID), transaction);
		}

		/// <summary>
		/// Stores the contact's search text, adding its row for a new contact.
		/// </summary>
		public static void SaveCustomDataForContact(IDbTransaction transaction, Guid contactID, bool isNew, string text)
		{
			string sql = isNew ? "INSERT INTO CustomData (Sig, ContactID) VALUES (?, ?)" : "UPDATE CustomData SET Sig = ? WHERE ContactID = ?";
			DB.ExecuteNonQuery(DB.GetSqlStringCommandWrapper(sql, text, contactID), transaction);
		}
	}
}
