/*
 * Loads contacts as display-name and ID pairs for a pick list, chosen by group membership, by a
 * search string, or with no filter at all. The two factory methods wrap their choice in a Criteria
 * that the data portal hands to DataPortal_Fetch. The fetch reads the current user's
 * ContactListFormat both to order the SQL and to build each display name. While reading rows it
 * also records whether the caller's current contact appeared, which ContainsCurrentContact
 * exposes. ContainsContact and ContactListView then query the filled table.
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
	public class ContactPickList : ReadOnlyBase
	{
		
		private DataTable mContacts;
		private bool mContainsCurrentContact = false;

		public DataView ContactListView
		{
			get{
				// Sorting the view by display name here also orders the search results, whose SQL
				// has no ORDER BY.
				this.mContacts.DefaultView.Sort = "Contact";
				return this.mContacts.DefaultView;
			}
		}
		public bool ContainsCurrentContact
		{
			get{return mContainsCurrentContact;}
		}

		/// <summary>
		/// Search method that can be used by the Control. "Where Key in..."
		/// </summary>
		/// <param name="contactID">Key</param>
		/// <returns>Boolean result.</returns>
		public bool ContainsContact(Guid contactID)
		{
			// Rows.Contains searches the primary key, which DataPortal_Fetch sets to the ID
			// column; without that key this call throws.
			return this.mContacts.Rows.Contains(contactID);
		}
		
		private ContactPickList()
		{}
		
		
		public static ContactPickList GetListByGroup(Guid GroupID, Guid currentContactID)
		{
			if(GroupID != Guid.Empty)
			{
				// A non-static group is run as a search on its SearchText with an empty group ID.
				// Static groups fall through to the group query; an empty GroupID also falls
				// through with no search text, so every contact is listed.
				GroupRO group = GroupRO.GetItem(GroupID);
				if(group.Static == false)
					return (ContactPickList) DataPortal.Fetch(new Criteria(Guid.Empty,group.SearchText, currentContactID));
			}
			return (ContactPickList) DataPortal.Fetch(new Criteria(GroupID,"", currentContactID));
		}

		public static ContactPickList GetListBySearchString(string search, Guid currentContactID)
		{
			return (ContactPickList) DataPortal.Fetch(new Criteria(Guid.Empty,search, currentContactID));
		}
		
		#region  Data Access Portal Code  
		
		
		// Called to load data from the database.
		protected override void DataPortal_Fetch(object Criteria)
		{
			mContacts = new DataTable();
			mContacts.Columns.Add("Contact");
			mContacts.Columns.Add("ID", typeof(System.Guid));
			// The ID primary key lets ContainsContact look rows up, and it makes a repeated ID
			// throw when added.
			mContacts.PrimaryKey = new DataColumn[] { mContacts.Columns["ID"] };
			Criteria C = (Criteria) Criteria;
			SafeDataReader dr = null;
			try
			{
				String SortFormat="";

				switch(AyaBizUtils.CurrentUser.ContactListFormat)
				{
					case ContactPickListFormat.CompanyFirstMiddleLast:
						SortFormat = "Company, FirstName, MiddleName, LastName";
						break;
					case ContactPickListFormat.CompanyLastFirstMiddle:
						SortFormat = "Company, LastName, FirstName, MiddleName";
						break;
					case ContactPickListFormat.FirstMiddleLast:
						SortFormat = "FirstName, MiddleName, LastName";
						break;
					case ContactPickListFormat.LastFirstMiddle:
						SortFormat = "LastName, FirstName, MiddleName";
						break;
				}
				if (C.GroupID != Guid.Empty)
				{
					dr = DBUtil.GetReader(@"SELECT ID, Company, FirstName, MiddleName, LastName 
											FROM contact where ID 
											IN (SELECT ContactID 
											FROM GroupContact 
											WHERE GroupID=?) order by " + SortFormat, C.GroupID);
				}
				else if( ! String.IsNullOrEmpty(C.SearchText)) 
				{
					#region Build SearchString
					// Asterisks become SQL wildcards, so "ab*" turns into "ab%"; the same replaced
					// text is later wrapped as "%ab%%" for the first-name parameter.
					C.SearchText = C.SearchText.Replace("*","%");
					StringBuilder SB = new StringBuilder();
					String[] Fragmented = AyaBizUtils.GetTokenedString(C.SearchText).Split(',');
					if(Fragmented == null || Fragmented.GetLength(0) == 0)
						return;
					SB.Append("SELECT ID, Company, FirstName, MiddleName, LastName  from [contact] where ");
					foreach(String s in Fragmented)
					{
						// Each piece of the comma-split text from AyaBizUtils.GetTokenedString is
						// matched against the contact ID, with LIKE when it holds a % and with
						// equality otherwise; single quotes are doubled inside the literal.
						string safe = s.Replace("'", "''");
						if(s.IndexOf("%") != -1)
							SB.Append(" [contact].ID like '"+ safe +"' or");
						else
							SB.Append(" [contact].ID = '"+ safe +"' or");
					}
					// Dropping the last two characters removes the trailing "or" and keeps the
					// space before it, so the first-name test joins as one more OR clause.
					SB.Length = SB.Length - 2;
					SB.Append("or [contact].firstname like ?");
					#endregion

					dr = DBUtil.GetReader(SB.ToString(), "%" + C.SearchText + "%");
				}
				else
				{
					
					dr = DBUtil.GetReader("Select Id, Company, FirstName, MiddleName, LastName from contact order by " + SortFormat);
				}
				Guid thisID = Guid.Empty;
				String concatContact = "";
				// Reset before the loop, so a fetch that returns no matching row reports false.
				mContainsCurrentContact = false;
				while (dr.Read())
				{
					
					thisID = dr.GetGuid("Id");
					if(thisID == C.CurrentContactID)
						mContainsCurrentContact = true;
					//this is were we decide on the order we want the names to appear in
					switch(AyaBizUtils.CurrentUser.ContactListFormat)
					{
						case ContactPickListFormat.CompanyFirstMiddleLast:
							// Replace collapses the double space left by an empty middle name:
							// "Ann" + " " + "" + " " + "Lee" gives "Ann  Lee", which becomes "Ann
							// Lee".
							concatContact = (AyaBizUtils.SS("",dr.GetString("company"),", ") + dr.GetString("FirstName") + " " + dr.GetString("MiddleName") + " " + dr.GetString("LastName")).Replace("  "," ");
							break;
						case ContactPickListFormat.CompanyLastFirstMiddle:
							concatContact = (AyaBizUtils.SS("",dr.GetString("company"),", ") + AyaBizUtils.SS("",dr.GetString("LastName"),", ") + dr.GetString("FirstName") + " " + dr.GetString("MiddleName")).Replace("  "," ");
							break;
						case ContactPickListFormat.FirstMiddleLast:
							concatContact = (dr.GetString("FirstName") + " " + dr.GetString("MiddleName") + " " + dr.GetString("LastName")).Replace("  "," ");
							break;
						case ContactPickListFormat.LastFirstMiddle:
							concatContact = (AyaBizUtils.SS("",dr.GetString("LastName"),", ") + dr.GetString("FirstName") + " " + dr.GetString("MiddleName")).Replace("  "," ");
							break;
					}
					concatContact = concatContact.Trim();
					// A contact whose name fields are all blank still gets a visible entry: the
					// text of its ID.
					if(String.IsNullOrEmpty(concatContact))
						concatContact = thisID.ToString();
					DataRow row = mContacts.NewRow();
					row["Contact"] = concatContact;
					row["ID"] = thisID;
					mContacts.Rows.Add(row);
				}
			}
			finally
			{
				if (dr != null)
				{
					dr.Close();
				}
			}
			
		}
		#region  Criteria  
		
		[Serializable()]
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
		#endregion  
		#endregion  
	}
}
