// Stand-in for the CSLA 1.x framework, written for this project: the base of an editable business object.
using System;
using System.Threading;
using CSLA.Core;
using CSLA.Security;
using CSLA.Validation;

namespace CSLA
{
	[Serializable]
	public abstract class BusinessBase : UndoableBase
	{
		private bool mIsNew = true;
		private bool mIsDeleted;
		private bool mIsDirty = true;
		private bool mIsChild;
		private BrokenRules mBrokenRules = new BrokenRules();

		public bool IsNew { get { return mIsNew; } }
		public bool IsDeleted { get { return mIsDeleted; } }
		public virtual bool IsDirty { get { return mIsDirty; } }
		public virtual bool IsValid { get { return mBrokenRules.IsValid; } }
		public bool IsSavable { get { return IsDirty && IsValid; } }
		public bool IsEditing { get { return EditLevel > 0; } }

		protected BrokenRules BrokenRules { get { return mBrokenRules; } }

		public string GetBrokenRulesString()
		{
			return mBrokenRules.ToString();
		}

		// The ID of the user logged in on this thread, or Guid.Empty before a login.
		protected Guid CurrentUserID
		{
			get
			{
				BusinessPrincipal principal = Thread.CurrentPrincipal as BusinessPrincipal;
				return principal == null ? Guid.Empty : principal.ID;
			}
		}

		protected void MarkDirty()
		{
			mIsDirty = true;
		}

		protected void MarkNew()
		{
			mIsNew = true;
			mIsDeleted = false;
			MarkDirty();
		}

		protected void MarkOld()
		{
			mIsNew = false;
			mIsDirty = false;
		}

		protected void MarkAsChild()
		{
			mIsChild = true;
		}

		// Called by the parent collection when the child is removed from it.
		internal void DeleteChild()
		{
			// Unlike CSLA, whose DeleteChild throws NotSupportedException for an object not marked
			// as a child, this stub marks any object deleted and dirty.
			mIsDeleted = true;
			MarkDirty();
		}

		public void BeginEdit()
		{
			CopyState();
		}

		public void CancelEdit()
		{
			UndoChanges();
		}

		public void ApplyEdit()
		{
			AcceptChanges();
		}

		public BusinessBase Save()
		{
			if (mIsChild)
				throw new NotSupportedException("Can not directly save a child object");
			if (EditLevel > 0)
				throw new ApplicationException("Object is still being edited and can not be saved");
			if (!IsValid)
				throw new ApplicationException("Object is not valid and can not be saved");
			if (IsDirty)
				return (BusinessBase)DataPortal.Update(this);
			return this;
		}

		protected virtual void DataPortal_Fetch(object Criteria)
		{
			throw new NotSupportedException("Invalid operation - fetch not allowed");
		}

		protected virtual void DataPortal_Update()
		{
			throw new NotSupportedException("Invalid operation - update not allowed");
		}

		protected virtual void DataPortal_Delete(object Criteria)
		{
			throw new NotSupportedException("Invalid operation - delete not allowed");
		}
	}
}
