/*
 * Builds the list of distinct state or province values used by contacts, as a source for a
 * drop-down. GetList fetches through the data portal into a one-column table. It returns that
 * table's default view sorted by StateProv, so the blank row added after the values sorts first.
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
	public class StateProvPickList : ReadOnlyBase
	{
		
		private DataTable mStateProvs;
		
		
		private StateProvPickList()
		{}
		
		
		public static DataView GetList()
		{
			StateProvPickList spl = (StateProvPickList) DataPortal.Fetch(new Criteria());
			DataView dv = spl.mStateProvs.DefaultView;
			dv.Sort = "StateProv";
			return dv;
		}
		
		#region  Data Access Portal Code  
		
		
		// Called to load data from the database.
		protected override void DataPortal_Fetch(object Criteria)
		{
			mStateProvs = new DataTable();
			mStateProvs.Columns.Add("StateProv");
			DataRow dr = null;
			SafeDataReader reader = null;
			try
			{
				reader = DBUtil.GetReader("select distinct StateProv from contact order by StateProv");
				String StateProv = "";
				while (reader.Read())
				{
					StateProv = reader.GetString("StateProv");
					// Values are trimmed before they are stored, so the sorted view ignores
					// surrounding spaces.
					StateProv = StateProv.Trim();
					dr = mStateProvs.NewRow();
					dr["StateProv"] = StateProv;
					mStateProvs.Rows.Add(dr);
				}
				// Add a blank entry at the end.
				dr = mStateProvs.NewRow();
				dr["StateProv"] = "";
				mStateProvs.Rows.Add(dr);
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
