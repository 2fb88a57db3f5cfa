using System;
using System.Data.SqlClient; 
using System.Data;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// Exports the contacts of a group to an XML file with schema.
	/// </summary>
	public sealed class ExportADR4
	{
		public static void Export(string path, Guid groupID)
		{
			if(String.IsNullOrEmpty(path))
				throw new ApplicationException("The form needs to input a path or call another export function.");
			
			DataSet ds = new DataSet("data");
			ds.Tables.Add(ReportContactData.GetItems(groupID));
			ds.Tables[0].TableName = "Contacts";
		
			ds.WriteXml(path, XmlWriteMode.WriteSchema);
		}

	}
}
