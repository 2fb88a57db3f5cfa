/*
 * Static helpers shared by the forms: message boxes, exception unwrapping, user messages for
 * failed database saves, support and settings text, App.Config connection checks, and a trial
 * watermark on reports. CheckAppConfig fills DiagnosticConnectionInfo and may set UsingDataPortal.
 * FullSupportInfo reads both, so before CheckAppConfig runs, its database entry is empty.
 * Configuration problems throw InvalidOperationException; CheckAppConfig never returns false.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.Text;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.Drawing;
using CSLA.Security;
using GARRATO.Data;
using GARRATO.Addressinator;
using FirebirdSql.Data.FirebirdClient;
using Addressinator;
using System.Data.SqlClient;

namespace Addressinator {
	public static class Util {
		// to report what mode we are connecting to the database
		private static string DiagnosticConnectionInfo = "";
		// writable by application -set late
		internal static bool UsingDataPortal = false;


		public static DialogResult PromptWithIconOKOnly(string text, MessageBoxIcon ic) {
			return MessageBox.Show(text, "", MessageBoxButtons.OK, ic);
		}
		/// <summary>
		/// Dive into the inner exceptions of the given exception and 
		/// return the innermost exception to give the developer a 
		/// better idea of what caused the problem.
		/// </summary>
		/// <param name="ex">The exception to find the root cause of.</param>
		public static Exception CrackException(Exception ex) {
			// if we have a TargetInvocationException then get the 
			// innermost exception from that
			if (ex is TargetInvocationException) {
				// Only a TargetInvocationException is unwrapped, and then down the whole
				// InnerException chain. Any other exception is returned unchanged, even if it has
				// inner exceptions.
				while (ex.InnerException!=null) {
					ex = ex.InnerException;
				}
			}
			return ex;
		}
		/// <summary>
		/// The database error is expected in ex.InnerException. Only the listed codes become a
		/// message box; every other inner exception, and an ex without one, is rethrown, so callers
		/// must still handle exceptions.
		/// </summary>
		public static void ReportSQLError(Exception ex) {
			if (ex.InnerException==null) {
				throw ex; // not likely
			}
			string sMsg = "";

			if (ex.InnerException is FbException) {
				FbException fbx = (FbException)ex.InnerException;
				int iErrorCode = fbx.ErrorCode;
				switch (iErrorCode) {
					// These codes end in the same message prefix plus the provider's text. Any
					// other code rethrows the FbException itself, not the wrapper.
					case (335544466):
					case (335544665):
						sMsg = @"Error Saving to Database. ";
						sMsg += fbx.Message;
						break;
					default:
						throw fbx;
				}
			} else if (ex.InnerException is SqlException) {
				SqlException sqlx = (SqlException)ex.InnerException;
				int iErrorCode = sqlx.Number;
				switch (iErrorCode) {
					case (547):
						sMsg = @"Error Saving to Database. ";
						sMsg += sqlx.Message;
						break;
					default:
						throw sqlx;
				}
			}
			else {
				throw ex.InnerException;
			}

			MessageBox.Show(sMsg, @"", MessageBoxButtons.OK, MessageBoxIcon.Hand);

		}

		public static string FullSupportInfo() {
			StringBuilder mySB = new StringBuilder();
			mySB.Append(@"next:");
			// Each Append writes a value followed by the tag of the next one, so every tag sits
			// just before the value after it.
			mySB.Append(System.Environment.MachineName + @" /db:" + DiagnosticConnectionInfo + @"/n:ip:");
			mySB.Append(DetectMailtoApp.CurrentDefaultEmailClient + @" /depth:");
			mySB.Append(System.Environment.UserName + @" /q:");
			// network stats
			mySB.Append(System.Windows.Forms.SystemInformation.Network + @" /user:");
			mySB.Append(System.Environment.UserDomainName + @" /p:");
			mySB.Append(System.Environment.OSVersion.ToString() + @" /h:");
			mySB.Append(System.Environment.SystemDirectory + @" /m:");
			mySB.Append(System.Environment.Version.ToString() + @" /IQ:");
			mySB.Append(System.Environment.CurrentDirectory + @" /24angryTZ:");
			// Drive roots are joined with ", ", including after the last one.
			foreach (string logDrive in System.Environment.GetLogicalDrives()) {
				mySB.Append(logDrive + @", ");
			}
			mySB.Append("\r\n");
			mySB.Append(@"Working set: " + System.Environment.WorkingSet + @", ");
			mySB.Append(@"Resolution: " + SystemInformation.PrimaryMonitorSize.ToString() + "\r\n");

			mySB.Append(@"Language: " + System.Threading.Thread.CurrentThread.CurrentCulture.EnglishName + @", ");
			mySB.Append(@"Currency symbol: " + System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.CurrencySymbol + @", ");
			mySB.Append(@"Date: " + System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern + @", ");
			mySB.Append(@"Time: " + System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern + "\r\n");

			Assembly myApp = Assembly.GetExecutingAssembly();
			AssemblyName myAssmName = myApp.GetName();
			mySB.Append("Program: " + myAssmName.Name + @", " + myAssmName.Version.ToString() + "\r\n");
			mySB.Append(AyaBizUtils.SubVersion);
			mySB.Append("Package Name: " + myAssmName.CodeBase + "\r\n");
			mySB.Append("Assemblies: \r\n");
			foreach (AssemblyName myName in myApp.GetReferencedAssemblies()) {
				mySB.Append("  " + myName.Name + @", " + myName.Version.ToString() + "\r\n");
			}
			// Added only in remote mode, and only when the diagnostics text is non-empty.
			if (UsingDataPortal && AyaBizUtils.PortalDiagnostics!="") {
				mySB.Append(@"SetupDiagnostics:");
				mySB.Append(AyaBizUtils.PortalDiagnostics);
			}

			return mySB.ToString();
		}

		public static string FullSettingsInfo(User uCurrent) {
			StringBuilder mySB = new StringBuilder();

			// Throws InvalidCastException if the current principal is not a BusinessPrincipal.
			BusinessPrincipal cp = (BusinessPrincipal)Thread.CurrentPrincipal;

			mySB.Append("User settings:");
			mySB.Append("\tFirstName: " + uCurrent.FirstName + @", " + uCurrent.LastName + "\r\n");
			mySB.Append("\tType: " + uCurrent.UserType.ToString() + "\r\n");
			return mySB.ToString();
		}
		/// <summary>
		/// Checks run in order: ConnectMode is present, then it is Local or Remote, then Local's
		/// two paths or Remote's context URL. Example: Remote with RemoteContext set records the
		/// URL, sets UsingDataPortal and returns true. Local without XMLSqlInitLoc throws with the
		/// missing-path reason.
		/// </summary>
		public static bool CheckAppConfig() {
			DiagnosticConnectionInfo = "Unknown";
			string sReason = "";

			// An empty appSettings section is treated as a missing or damaged App.Config and falls
			// to the last throw.
			if (ConfigurationManager.AppSettings.Count>0) {
				string sRead = ConfigurationManager.AppSettings["ConnectMode"];
				if (sRead == null || sRead == "") {
					sReason = "  App.Config Missing ConnectMode value";
				}
				else if (sRead != "Local" && sRead!= "Remote") {
					sReason = "  Invalid value for ConnectMode";
				}
				else if (sRead=="Local" &&
					   ((ConfigurationManager.AppSettings["dsnLoc"]==null)
					   || (ConfigurationManager.AppSettings["XMLSqlInitLoc"]==null))) 
				{
					sReason = "  App.Config missing Local datasource path";
				}
				else {
					if (sRead=="Local") {
						DiagnosticConnectionInfo = ConfigurationManager.AppSettings["dsnLoc"] + ", \n'" +
							ConfigurationManager.AppSettings["XMLSqlInitLoc"] + "'";
						return true;
					}
					if (ConfigurationManager.AppSettings["RemoteContext"]==null) {
						sReason = "  App.Config missing Remote context URL";
					}
					else {
						DiagnosticConnectionInfo = "App remoting to " + ConfigurationManager.AppSettings["RemoteContext"] + "'";
						UsingDataPortal = true;
						return true;
					}
				}
				// Reached only after a check above set sReason, which is appended to the
				// message.
				string sMessage = "Addressinator was unable to read and process it's configuration file\r\n Please report this problem to TorsaVan!\r\nProcessing stopped.\r\n"
					+ sReason;
				throw ( new System.InvalidOperationException(sMessage));
			}
			throw (new System.InvalidOperationException("Addressinator was unable to read or process it's configuration\r\nPlease report this problem to TorsaVan!\r\nProcessing stopped\r\nApp.Config is missing or damaged"));
		}

		#region XRControl alert
		/// <summary>
		/// Trial mode draws a bold 72pt "TRIAL VERSION" watermark over the content with
		/// transparency 128. Otherwise only that exact text is cleared, so any other watermark text
		/// stays.
		/// </summary>
		internal static void AlertWatermark(XtraReport dt, bool trial) {
			if (trial) {
				dt.Watermark.Text="TRIAL VERSION";
				dt.Watermark.Font=new System.Drawing.Font("Arial", 72, System.Drawing.FontStyle.Bold);
				dt.Watermark.TextTransparency=128;
				dt.Watermark.ShowBehind=false;
			}
			else {
				if (!String.IsNullOrEmpty(dt.Watermark.Text))
					if (dt.Watermark.Text=="TRIAL VERSION")
					dt.Watermark.Text = "";
			}
		}
		#endregion
	}
}
