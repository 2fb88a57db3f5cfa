using System;
using System.Data;
using CSLA;
using CSLA.Data;
using GARRATO.Data;
using GARRATO.Profile;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// ReportContactData8 (read only).<br/>
	/// </summary>
	[Serializable]
#if WINFORMS
	public class ReportContactData : ReadOnlyBase
#else
	public class ReportContactData : ReadOnlyBindable
#endif
	{ 
		#region Business Methods

		private DataTable mData;

		#endregion
		#region Constructor

		  private ReportContactData()
		{
			// require use of factory method
		}
		#endregion
		#region Factory Methods

		[Serializable]
		private class Criteria
		{
			public Guid GroupID;
			public string SearchText;
			public Guid CurrentContactID;
			public Criteria(Guid _GroupID, string _SearchText, Guid _CurrentContactID)
			{
				this.GroupID = _GroupID;
				this.SearchText = _SearchText;
				this.CurrentContactID = _CurrentContactID;
			}
		}

		public static DataTable GetItem(Guid ContactID)
		{
			return	((ReportContactData)(DataPortal.Fetch(new Criteria(Guid.Empty, "", ContactID)))).mData;
		}

		public static DataTable GetItems(Guid GroupID)
		{
			if (GroupID != Guid.Empty)
			{
				GroupRO g = GroupRO.GetItem(GroupID);
				if (!g.Static)
				{
					return	((ReportContactData)(DataPortal.Fetch(new Criteria(Guid.Empty, g.SearchText, Guid.Empty)))).mData;
				}
			}
			return	((ReportContactData)(DataPortal.Fetch(new Criteria(GroupID, "", Guid.Empty)))).mData;
		}
		#endregion
		#region Data Access

		protected override void DataPortal_Fetch(object Criteria)
		{
			Criteria criteria = (Criteria) Criteria;
			SafeDataReader dr = null;
			this.mData = new DataTable("ContactData");
			try
			{
				if (criteria.CurrentContactID != Guid.Empty)
				{
					dr = DBUtil.GetReader("ReportContactData8.CurrentContactID.sql", criteria.CurrentContactID);
				}
				else
				{
					string sort = "";
					switch (AyaBizUtils.CurrentUser.ContactListFormat)
					{
						case ContactPickListFormat.CompanyFirstMiddleLast:
							sort = "Company, FirstName, Middle, LastName";
							break;
						case ContactPickListFormat.CompanyLastFirstMiddle:
							sort = "Company, LastName, FirstName, Middle";
							break;
						case ContactPickListFormat.FirstMiddleLast:
							sort = "FirstName, Middle, LastName, Company";
							break;
						case ContactPickListFormat.LastFirstMiddle:
							sort = "LastName, FirstName, Middle, Company";
							break;
					}
					if (criteria.GroupID != Guid.Empty)
					{
						dr = DBUtil.GetReader("ReportContactData8.GroupID.sql" + sort, criteria.GroupID);
					}
					else if (!string.IsNullOrEmpty(criteria.SearchText))
					{
						criteria.SearchText = criteria.SearchText.Replace(AyaBizUtils.AYAQUOTE, AyaBizUtils.QUOTE);
						System.Text.StringBuilder sb = new System.Text.StringBuilder();
						string[] words = AyaBizUtils.ParseCSV(criteria.SearchText).Split(',');
						if (words == null || words.GetLength(0) == 0)
							return;

						sb.Append("SELECT DISTINCT IIF(FirstName IS NULL, '', FirstName) AS FirstName, IIF(Middle IS NULL, '', Middle) AS Middle, IIF(LastName IS NULL, '', LastName) AS LastName, IIF(Company IS NULL, '', Company) AS Company, IIF(Title IS NULL, '', Title) AS Title, IIF(Suffix IS NULL, '', Suffix) AS Suffix, IIF(Street IS NULL, '', Street) AS Street, IIF(Box IS NULL, '', Box) AS Box, IIF(City IS NULL, '', City) AS City, IIF(StateProv IS NULL, '', StateProv) AS StateProv, IIF(PostalZip IS NULL, '', PostalZip) AS PostalZip, IIF(CountryRegion IS NULL, '', CountryRegion) AS CountryRegion FROM Contact WHERE ");
						foreach (string wdString in words)
						{
							if (wdString.IndexOf(AyaBizUtils.QUOTE) != -1)
							{
								sb.Append("Sig LIKE '%" + wdString.Replace("'", "''") + "%' AND ");
							}
							else
							{
								sb.Append("Sig LIKE '%" + wdString.Replace("'", "''") + "%' AND ");
							}
						}
						sb.Length -= 2;
						sb.Append(" GROUP BY FirstName, Middle, LastName, Company, Title, Suffix, Street, Box, City, StateProv, PostalZip, CountryRegion HAVING COUNT(Sig) = ");
						sb.Append(words.GetLength(0).ToString());
						sb.Append(" ORDER BY ");
						sb.Append(sort);
						dr = DBUtil.GetReader(sb.ToString());
					}
					else
					{
						dr = DBUtil.GetReader("ReportContactData8.sql" + sort);
					}
				}

				this.mData.Load(dr);
			}
			finally
			{
				if (dr != null)
					dr.Close();
			}
		}
		#endregion
	}
}
