namespace GARRATO.Addressinator
{
	/// <summary>
	/// Names of the broken rules that User asserts.
	/// </summary>
	internal static class Validate
	{
		internal const string _Login = "LoginRequired";
		internal const string _Password = "PasswordRequired";
	}

	/// <summary>
	/// Custom field numbers with a fixed meaning in the files of the earlier version.
	/// </summary>
	internal static class Aya
	{
		internal static class Custom
		{
			/// <summary>
			/// No custom field of this version holds group membership.
			/// </summary>
			internal const int Groups = -1;
		}
	}
}
