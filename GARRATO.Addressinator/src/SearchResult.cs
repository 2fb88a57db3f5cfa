using System;
using CSLA;
using CSLA.Core;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// SearchResult (read only object).<br/>
	/// </summary>
	[Serializable()]
#if WINFORMS
	public struct SearchResult
#else
	public struct SearchResult : IBindable
#endif
	{

		#region Business Methods

		private float rank;

		public float Rank
		{
			get
			{
				return rank;
			}
			set
			{
				rank = value;
			}
		}
		private string description;

		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}
		private Guid ancestorRootObjectID;

		public Guid AncestorRootObjectID
		{
			get
			{
				return ancestorRootObjectID;
			}
			set
			{
				ancestorRootObjectID = value;
			}
		}
		private string extract;

		public string Extract
		{
			get
			{
				return extract;
			}
			set
			{
				extract = value;
			}
		}

		private SmartDate mCreated;
		public SmartDate Created
		{
			get
			{
				return mCreated;
			}
			set
			{
				mCreated = value;
			}
		}

		private SmartDate mModified;
		public SmartDate Modified
		{
			get
			{
				return mModified;
			}
			set
			{
				mModified = value;
			}
		}
		private Guid mCreator;
		public Guid Creator
		{
			get
			{
				return mCreator;
			}
			set
			{
				mCreator = value;
			}
		}
		private Guid mModifier;
		public Guid Modifier
		{
			get
			{
				return mModifier;
			}
			set
			{
				mModifier = value;
			}
		}
		#endregion
	}
}
