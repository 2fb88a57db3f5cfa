/*
 * Reads the command registered for mailto links under HKEY_CLASSES_ROOT and turns its program (its
 * first word, or the path in quotes) into a full program path. When no command is registered, or
 * reading fails, a fixed text is returned instead.
 */
using System;

using Microsoft.Win32;
using System.IO;

namespace Addressinator
{
    internal sealed class DetectMailtoApp
    {
		public static string CurrentDefaultEmailClient
		{
			get
			{
				string defaultClient = @"no default email client";
				try
				{
					RegistryKey key = Registry.ClassesRoot;
					key = key.OpenSubKey(@"mailto\shell\open\command");
					if (key==null) return defaultClient;
					Object o = key.GetValue("");
					key.Close();
					if (o == null) return defaultClient;
					string temp = o.ToString();
					// the comand line might have file names e.g Netscape; a quoted program path
					// may hold spaces and ends at its closing quote
					if (temp.StartsWith("\""))
						temp = temp.Substring(1, temp.IndexOf('"', 1) - 1);
					else
						temp = temp.Split(" ".ToCharArray())[0];

					// the above does not give the fully qualified name
					defaultClient = Path.GetFullPath(temp);
				}
				catch(Exception ex)
				{
					// Errors do not propagate: the message is appended to the fallback text, so
					// callers always get a string back.
					defaultClient += @" exception looking for default email client" +ex.Message;
				}
				return defaultClient;

			}
		}
    }
}
