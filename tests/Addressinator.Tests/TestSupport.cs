using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using CSLA.Security;
using GARRATO.Addressinator;

namespace Addressinator.Tests
{
	/// <summary>
	/// Shared setup: the database is recreated once per run, every test starts without contacts,
	/// groups or reports, and logs in the way the program does in single-user mode.
	/// </summary>
	public abstract class LibraryTest
	{
		private static bool sReset;

		protected LibraryTest()
		{
			if (!sReset)
			{
				string dir = AppDomain.CurrentDomain.BaseDirectory;
				while (!File.Exists(Path.Combine(dir, "db", "setup.sh")))
					dir = Path.GetDirectoryName(dir);
				Process p = Process.Start(new ProcessStartInfo("bash", "db/setup.sh --reset") { WorkingDirectory = dir, UseShellExecute = false });
				p.WaitForExit();
				if (p.ExitCode != 0)
					throw new Exception("db/setup.sh failed");
				sReset = true;
			}
			foreach (string table in new[] { "GroupContact", "CustomData", "Contact", "[Group]", "Report" })
				Sql("DELETE FROM " + table);
			BusinessPrincipal.Login("SINGLE_USER_LOGIN", "SINGLE_USER_PASSWORD");
			AyaBizUtils.Initialize();
		}

		protected static int Sql(string sql, params object[] values)
		{
			return DBUtil.DB.ExecuteNonQuery(DBUtil.DB.GetSqlStringCommandWrapper(sql, values));
		}

		protected static long Count(string sql, params object[] values)
		{
			return Convert.ToInt64(DBUtil.GetScalar(sql, values));
		}

		/// <summary>
		/// A contact made and edited the way MainForm does: NewItem, then the fields, then Save.
		/// </summary>
		protected static Contact NewContact(string first, string last, string city = "", string email = "", params Guid[] groups)
		{
			Contact c = Contact.NewItem();
			c.FirstName = first;
			c.LastName = last;
			c.City = city;
			c.Custom0 = email;
			foreach (Guid g in groups)
				c.AddToGroup(g);
			return (Contact)c.Save();
		}

		/// <summary>
		/// A group saved through the Groups list; a search text makes it a search-defined group.
		/// </summary>
		protected static Guid NewGroup(string name, string searchText = null)
		{
			Groups groups = Groups.GetItems();
			Group g = groups.Add();
			g.Name = name;
			if (searchText != null)
			{
				g.Static = false;
				g.SearchText = searchText;
			}
			groups.Save();
			return g.ID;
		}

		/// <summary>
		/// The exception thrown inside a data portal call, which reaches callers wrapped.
		/// </summary>
		protected static Exception Inner(Exception e)
		{
			return e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
		}
	}
}
