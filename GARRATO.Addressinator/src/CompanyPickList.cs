/*
 * Builds the list of distinct company names found in the contact table, as a source for a
 * drop-down. GetList runs the fetch through the data portal, which fills a one-column table. The
 * caller gets that table's default view sorted by Company, so the blank row added after the names
 * sorts to the top.
 */
using System;
using System.Text;
using System.Data;
using CSLA;
using CSLA.Data;
using CSLA.Security;
using System.Security;

namespace GARRATO.Addressinator
{
	
	
	[Serializable()]
	public class CompanyPickList : ReadOnlyBase
	{
		
		private DataTable mCompanys;
		
		
		private CompanyPickList()
		{}
		
		
		public static DataView GetList()
		{
			CompanyPickList cpl = (CompanyPickList) DataPortal.Fetch(new Criteria());
			DataView dv = cpl.mCompanys.DefaultView;
			dv.Sort = "Company";
			return dv;
		}
		
		#region  Data Access Portal Code  
		
		
		// Called to load data from the database.
		protected override void DataPortal_Fetch(object Criteria)
		{
			mCompanys = new DataTable();
			mCompanys.Columns.Add("Company");
			DataRow dr = null;
			SafeDataReader reader = null;
			try
			{
				reader = DBUtil.GetReader("select distinct company from contact order by company");
				String Company = "";
				while (reader.Read())
				{
					Company = reader.GetString("company");
					// Names are trimmed before they are stored, so the view sorts and shows them
					// without surrounding spaces.
					Company = Company.Trim();
					dr = mCompanys.NewRow();
					dr["Company"] = Company;
					mCompanys.Rows.Add(dr);
				}
				//Add a blank entry.
				dr = mCompanys.NewRow();
				dr["Company"] = "";
				mCompanys.Rows.Add(dr);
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
