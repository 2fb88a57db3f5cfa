// Stand-in for the CSLA 1.x framework, written for this project: a date that can be empty.
using System;

namespace CSLA
{
	[Serializable]
	public struct SmartDate
	{
		// DateTime.MinValue stands for the empty date.
		private DateTime mDate;

		public SmartDate(DateTime value)
		{
			mDate = value;
		}

		public DateTime Date
		{
			get { return mDate; }
			set { mDate = value; }
		}

		public bool IsEmpty { get { return mDate == DateTime.MinValue; } }

		public object DBValue { get { return IsEmpty ? (object)DBNull.Value : mDate; } }

		public override string ToString()
		{
			return IsEmpty ? "" : mDate.ToString("d");
		}
	}
}
