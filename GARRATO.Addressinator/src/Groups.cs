using System;
using System.Data;
using CSLA;
using CSLA.Data;
using CSLA.Security;
using System.Security;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// Editable list of groups.
	/// </summary>
	[Serializable()]
	public class Groups : BusinessCollectionBase
	{
		private Groups()
		{ 
			AllowSort = false;
			AllowFind = true;
			AllowEdit = true;
			AllowNew = true;
			AllowRemove = true;
		}

		#region Collection Management
		/// <summary>
		/// Indexer - Enables custom code. 
		/// </summary>
		public new Group this[int Item] 
		{
			get { return (Group) base.List[Item]; } 
		}

		
		/// <summary>
		/// Retrieves an item from the list via the Name.
		/// </summary>
		public Group this[string Name]
		{
			get { 
				foreach (Group g in List)
				{
					if (g.Name.Trim().ToLower().Equals(Name.Trim().ToLower()))
					{
						return g;
					}
				}
				return null;
			} 
		}

		
		/// <summary>
		/// Retrieves an item from the list.
		/// </summary>
		public Group this[Guid ID]
		{
			get { 
				foreach (Group g in List)
				{
					if (g.ID.Equals(ID))
					{
						return g;
					}
				}
				return null;
			} 
		}

		/// <summary>
		/// Removes group.
		/// </summary>
		/// <param name="obj">Group obj.</param>
		public void Remove(Group obj)
		{
			this.List.Remove(obj);
		}
		
		/// <summary>
		/// Removes group.
		/// </summary>
		/// <param name="ID">Group ID.</param>
		public void Remove(Guid ID)
		{
			Group g = null;
			foreach (Group i in List)
			{
				if (i.ID == ID)
				{
					g = i;
					break;
				}
			}
			if (g != null)
			{
				Remove(g);
			}
		}

		/// <summary>
		/// Creates a new group for the list and adds it to the list.
		/// </summary>
		public Group Add()
		{
			Group c = Group.NewGroup();
			List.Add(c);
			return c;
		}

		/// <summary>
		/// Adds a group to the list.
		/// </summary>
		/// <param name="obj"></param>
		public void Add(Group obj)
		{
			List.Add(obj);
		}

		/// <summary>
		/// Overriden - Action to perform on New().
		/// </summary>
		protected override object OnAddNew() 
		{
			Group c = Group.NewGroup();
			List.Add(c);
			return c;
		}

		/// <summary>
		/// Is there a name match?
		/// </summary>
		/// <param name="obj">Group object.</param>
		/// <returns></returns>
		public bool Contains(Group obj)
		{
		  foreach (Group i in List)
		  {
			  if (i.Equals(obj))
				  return true;
		  }
		  return false;
		}
		/// <summary>
		/// Is there a name match via the string literal?
		/// </summary>
		/// <param name="name">Name search string.</param>
		/// <returns></returns>
		public bool Contains(string name)
		{
			foreach (Group i in List)
			{
				if (i.Name.Trim().ToLower().Equals(name.Trim().ToLower()))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Checks whether the object belongs to the groups queued for deletion. Note: Will not return true if the object has already been removed.
		/// </summary>
		/// <param name="obj">Checking object.</param>
		/// <returns>Boolean value indicating whether the object belongs to the queued for deletion.</returns>
		public bool ContainsDeleted(Group obj)
		{
		  foreach (Group i in deletedList)
		  {
			  if (i.Equals(obj))
				  return true;
		  }
		  return false;
		}
		#endregion

		#region  Factory Methods  
		
		/// <summary>
		/// Retrieve an list of groups that are dynamic or static, it does not discrimiate which,
		/// </summary>
		public static Groups GetItems()
		{
			return (Groups) DataPortal.Fetch(new Criteria());
		}
		
		#region  Data Access Portal Code  
		
		// Called to load data from the database.
		protected override void DataPortal_Fetch(object Criteria)
		{
			Criteria C = (Criteria) Criteria;
			SafeDataReader dr = null;
			try
			{
				dr = DBUtil.GetReader("GroupGetList");
				while (dr.Read())
				{
					List.Add(Group.GetGroup(dr));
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

		// Called to insert, update or delete data in the database.
		protected override void DataPortal_Update()
		{
			using(IDbConnection cn = DBUtil.DB.GetConnection())
			{
				cn.Open();
				IDbTransaction t = cn.BeginTransaction();
				try
				{
					foreach (Group g in deletedList)
						g.Update(t);
					deletedList.Clear();

					foreach (Group g in List)
						g.Update(t);
					
					t.Commit();
				}
				catch(Exception)
				{
					t.Rollback();
					throw;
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
		#endregion
	}
}
