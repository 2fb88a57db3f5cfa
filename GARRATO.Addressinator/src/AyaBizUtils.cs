/*
 * Shared state and helpers of the business layer: start-up, the licence as loaded from the
 * database, the current user's rights, and the small text helpers the classes and the program use.
 * Initialize opens the configured database and loads the licence. When no licence loads, the
 * program runs as a single-user trial without Multipass.
 */
using System;
using System.Data;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using GARRATO.Data;

namespace GARRATO.Addressinator
{
	public static class AyaBizUtils
	{
		public const string QUOTE = "\"";
		public const string AYAQUOTE = "''";
		public const string WORDBREAK_CHAR = " ";
		public const string INT_ZERO = "0";
		public const string ADMINISTRATOR_GUID = "2ecc77fc-69e2-4a7e-b88d-bd0ecaf36aed";
		public static readonly Guid NewObjectGuid = new Guid("ffffffff-ffff-ffff-ffff-ffffffffffff");
		public static readonly Regex EmailValidationRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.IgnoreCase);

		private static GlobalEx mLicence;
		private static User mCurrentUser;

		/// <summary>
		/// Opens the database named in the configuration, then loads the licence. A licence that
		/// does not load leaves the program a trial.
		/// </summary>
		public static void Initialize()
		{
			using (IDbConnection cn = DBUtil.DB.GetConnection())
			{
				cn.Open();
			}
			mCurrentUser = null;
			try
			{
				mLicence = GlobalEx.GetGlobalEx();
			}
			catch
			{
				mLicence = null;
			}
		}

		public static string SubVersion
		{
			get { return typeof(AyaBizUtils).Assembly.GetName().Version.ToString(3); }
		}

		public static string SubVersionShort
		{
			get { return typeof(AyaBizUtils).Assembly.GetName().Version.ToString(2); }
		}

		#region Licence
		public static bool Trial
		{
			get { return mLicence == null || !mLicence.Valid || mLicence.TrialKey; }
		}

		public static bool Multipass
		{
			get { return !Trial && !Expired && mLicence.MultiUser; }
		}

		public static bool DBIsSingleUser
		{
			get { return !Multipass; }
		}

		public static bool Expired
		{
			get { return mLicence != null && mLicence.Expired; }
		}

		public static bool WillExpire
		{
			get { return mLicence != null && mLicence.WillExpire; }
		}

		public static DateTime ExpiryDate
		{
			get { return mLicence == null ? DateTime.MaxValue : mLicence.ExpiryDate; }
		}

		/// <summary>
		/// The licence text for display.
		/// </summary>
		public static string View()
		{
			return (mLicence == null ? GlobalEx.NewGlobalEx() : mLicence).ViewGlobalData;
		}

		/// <summary>
		/// Stores a new licence key; false when it is refused.
		/// </summary>
		public static bool Insert(string key)
		{
			try
			{
				GlobalEx g = mLicence == null ? GlobalEx.NewGlobalEx() : mLicence;
				g.GlobalData = key;
				g.Save();
				return true;
			}
			catch
			{
				return false;
			}
		}

		public static DataBaseType DataBaseServerType
		{
			get { return DBUtil.DB.DBType; }
		}

		public static string PortalDiagnostics
		{
			get { return DataPortalInfo.GetItem(); }
		}
		#endregion

		#region Current user
		public static User CurrentUser
		{
			get
			{
				if (mCurrentUser == null || mCurrentUser.ID != User.CurrentThreadUserID)
					mCurrentUser = User.GetItem(User.CurrentThreadUserID);
				return mCurrentUser;
			}
			set { mCurrentUser = value; }
		}

		public static bool UserCanEdit
		{
			get { return CurrentUser.UserType != UserTypes.ReadOnly; }
		}

		public static bool UserCanDelete
		{
			get { return CurrentUser.UserType == UserTypes.ReadWriteDelete; }
		}

		public static Global GlobalSettings
		{
			get { return Global.GetItem(); }
		}
		#endregion

		#region Text helpers
		/// <summary>
		/// The value between prefix and suffix, or an empty string when the value is empty.
		/// </summary>
		public static string SS(string prefix, string value, string suffix)
		{
			if (string.IsNullOrEmpty(value))
				return "";
			return prefix + value + suffix;
		}

		public static string SS(string prefix, string value)
		{
			return SS(prefix, value, "");
		}

		public static string ShellEmailLink(string address)
		{
			return "mailto:" + address;
		}

		public static string ShellHttpUrlLink(string url)
		{
			if (url.IndexOf("://") != -1)
				return url;
			return "http://" + url;
		}

		/// <summary>
		/// Splits search text into its words, a quoted phrase counting as one word, and joins
		/// them with commas.
		/// </summary>
		public static string ParseCSV(string text)
		{
			StringBuilder sb = new StringBuilder();
			foreach (Match m in Regex.Matches(text, "\"([^\"]*)\"|([^\\s,\"]+)"))
			{
				string word = m.Groups[1].Success ? m.Groups[1].Value.Trim() : m.Groups[2].Value;
				if (word.Length == 0)
					continue;
				if (sb.Length > 0)
					sb.Append(',');
				sb.Append(word);
			}
			return sb.ToString();
		}

		/// <summary>
		/// The IDs of the contacts whose search text holds every word of the given text, joined
		/// with commas.
		/// </summary>
		public static string GetTokenedString(string text)
		{
			string[] words = ParseCSV(text).Split(',');
			StringBuilder sql = new StringBuilder("SELECT ContactID FROM CustomData WHERE 1=1");
			foreach (string word in words)
				sql.Append(" AND Sig LIKE ?");
			object[] args = new object[words.Length];
			for (int i = 0; i < words.Length; i++)
				args[i] = "%" + words[i] + "%";
			StringBuilder ids = new StringBuilder();
			using (CSLA.Data.SafeDataReader dr = DBUtil.GetReader(sql.ToString(), args))
			{
				while (dr.Read())
				{
					if (ids.Length > 0)
						ids.Append(',');
					ids.Append(dr.GetGuid("ContactID").ToString());
				}
			}
			return ids.ToString();
		}

		/// <summary>
		/// Joins the given values into the one text that searches read; empty values are left
		/// out unless keepEmpty is set.
		/// </summary>
		public static string BuildCustomDataText(bool keepEmpty, string[] values)
		{
			StringBuilder sb = new StringBuilder();
			foreach (string value in values)
			{
				if (!keepEmpty && string.IsNullOrEmpty(value))
					continue;
				if (sb.Length > 0)
					sb.Append(WORDBREAK_CHAR);
				sb.Append(value);
			}
			return sb.ToString();
		}
		#endregion
	}
}
