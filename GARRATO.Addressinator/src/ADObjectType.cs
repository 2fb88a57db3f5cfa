/*
 * Numbers the four directory entry kinds, Contact through Report, from zero to three.
 */
using System;

namespace GARRATO.Addressinator
{
    [Serializable()] public enum ADObjectType
    {
		Contact = 0,
		User = 1,
		Group = 2,
		Report = 3
    }
}
