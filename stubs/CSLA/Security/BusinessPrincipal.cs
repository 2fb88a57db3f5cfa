// Stand-in for the CSLA 1.x framework, written for this project: the logged-in user of the thread.
using System;
using System.Configuration;
using System.Data.Common;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Threading;

namespace CSLA.Security
{
	[Serializable]
	public class BusinessPrincipal : IPrincipal
	{
		private IIdentity mIdentity = new GenericIdentity("");
		private Guid mID = Guid.Empty;

		public IIdentity Identity { get { return mIdentity; } }

		// The user's ID, Guid.Empty when the login failed.
		public Guid ID { get { return mID; } }

		public bool IsInRole(string role)
		{
			return false;
		}

		// Sets the thread's principal; it is authenticated only if the user table holds these credentials.
		public static void Login(string username, string password)
		{
			BusinessPrincipal principal = new BusinessPrincipal();
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[ConfigurationManager.AppSettings["dsnLoc"]];
			using (DbConnection cn = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection())
			{
				cn.ConnectionString = settings.ConnectionString;
				cn.Open();
				using (DbCommand cm = cn.CreateCommand())
				{
					// The user table keeps the hash of the login, and of the login followed by the password.
					cm.CommandText = "SELECT ID FROM [user] WHERE LoginName = ? AND Pass = ?";
					AddParameter(cm, Hash(username));
					AddParameter(cm, Hash(username + password));
					object id = cm.ExecuteScalar();
					if (id != null && id != DBNull.Value)
					{
						principal.mID = id is Guid ? (Guid)id : new Guid(id.ToString());
						principal.mIdentity = new GenericIdentity(username, "CSLA");
					}
				}
			}
			Thread.CurrentPrincipal = principal;
		}

		private static void AddParameter(DbCommand cm, string value)
		{
			DbParameter p = cm.CreateParameter();
			p.Value = value;
			cm.Parameters.Add(p);
		}

		private static string Hash(string text)
		{
			using (SHA256 sha = new SHA256Managed())
				return BitConverter.ToString(sha.ComputeHash(new UTF8Encoding().GetBytes(text))).Replace("-", "");
		}
	}
}
