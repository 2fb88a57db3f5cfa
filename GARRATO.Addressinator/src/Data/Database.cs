/*
 * The configured database: connections come from the ADO.NET provider and connection string of
 * the setting named when it is made. A command text that is a bare name calls that stored
 * procedure (as CALL name(?, ...) when it has positional values); a text that begins with the name
 * of an SQL file embedded in this library (Name.sql) is that file's text followed by the rest.
 * Positional values bind to the ? marks in order.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace GARRATO.Data
{
	public class Database
	{
		private DbProviderFactory mFactory;
		private string mConnectionString;
		private DataBaseType mDBType;

		public Database(string connectionStringName)
		{
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionStringName];
			mFactory = DbProviderFactories.GetFactory(settings.ProviderName);
			mConnectionString = settings.ConnectionString;
			mDBType = settings.ProviderName.IndexOf("Oracle", StringComparison.OrdinalIgnoreCase) != -1 ? DataBaseType.Oracle : DataBaseType.SqlServer;
		}

		public DataBaseType DBType
		{
			get { return mDBType; }
		}

		/// <summary>
		/// A new, closed connection.
		/// </summary>
		public IDbConnection GetConnection()
		{
			IDbConnection cn = mFactory.CreateConnection();
			cn.ConnectionString = mConnectionString;
			return cn;
		}

		/// <summary>
		/// Empties the provider's connection pools.
		/// </summary>
		public void ClearPool()
		{
			using (IDbConnection cn = GetConnection())
			{
				MethodInfo clear = cn.GetType().GetMethod("ClearAllPools", BindingFlags.Public | BindingFlags.Static);
				if (clear != null)
					clear.Invoke(null, null);
			}
		}

		/// <summary>
		/// A command for the text, with the values bound in order to its ? marks.
		/// </summary>
		public DBCommandWrapper GetSqlStringCommandWrapper(string commandText, params object[] values)
		{
			DBCommandWrapper cmd = new DBCommandWrapper(mFactory.CreateCommand());
			cmd.Command.CommandText = commandText;
			foreach (object value in values)
			{
				IDbDataParameter p = cmd.Command.CreateParameter();
				p.Value = value ?? DBNull.Value;
				cmd.Command.Parameters.Add(p);
			}
			return cmd;
		}

		/// <summary>
		/// Runs the command on a connection of its own, which closes with the reader.
		/// </summary>
		public IDataReader ExecuteReader(DBCommandWrapper command)
		{
			IDbConnection cn = GetConnection();
			Prepare(command.Command, cn, null);
			cn.Open();
			try
			{
				return command.Command.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch
			{
				cn.Close();
				throw;
			}
		}

		/// <summary>
		/// Runs the command in the transaction, or on a connection of its own when there is none.
		/// </summary>
		public object ExecuteScalar(DBCommandWrapper command, IDbTransaction transaction = null)
		{
			if (transaction != null)
			{
				Prepare(command.Command, transaction.Connection, transaction);
				return command.Command.ExecuteScalar();
			}
			using (IDbConnection cn = GetConnection())
			{
				Prepare(command.Command, cn, null);
				cn.Open();
				return command.Command.ExecuteScalar();
			}
		}

		/// <summary>
		/// Runs the command in the transaction, or on a connection of its own when there is none.
		/// </summary>
		public int ExecuteNonQuery(DBCommandWrapper command, IDbTransaction transaction = null)
		{
			if (transaction != null)
			{
				Prepare(command.Command, transaction.Connection, transaction);
				return command.Command.ExecuteNonQuery();
			}
			using (IDbConnection cn = GetConnection())
			{
				Prepare(command.Command, cn, null);
				cn.Open();
				return command.Command.ExecuteNonQuery();
			}
		}

		public int ExecuteNonQuery(CommandType commandType, string commandText)
		{
			using (IDbConnection cn = GetConnection())
			{
				IDbCommand cmd = cn.CreateCommand();
				cmd.CommandType = commandType;
				cmd.CommandText = commandText;
				cn.Open();
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Puts the command on the connection and turns its text into what the server runs.
		/// </summary>
		private void Prepare(IDbCommand cmd, IDbConnection cn, IDbTransaction transaction)
		{
			cmd.Connection = cn;
			cmd.Transaction = transaction;
			string text = cmd.CommandText;
			Match file = Regex.Match(text, @"^[\w.]+?\.sql", RegexOptions.IgnoreCase);
			if (file.Success)
			{
				using (StreamReader sr = new StreamReader(typeof(Database).Assembly.GetManifestResourceStream(file.Value)))
					text = sr.ReadToEnd() + text.Substring(file.Length);
			}
			cmd.CommandType = CommandType.Text;
			if (Regex.IsMatch(text, @"^[\w.]+$"))
			{
				if (cmd.Parameters.Count > 0 && string.IsNullOrEmpty(((IDataParameter)cmd.Parameters[0]).ParameterName))
					text = "CALL " + text + "(" + string.Join(", ", Enumerable.Repeat("?", cmd.Parameters.Count)) + ")";
				else
					cmd.CommandType = CommandType.StoredProcedure;
			}
			cmd.CommandText = text;
		}
	}
}
