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
		/// <summary>
		/// Message for a custom field type outside the known types.
		/// </summary>
		public static string eValidField;
		/// <summary>
		/// Message for a database type this code does not handle.
		/// </summary>
		public static string eDBInvalidType;
		/// <summary>
		/// First part of the message for a record saved by someone else meanwhile; the user's name follows.
		/// </summary>
		public static string eModifyMessageOne;
		/// <summary>
		/// Second part of the message for a record saved by someone else meanwhile.
		/// </summary>
		public static string eModifyMessageTwo;
		/// <summary>
		/// Message for a missing report name.
		/// </summary>
		public static string eNameBreak;
		/// <summary>
		/// Message for a report name over 255 characters.
		/// </summary>
		public static string eNameTooBig;
		/// <summary>
		/// Message for a missing report key.
		/// </summary>
		public static string eReportKeyBreak;
		/// <summary>
		/// Message for a report key over 255 characters.
		/// </summary>
		public static string eReportKeyTooBig;
		/// <summary>
		/// Property under which the report rules are listed.
		/// </summary>
		public static string err;
		/// <summary>
		/// Message for a report that cannot be fetched; its ID follows.
		/// </summary>
		public static string eReportNotFound;
		/// <summary>
		/// Message for an attempt to delete the global settings.
		/// </summary>
		public static string eGlobalDelete;
		/// <summary>
		/// Text put between e-mail addresses when none is set.
		/// </summary>
		public static string eEmailDelimiterDefault;
		/// <summary>
		/// Address copied on every e-mail when none is set (none).
		/// </summary>
		public static string eEmailCCToDefault;
		/// <summary>
		/// Report key of a new report: the contact data it lays out.
		/// </summary>
		public static string eReportKeyDefault;
		/// <summary>
		/// Name of the ID column and parameter.
		/// </summary>
		public static string cID;
		/// <summary>
		/// Name of the Name column and parameter.
		/// </summary>
		public static string cName;
		/// <summary>
		/// Name of the Created column and parameter.
		/// </summary>
		public static string cCreated;
		/// <summary>
		/// Name of the Creator column and parameter.
		/// </summary>
		public static string cCreator;
		/// <summary>
		/// Name of the Modified column and parameter.
		/// </summary>
		public static string cModified;
		/// <summary>
		/// Name of the Modifier column and parameter.
		/// </summary>
		public static string cModifier;
		/// <summary>
		/// Name of the Active column and parameter.
		/// </summary>
		public static string cActive;
		/// <summary>
		/// Name of the user's FirstName column.
		/// </summary>
		public static string cFirstName;
		/// <summary>
		/// Name of the user's LastName column.
		/// </summary>
		public static string cLastName;
		/// <summary>
		/// Name of the user ID parameter of eUserNameChecker.
		/// </summary>
		public static string cUserID;
		/// <summary>
		/// Name of the ReportKey column and parameter.
		/// </summary>
		public static string cReportKey;
		/// <summary>
		/// Name of the ReportContent column and parameter.
		/// </summary>
		public static string cReportContent;
		/// <summary>
		/// Name of the ReportSize column and parameter.
		/// </summary>
		public static string cReportSize;
		/// <summary>
		/// Text naming a report, followed by its ID.
		/// </summary>
		public static string cReport;
		/// <summary>
		/// Text naming the global settings.
		/// </summary>
		public static string cGlobal;
		/// <summary>
		/// SQL: the number of contacts.
		/// </summary>
		public static string eContactCount;
		/// <summary>
		/// SQL: the global settings row.
		/// </summary>
		public static string eGlobalFetch;
		/// <summary>
		/// SQL: saves the global settings row.
		/// </summary>
		public static string eGlobalUpdate;
		/// <summary>
		/// Procedure giving the global settings' Modified and Modifier; as a view, those of the global row and each report by ID.
		/// </summary>
		public static string eItemChecker;
		/// <summary>
		/// SQL: a user's first and last name by @UserID.
		/// </summary>
		public static string eUserNameChecker;
		/// <summary>
		/// SQL: a report by its ID (one positional value).
		/// </summary>
		public static string eReportFetch;
		/// <summary>
		/// SQL: adds a report.
		/// </summary>
		public static string eReportInsert;
		/// <summary>
		/// SQL: saves a report; the saving user is sent as @Creator.
		/// </summary>
		public static string eReportUpdate;
		/// <summary>
		/// SQL: deletes a report by @ID.
		/// </summary>
		public static string eReportDelete;
		static Messages()
		{
			eEditForbidden = "You may not change this property.";
			eDeleteForbidden = "Unable to delete at this time. An item depends upon it.";
			e255 = "Only 255 characters allowed.";
			eRequired = "Required: ";
			eAdminOnly = "You must be an administrator to perform this task.";
			eValidField = "The field type is not valid.";
			eDBInvalidType = "This database type is not supported.";
			eModifyMessageOne = "This record was changed by ";
			eModifyMessageTwo = ", after you opened it. Open it again to make your changes.";
			eNameBreak = "Required: Name";
			eNameTooBig = "Only 255 characters allowed in the name.";
			eReportKeyBreak = "Required: Report key";
			eReportKeyTooBig = "Only 255 characters allowed in the report key.";
			err = "Error";
			eReportNotFound = "Report not found: ";
			eGlobalDelete = "The global settings cannot be deleted.";
			eEmailDelimiterDefault = ",";
			eEmailCCToDefault = "";
			eReportKeyDefault = "ContactData";
			cID = "ID";
			cName = "Name";
			cCreated = "Created";
			cCreator = "Creator";
			cModified = "Modified";
			cModifier = "Modifier";
			cActive = "Active";
			cFirstName = "FirstName";
			cLastName = "LastName";
			cUserID = "UserID";
			cReportKey = "ReportKey";
			cReportContent = "ReportContent";
			cReportSize = "ReportSize";
			cReport = "Report:";
			cGlobal = "Global";
			eContactCount = "SELECT COUNT(*) FROM Contact";
			eGlobalFetch = "SELECT * FROM [Global]";
			eGlobalUpdate = "UPDATE [Global] SET Modifier = @Modifier, Modified = @Modified, MaxEmails = @MaxEmails, EmailDelimiter = @EmailDelimiter, EmailCCTo = @EmailCCTo";
			eItemChecker = "ItemChecker";
			eUserNameChecker = "SELECT FirstName, LastName FROM [user] WHERE ID = @UserID";
			eReportFetch = "SELECT * FROM Report WHERE ID = ?";
			eReportInsert = "INSERT INTO Report (ID, Name, Active, ReportKey, ReportContent, ReportSize, Creator, Modifier, Created, Modified) VALUES (@ID, @Name, @Active, @ReportKey, @ReportContent, @ReportSize, @Creator, @Creator, @Created, @Modified)";
			eReportUpdate = "UPDATE Report SET Name = @Name, Active = @Active, ReportKey = @ReportKey, ReportContent = @ReportContent, ReportSize = @ReportSize, Modifier = @Creator, Modified = @Modified WHERE ID = @ID";
			eReportDelete = "DELETE FROM Report WHERE ID = @ID";
		}
	}
}
