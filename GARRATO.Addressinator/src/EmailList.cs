using System;
using System.Data;
using CSLA;
using CSLA.Data;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// Summary description for EmailList.
	/// </summary>
	[Serializable]
#if WINFORMS
	public class EmailList : ReadOnlyBase
#else
	public class EmailList : ReadOnlyBindable
#endif
	{
		#region Business Methods

		private DataTable mContacts;

		public DataTable EmailAddressList
		{
			get
			{
				this.mContacts.DefaultView.Sort = "EmailAddress";
				return this.mContacts;
			}
		}

		#endregion

		#region Constructor

		private EmailList()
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
			public Criteria(Guid _GroupID, string _SearchText)
			{
				this.GroupID = _GroupID;
				this.SearchText = _SearchText;
			}
		}

		public static EmailList GetListByGroup(Guid GroupID)
		{
			if (GroupID != Guid.Empty)
			{
				GroupRO g = GroupRO.GetItem(GroupID);
				if (!g.Static)
				{
					return (EmailList)(DataPortal.Fetch(new Criteria(Guid.Empty, g.SearchText)));
				}
			}
			return (EmailList)(DataPortal.Fetch(new Criteria(GroupID, "")));
		}
		public static EmailList GetListBySearchString(string search)
		{
			return (EmailList)(DataPortal.Fetch(new Criteria(Guid.Empty, search)));
		}

		#endregion
		#region Data Access

		protected override void DataPortal_Fetch(object Criteria)
		{
			string email = "";
			Customs customs = Customs.GetItems();
			for (int i = 0; i < 20; i++)
			{
				if (customs[i].Type == FieldType.EmailAddress)
				{
					email = "cst.Email" + i.ToString();
					break;
				}
			}
			if (string.IsNullOrEmpty(email))
				throw new ApplicationException("NoEmailField_Message");

			this.mContacts = new DataTable("EmailList");
			this.mContacts.Columns.Add("EmailAddress");

			this.mContacts.PrimaryKey = new DataColumn[] { mContacts.Columns[0] };
			Criteria criteria = (Criteria)Criteria;
			SafeDataReader dr = null;
			try
			{
				if (criteria.GroupID != Guid.Empty)
				{
					dr = DBUtil.GetReader("EmailList.GroupID.sql" + email + " LIKE '%@%' GROUP BY " + email, criteria.GroupID);
				}
				else if (!string.IsNullOrEmpty(criteria.SearchText))
				{
					criteria.SearchText = criteria.SearchText.Replace(AyaBizUtils.AYAQUOTE, AyaBizUtils.QUOTE);
					System.Text.StringBuilder sb = new System.Text.StringBuilder();
					string[] words = AyaBizUtils.ParseCSV(criteria.SearchText).Split(',');
					if (words == null || words.GetLength(0) == 0)
						return;

					sb.Append("SELECT " + email + " AS [" + email + "] FROM Contact AS cnt LEFT JOIN Custom AS cst ON cnt.ID = cst.ContactID WHERE ");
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
					sb.Append(" AND ");
					sb.Append(email + " LIKE '%@%'");
					dr = DBUtil.GetReader(sb.ToString());

				}
				else
				{
					dr = DBUtil.GetReader("EmailList.sql" + email + " LIKE '%@%' GROUP BY " + email);

				}
				String EmailAddr = "";
				while (dr.Read())
				{
					EmailAddr = dr.GetString(email).Trim().Replace("?", "").ToLowerInvariant();
					if (!string.IsNullOrEmpty(EmailAddr))
					{
						if (this.mContacts.Rows.Contains(EmailAddr))
							continue;
						if (AyaBizUtils.EmailValidationRegex.IsMatch(EmailAddr))
							this.mContacts.Rows.Add(mContacts.NewRow()["EmailAddress"] = EmailAddr);
					}
				}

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
