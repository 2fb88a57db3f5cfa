// Stand-in for names of the older Firebird ADO.NET provider that the current FirebirdClient package
// no longer has: the schema column names and the type names that MigrateFBToSQL reads.
namespace FirebirdSql.Data.FirebirdClient
{
	internal static class FBMetadata
	{
		internal static class FbSchemaColumns
		{
			internal const string TableName = "TABLE_NAME";
			internal const string ColumnName = "ColumnName";
			internal const string ColumnSize = "ColumnSize";
			internal const string DataType = "DataTypeName";
			internal const string DataTypeName = "DataTypeName";
		}
	}
}

namespace FirebirdSql.Data.Common
{
	internal static class TypeNames
	{
		internal const string INT64 = "BIGINT";
		internal const string INT32 = "INTEGER";
		internal const string INT16 = "SMALLINT";
		internal const string DECIMAL = "DECIMAL";
		internal const string CHAR = "CHAR";
		internal const string VARCHAR = "VARCHAR";
		internal const string TIME_STAMP = "TIMESTAMP";
		internal const string IMAGE = "BLOB";
		internal const string GUID = "GUID";
	}
}
