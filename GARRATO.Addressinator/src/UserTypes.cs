/*
 * Defines three user access levels, numbered from ReadOnly at zero to ReadWriteDelete at two.
 */
using System;

namespace GARRATO.Addressinator
{
    [Serializable()]
		public enum UserTypes
        {
            ReadOnly = 0,
            ReadWrite = 1,
            ReadWriteDelete = 2
        }
}
