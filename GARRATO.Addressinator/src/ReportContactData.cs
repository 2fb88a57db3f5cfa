using System;
using System.Data;
using CSLA;
using CSLA.Data;
using GARRATO.Data;
using GARRATO.Profile;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// ReportContactData (read only).<br/>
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
					dr = DBUtil.GetReader("ReportContactData.CurrentContactID.sql", criteria.CurrentContactID);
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
						dr = DBUtil.GetReader("ReportContactData.GroupID.sql" + sort, criteria.GroupID);
					}
					else if (!string.IsNullOrEmpty(criteria.SearchText))
					{
						criteria.SearchText = criteria.SearchText.Replace(AyaBizUtils.AYAQUOTE, AyaBizUtils.QUOTE);
						System.Text.StringBuilder sb = new System.Text.StringBuilder();
						string[] words = AyaBizUtils.ParseCSV(criteria.SearchText).Split(',');
						if (words == null || words.GetLength(0) == 0)
							return;

						sb.Append("SELECT DISTINCT IIF(FirstName IS NULL, '', FirstName) AS FirstName, IIF(Middle IS NULL, '', Middle) AS Middle, IIF(LastName IS NULL, '', LastName) AS LastName, IIF(Company IS NULL, '', Company) AS Company, IIF(Title IS NULL, '', Title) AS Title, IIF(Suffix IS NULL, '', Suffix) AS Suffix, IIF(Street IS NULL, '', Street) AS Street, IIF(Box IS NULL, '', Box) AS Box, IIF(City IS NULL, '', City) AS City, IIF(StateProv IS NULL, '', StateProv) AS StateProv, IIF(PostalZip IS NULL, '', PostalZip) AS PostalZip, IIF(CountryRegion IS NULL, '', CountryRegion) AS CountryRegion, IIF(Notes IS NULL, '', Notes) AS Notes, IIF(Custom0 IS NULL, '', Custom0) AS Custom0, IIF(Custom1 IS NULL, '', Custom1) AS Custom1, IIF(Custom2 IS NULL, '', Custom2) AS Custom2, IIF(Custom3 IS NULL, '', Custom3) AS Custom3, IIF(Custom4 IS NULL, '', Custom4) AS Custom4, IIF(Custom5 IS NULL, '', Custom5) AS Custom5, IIF(Custom6 IS NULL, '', Custom6) AS Custom6, IIF(Custom7 IS NULL, '', Custom7) AS Custom7, IIF(Custom8 IS NULL, '', Custom8) AS Custom8, IIF(Custom9 IS NULL, '', Custom9) AS Custom9, IIF(Custom10 IS NULL, '', Custom10) AS Custom10, IIF(Custom11 IS NULL, '', Custom11) AS Custom11, IIF(Custom12 IS NULL, '', Custom12) AS Custom12, IIF(Custom13 IS NULL, '', Custom13) AS Custom13, IIF(Custom14 IS NULL, '', Custom14) AS Custom14, IIF(Custom15 IS NULL, '', Custom15) AS Custom15, IIF(Custom16 IS NULL, '', Custom16) AS Custom16, IIF(Custom17 IS NULL, '', Custom17) AS Custom17, IIF(Custom18 IS NULL, '', Custom18) AS Custom18, IIF(Custom19 IS NULL, '', Custom19) AS Custom19 FROM Contact LEFT JOIN Custom AS cst ON cst.ContactID = Contact.ID WHERE ");
						foreach (string wdString in words)
						{
							if (wdString.IndexOf(AyaBizUtils.QUOTE) != -1)
							{
								sb.Append("cst.Sig LIKE '%" + wdString.Replace("'", "''") + "%' AND ");
							}
							else
							{
								sb.Append("cst.Sig LIKE '%" + wdString.Replace("'", "''") + "%' AND ");
							}
						}
						sb.Length -= 4;
						sb.Append(" ORDER BY ");
						sb.Append(sort);
						dr = DBUtil.GetReader(sb.ToString());
					}
					else
					{
						dr = DBUtil.GetReader("ReportContactData.sql" + sort);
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
