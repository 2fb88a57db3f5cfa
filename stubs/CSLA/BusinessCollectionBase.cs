// Stand-in for the CSLA 1.x framework, written for this project: an editable collection of child business objects.
using System;
using System.Collections;

namespace CSLA
{
	[Serializable]
	public abstract class BusinessCollectionBase : CollectionBase
	{
		// Children removed from the list, kept until the next save deletes them.
		protected DeletedCollection deletedList = new DeletedCollection();

		protected bool AllowNew;
		protected bool AllowEdit;
		protected bool AllowRemove;
		protected bool AllowSort;
		protected bool AllowFind;

		public bool IsDirty
		{
			get
			{
				if (deletedList.Count > 0)
					return true;
				foreach (BusinessBase child in List)
					if (child.IsDirty)
						return true;
				return false;
			}
		}

		public bool IsValid
		{
			get
			{
				foreach (BusinessBase child in List)
					if (!child.IsValid)
						return false;
				return true;
			}
		}

		/// <summary>
		/// Unlike CSLA, which refuses to save a child list or one still being edited, this stub
		/// checks only validity before updating.
		/// </summary>
		public BusinessCollectionBase Save()
		{
			if (!IsValid)
				throw new ApplicationException("Object is not valid and can not be saved");
			if (IsDirty)
				return (BusinessCollectionBase)DataPortal.Update(this);
			return this;
		}

		protected virtual object OnAddNew()
		{
			return null;
		}

		protected override void OnRemove(int index, object value)
		{
			BusinessBase child = (BusinessBase)value;
			child.DeleteChild();
			deletedList.Add(child);
		}

		protected virtual void DataPortal_Fetch(object Criteria)
		{
			throw new NotSupportedException("Invalid operation - fetch not allowed");
		}

		protected virtual void DataPortal_Update()
		{
			throw new NotSupportedException("Invalid operation - update not allowed");
		}

		[Serializable]
		protected class DeletedCollection : CollectionBase
		{
			public void Add(BusinessBase child)
			{
				List.Add(child);
			}
		}
	}
}
