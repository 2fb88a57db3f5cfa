/*
 * Fixed texts of the program: the window title, the search hint, prompts for start-up and trial
 * errors, the text that marks a version mismatch in an exception message, and the name of the
 * DataSet that reports are bound to.
 */
namespace Addressinator
{
	public static class Constants
	{
		public const string Application_Name = "Addressinator";
		public const string Search_Hint_Text = "Search...";
		public const string Exception_Version = "not the correct version";
		public const string Exception_Gds_IOError = "The database could not be opened.\r\n\r\nCheck that the database named in the configuration file exists and can be reached.";
		public const string Prompt_Trial_Exceeded = "The trial version is limited to 25 contacts.\r\n\r\nA license is required to add more.";
		public const string Prompt_Unknown_Error_Details = "An unexpected error occurred and its details could not be shown.\r\n\r\nAddressinator will now close.";
		public const string Report_DataSet_Name = "Addressinator";
	}
}
