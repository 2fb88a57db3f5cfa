// Stand-in for the CSLA 1.x framework, written for this project: the base of a read-only business object.
using System;

namespace CSLA
{
	[Serializable]
	public abstract class ReadOnlyBase
	{
		protected virtual void DataPortal_Fetch(object Criteria)
		{
			throw new NotSupportedException("Invalid operation - fetch not allowed");
		}
	}
}
