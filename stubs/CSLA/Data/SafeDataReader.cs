// Stand-in for the CSLA 1.x framework, written for this project: a data reader that reads NULL as an empty value.
using System;
using System.Data;

namespace CSLA.Data
{
	public class SafeDataReader : IDataReader
	{
		private IDataReader mDataReader;

		public SafeDataReader(IDataReader dataReader)
		{
			mDataReader = dataReader;
		}

		public string GetString(string name) => GetString(mDataReader.GetOrdinal(name));
		public string GetString(int i) => mDataReader.IsDBNull(i) ? "" : mDataReader.GetString(i);

		// A GUID stored as CHAR(36) may come back as a string.
		public Guid GetGuid(string name) => GetGuid(mDataReader.GetOrdinal(name));
		/// <summary>
		/// Unlike CSLA, whose reader hands a non-null column to the wrapped reader's GetGuid, this
		/// stub also accepts any other value and parses its text, so malformed text throws
		/// FormatException.
		/// </summary>
		public Guid GetGuid(int i)
		{
			if (mDataReader.IsDBNull(i))
				return Guid.Empty;
			object value = mDataReader.GetValue(i);
			return value is Guid ? (Guid)value : new Guid(value.ToString());
		}

		public bool GetBoolean(string name) => GetBoolean(mDataReader.GetOrdinal(name));
		public bool GetBoolean(int i) => !mDataReader.IsDBNull(i) && mDataReader.GetBoolean(i);

		public short GetInt16(string name) => GetInt16(mDataReader.GetOrdinal(name));
		public short GetInt16(int i) => mDataReader.IsDBNull(i) ? (short)0 : mDataReader.GetInt16(i);

		public int GetInt32(string name) => GetInt32(mDataReader.GetOrdinal(name));
		public int GetInt32(int i) => mDataReader.IsDBNull(i) ? 0 : mDataReader.GetInt32(i);

		public DateTime GetDateTime(int i) => mDataReader.IsDBNull(i) ? DateTime.MinValue : mDataReader.GetDateTime(i);

		public SmartDate GetSmartDate(string name) => GetSmartDate(mDataReader.GetOrdinal(name));
		public SmartDate GetSmartDate(int i) => mDataReader.IsDBNull(i) ? new SmartDate() : new SmartDate(mDataReader.GetDateTime(i));

		public long GetBytes(string name, long fieldOffset, byte[] buffer, int bufferOffset, int length) => GetBytes(mDataReader.GetOrdinal(name), fieldOffset, buffer, bufferOffset, length);
		public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferOffset, int length) => mDataReader.IsDBNull(i) ? 0 : mDataReader.GetBytes(i, fieldOffset, buffer, bufferOffset, length);

		public bool Read() => mDataReader.Read();
		public void Close() => mDataReader.Close();
		public void Dispose() => mDataReader.Dispose();

		// The rest of IDataReader, passed through unchanged (DataTable.Load reads through these).
		public int Depth => mDataReader.Depth;
		public bool IsClosed => mDataReader.IsClosed;
		public int RecordsAffected => mDataReader.RecordsAffected;
		public int FieldCount => mDataReader.FieldCount;
		public object this[int i] => mDataReader[i];
		public object this[string name] => mDataReader[name];
		public DataTable GetSchemaTable() => mDataReader.GetSchemaTable();
		public bool NextResult() => mDataReader.NextResult();
		/// <summary>
		/// Unlike CSLA, where these typed getters return 0 for a NULL column, this stub passes them
		/// straight through, so NULL fails as it would in the wrapped reader.
		/// </summary>
		public byte GetByte(int i) => mDataReader.GetByte(i);
		public char GetChar(int i) => mDataReader.GetChar(i);
		public long GetChars(int i, long fieldOffset, char[] buffer, int bufferOffset, int length) => mDataReader.GetChars(i, fieldOffset, buffer, bufferOffset, length);
		public IDataReader GetData(int i) => mDataReader.GetData(i);
		public string GetDataTypeName(int i) => mDataReader.GetDataTypeName(i);
		public decimal GetDecimal(int i) => mDataReader.GetDecimal(i);
		public double GetDouble(int i) => mDataReader.GetDouble(i);
		public Type GetFieldType(int i) => mDataReader.GetFieldType(i);
		public float GetFloat(int i) => mDataReader.GetFloat(i);
		public long GetInt64(int i) => mDataReader.GetInt64(i);
		public string GetName(int i) => mDataReader.GetName(i);
		public int GetOrdinal(string name) => mDataReader.GetOrdinal(name);
		public object GetValue(int i) => mDataReader.GetValue(i);
		public int GetValues(object[] values) => mDataReader.GetValues(values);
		public bool IsDBNull(int i) => mDataReader.IsDBNull(i);
	}
}
