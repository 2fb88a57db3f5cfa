/*
 * Lists the report entries stored in the conAStats table as name and ID pairs for a pick list.
 * GetList fetches through the data portal into a two-column table and returns its default view
 * sorted by the Report name. Unlike the company and state lists, no blank row is added.
 */
using System;
using System.Data;
using System.Security;
using CSLA;
using CSLA.Data;

namespace GARRATO.Addressinator
{
	
	
	[Serializable()]
	public class ReportPickList : ReadOnlyBase
	{
		
		private DataTable mReports;
		
		
		private ReportPickList()
		{}
		
		
		public static DataView GetList()
		{
			ReportPickList rpl = (ReportPickList) DataPortal.Fetch(new Criteria());
			DataView dv = rpl.mReports.DefaultView;
			dv.Sort = "Report";
			return dv;
		}
		
		#region  Data Access Portal Code  
		
		
		// Called to load data from the database.
		protected override void DataPortal_Fetch(object Criteria)
		{
			mReports = new DataTable();
			mReports.Columns.Add("Report");
			mReports.Columns.Add("ID", typeof(System.Guid));
			DataRow dr = null;
			SafeDataReader reader = null;
			try
			{
				reader = DBUtil.GetReader("select ID, Huamanreadablename from conAStats");
				Guid ID = Guid.Empty;
				String Report = "";
				while (reader.Read())
				{
					ID = reader.GetGuid("ID");
					// Names are trimmed so that sorting by Report ignores surrounding spaces.
					Report = reader.GetString("Huamanreadablename");
					Report = Report.Trim();
					dr = mReports.NewRow();
					dr["Report"] = Report;
					dr["ID"] = ID;
					mReports.Rows.Add(dr);
				}
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
		}
		#region  Criteria  
		
		[Serializable()]
		private class Criteria
		{
			
			
			public Criteria()
			{
			}
		}
		#endregion  
		#endregion  
	}
}
