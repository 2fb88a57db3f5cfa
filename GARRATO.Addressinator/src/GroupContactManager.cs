using System;
using System.Data.SqlClient; 
using System.Data;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// Utility class for adding contacts to Groups.
	/// </summary>
	public sealed class GroupContactManager
	{

		/// <summary>
		/// Adds a batch of contacts to the group's contact list.
		/// </summary>
		/// <param name="GroupID">An ID of an already created group.</param>
		/// <param name="contacts">A DataTable retrieved from the ContactGetList Procedure.</param>
		public static void AddContactsToGroup(Guid GroupID, System.Data.DataTable contacts)
		{	// We want to do this one link at a time so only contacts not yet in the group are added.
				
			ContactPickList cpl = ContactPickList.GetListByGroup(GroupID, System.Guid.Empty);
			Guid currentContactID = Guid.Empty;

			foreach(DataRow row in contacts.Rows)
			{
				currentContactID = (Guid)row[1];
				if(!cpl.ContainsContact(currentContactID))
					GroupContact.UpdateGroupContact(GroupID, currentContactID, false);
			}
		}

	}
}
