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
			SafeDataReader dr2 = null;
			try
			{
				dr2 = DBUtil.GetReader("select ID, Huamanreadablename from conAStats");
				Guid Guid = Guid.Empty;
				String Report = "";
				while (dr2.Read())
				{
					Guid = dr2.GetGuid("ID");
					Report = dr2.GetString("Huamanreadablename");
					Report = Report.Trim();
					dr = mReports.NewRow();
					dr["Report"] = Report;
					dr["ID"] = Guid; 
					mReports.Rows.Add(dr);
				}
			}
			finally
			{
				if (dr2 != null)
				{
					dr2.Close();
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
