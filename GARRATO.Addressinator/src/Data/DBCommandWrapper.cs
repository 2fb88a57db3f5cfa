/*
 * A provider command and the parameters its callers add by name. Database prepares and runs it.
 */
using System;
using System.Data;

namespace GARRATO.Data
{
	public class DBCommandWrapper
	{
		private IDbCommand mCommand;

		public DBCommandWrapper(IDbCommand command)
		{
			mCommand = command;
		}

		/// <summary>
		/// The provider's command.
		/// </summary>
		public IDbCommand Command
		{
			get { return mCommand; }
		}

		/// <summary>
		/// Adds an input parameter; null is sent as NULL.
		/// </summary>
		public void AddInParameter(string name, DbType dbType, object value)
		{
			IDbDataParameter p = mCommand.CreateParameter();
			p.ParameterName = name;
			p.DbType = dbType;
			p.Value = value ?? DBNull.Value;
			mCommand.Parameters.Add(p);
		}
	}
}
