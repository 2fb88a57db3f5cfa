/*
 * Names the ten data kinds a custom field can hold, numbered zero through nine.
 */
using System;

namespace GARRATO.Addressinator
{
	[Serializable()] public enum FieldType
	{
		Text = 0,
		Number = 1,
		DateTime = 2,
		Money = 3,
		TrueFalse = 4,
		EmailAddress = 5,
		WebsiteAddress = 6,
		Telephone = 7,
		Fax = 8,
		Pager = 9
	}
}
