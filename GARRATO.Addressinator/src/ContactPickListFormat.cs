/*
 * Orders for showing a contact in pick lists, numbered from one, so the default value of zero
 * matches no named member.
 */
using System;
namespace GARRATO.Addressinator
{
    [Serializable()]
		public enum ContactPickListFormat
        {
            CompanyFirstMiddleLast = 1,
            CompanyLastFirstMiddle = 2,
            FirstMiddleLast = 3,
            LastFirstMiddle = 4
        }
}
