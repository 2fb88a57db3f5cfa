/*
 * The kinds of database server the data layer tells apart.
 */
namespace GARRATO.Data
{
	public enum DataBaseType
	{
		SqlServer,
		Oracle
	}
}
