namespace GARRATO.Addressinator
{
	/// <summary>
	/// Messages that need to be accessed from many assemblies.
	/// </summary>
	public static class Messages
	{
		/// <summary>
		/// Message for when an object field is attempted to be edited without permission.
		/// </summary>
		public static string eEditForbidden;
		/// <summary>
		/// Message for when the item in question cannot be deleted for a particular reason.
		/// </summary>
		public static string eDeleteForbidden;
		/// <summary>
		/// Message for the character exceeding the database limit.
		/// </summary>
		public static string e255;
		/// <summary>
		/// Message for when a paritucular item was required for the given transaction.
		/// </summary>
		public static string eRequired;
		/// <summary>
		/// Message for when an operation can only be performed by an administrator.
		/// </summary>
		public static string eAdminOnly;
		static Messages()
		{
			eEditForbidden = "You may not change this property.";
			eDeleteForbidden = "Unable to delete at this time. An item depends upon it.";
			e255 = "Only 255 characters allowed.";
			eRequired = "Required: ";
			eAdminOnly = "You must be an administrator to perform this task.";
		}
	}
}
