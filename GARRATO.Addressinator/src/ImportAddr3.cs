/*
 * Imports a spreadsheet workbook with ContactFields, Contacts and ContactValues sheets through the
 * Jet OLE DB provider, in phases on a BackgroundWorker. It counts rows, adds group names from the
 * Contacts sheet that don't exist yet, updates custom field definitions, saves each contact whose
 * Sig is new together with its custom values, links saved contacts to their named groups, and
 * finally adds them all to a new timestamped group. The C* helpers turn cells into strings and
 * numbers, mapping nulls to empty or zero.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;

namespace GARRATO.Addressinator
{
	public class ImportAddr3
	{
		public static long Import(string path, BackgroundWorker worker, DoWorkEventArgs e)
		{
			long imports = 0;
			OleDbConnection ocn = new OleDbConnection();
			// HDR=Yes makes the first row of each sheet the column names; sheets are addressed as
			// [SheetName$].
			ocn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Extended Properties=\"Excel 8.0;HDR=Yes\";Data Source=" + path;
			// A second connection on the same file lets the per-contact ContactValues query run
			// while the Contacts reader is still open on the first.
			OleDbConnection ocn2 = new OleDbConnection();
			ocn2.ConnectionString = ocn.ConnectionString;
			try
			{
				ocn.Open();
				OleDbCommand cmd = new OleDbCommand();
				cmd.Connection = ocn;
				cmd.CommandType = CommandType.Text;
				ocn2.Open();
				OleDbCommand cmd2 = new OleDbCommand();
				cmd2.Connection = ocn2;
				cmd2.CommandType = CommandType.Text;
				string cur = "";
				worker.ReportProgress(0,"CountingRows");
				cmd.CommandText = "SELECT Count(*) FROM [ContactFields$]";
				OleDbDataReader reader = cmd.ExecuteReader();
				reader.Read();
				Int64 fieldRowCount = CInteger(reader, 0);
				reader.Close();
				cmd.CommandText = "SELECT Count(*) FROM [Contacts$]";
				reader = cmd.ExecuteReader();
				reader.Read();
				Int64 contactRowCount = CInteger(reader, 0);
				reader.Close();
				// Maps trimmed, lower-cased group names to IDs, seeded with existing groups so
				// sheet names match them regardless of case or surrounding spaces and no group is
				// created twice.
				System.Collections.Generic.Dictionary<string, Guid> dicInsertedGroups = new System.Collections.Generic.Dictionary<string, Guid>();

				Groups groups = Groups.GetItems();
				foreach (Group g in groups)
				{
					if (worker.CancellationPending)
					{
						e.Cancel = true;
						// Returns 0 here because nothing has been saved yet.
						return 0;
					}
					if (!dicInsertedGroups.ContainsKey(g.Name.Trim().ToLower()))
					{
						dicInsertedGroups.Add(g.Name.Trim().ToLower(), g.ID);
					}
				}
				cmd.CommandText = "SELECT GroupName From [Contacts$] GROUP BY GroupName";
				reader = cmd.ExecuteReader();
				Group newGroup = null;
				worker.ReportProgress(0,"ImportingGroups");
				Int64 progress = 0;
				while (reader.Read())
				{
					if (worker.CancellationPending)
					{
						e.Cancel = true;
						// Groups added in this loop are not saved yet, so cancelling here discards
						// them.
						return 0;
					}
					// The query returns the group name alone, in column 0.
					cur = CString(reader, 0);
					if (!string.IsNullOrEmpty(cur))
					{
						if (!dicInsertedGroups.ContainsKey(cur.Trim().ToLower()))
						{
							newGroup = groups.Add();
							newGroup.Name = cur;
							newGroup.Description = "";
							dicInsertedGroups.Add(newGroup.Name.Trim().ToLower(), newGroup.ID);
						}
					}
					progress += 1;
					// Counted against the Contacts rows, which are at least as many as their group names.
					worker.ReportProgress((int)((float)progress / (float)contactRowCount * 100f),"ImportingGroups");
				}
				reader.Close();
				// Save returns the updated collection, which replaces the local reference so later
				// Add calls use it.
				groups = (Groups)groups.Save();

				Customs customs = Customs.GetItems();
				//Read custom fields
				cmd.CommandText = "SELECT * FROM [ContactFields$]";
				// Each ContactFields row holds the field index, prompt, FieldType number and
				// description in columns 0 to 3; rows with an empty prompt are skipped.
				reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					if (worker.CancellationPending)
					{
						e.Cancel = true;
						return 0;
					}
					cur = CString(reader, 1);
					if (!string.IsNullOrEmpty(cur))
					{
						Custom custom = customs[CInteger(reader, 0)];
						if (custom != null)
						{
							// The field whose Field is Aya.Custom.Groups keeps its existing
							// definition.
							if (custom.Field != Aya.Custom.Groups)
							{
								custom.Prompt = CString(reader, 1);
								custom.Type = (FieldType)CInteger(reader, 2);
								custom.Description = CString(reader, 3);
							}
						}
					}
				}
				reader.Close();
				// Custom definitions are saved before contacts so each field's FieldType is
				// current when values are chosen below.
				customs = (Customs)customs.Save();
				//read contact data
				Contact contact = null;
				System.Collections.Generic.Dictionary<int, Guid> contactsInserted = new System.Collections.Generic.Dictionary<int, Guid>();
				cmd.CommandText = "SELECT * FROM [Contacts$]";
				worker.ReportProgress(0,"ImportingContacts");
				progress = 0;
				reader = cmd.ExecuteReader();
				string strValue = "";
				int fieldIdent = 0;
				bool needsBool = false;
				while (reader.Read())
				{
					contact = Contact.NewContactForInsert();
					// The sheet's own row ID, used to find this contact's values and later its
					// group name.
					int sheetRowID = CInteger(reader, 0);
					contact.Title = CString(reader, 1);
					contact.FirstName = CString(reader, 2);
					contact.Middle = CString(reader, 3);
					contact.LastName = CString(reader, 4);
					contact.Suffix = CString(reader, 5);
					contact.Company = CString(reader, 6);
					contact.Street = CString(reader, 7);
					contact.Box = CString(reader, 8);
					contact.City = CString(reader, 9);
					contact.StateProv = CString(reader, 10);
					contact.PostalZip = CString(reader, 11);
					contact.CountryRegion = CString(reader, 12);
					contact.Notes = CString(reader, 13);
					if (!Contact.Exists(contact.Sig)) //to make sure the sig is unique in the db
					{
						// Each ContactValues row gives a custom field index in column 1 and
						// candidate values in columns 2 to 6.
						cmd2.CommandText = "SELECT * FROM [ContactValues$] where id=" + sheetRowID + "";
						OleDbDataReader reader2 = cmd2.ExecuteReader();
						while (reader2.Read())
						{
							fieldIdent = CInteger(reader2, 1);
							// An index with no custom definition is not a TrueFalse field; the switch
							// below drops its value.
							needsBool = customs[fieldIdent] != null && customs[fieldIdent].Type == FieldType.TrueFalse;
							// The first non-empty value among columns 2 to 6 wins; CValue already
							// turns decimal and double zeros into empty, and column 6 also counts
							// as empty when it equals AyaBizUtils.INT_ZERO. For example, null, 0.0
							// and "Blue" in columns 2 to 4 give "Blue".
							if (string.IsNullOrEmpty(CValue(reader2, 2)))
							{
								if (string.IsNullOrEmpty(CValue(reader2, 3)))
								{
									if (string.IsNullOrEmpty(CValue(reader2, 4)))
									{
										if (string.IsNullOrEmpty(CValue(reader2, 5)))
										{
											if (string.IsNullOrEmpty(CValue(reader2, 6)) || CValue(reader2, 6) == AyaBizUtils.INT_ZERO)
											{
												// With no value, a TrueFalse field is stored as
												// AyaBizUtils.INT_ZERO and any other field as an
												// empty string.
												if (needsBool)
												{
													strValue = AyaBizUtils.INT_ZERO;
												}
												else
												{
													strValue = "";
												}
											}
											else
											{
												strValue = CValue(reader2, 6);
											}
										}
										else
										{
											strValue = CValue(reader2, 5);
										}
									}
									else
									{
										strValue = CValue(reader2, 4);
									}
								}
								else
								{
									strValue = CValue(reader2, 3);
								}
							}
							else
							{
								strValue = CValue(reader2, 2);
							}
							// Indexes outside 0 to 19 match no case and are dropped.
							switch (fieldIdent)
							{
								case 0:
									contact.Custom0 = strValue;
									break;
								case 1:
									contact.Custom1 = strValue;
									break;
								case 2:
									contact.Custom2 = strValue;
									break;
								case 3:
									contact.Custom3 = strValue;
									break;
								case 4:
									contact.Custom4 = strValue;
									break;
								case 5:
									contact.Custom5 = strValue;
									break;
								case 6:
									contact.Custom6 = strValue;
									break;
								case 7:
									contact.Custom7 = strValue;
									break;
								case 8:
									contact.Custom8 = strValue;
									break;
								case 9:
									contact.Custom9 = strValue;
									break;
								case 10:
									contact.Custom10 = strValue;
									break;
								case 11:
									contact.Custom11 = strValue;
									break;
								case 12:
									contact.Custom12 = strValue;
									break;
								case 13:
									contact.Custom13 = strValue;
									break;
								case 14:
									contact.Custom14 = strValue;
									break;
								case 15:
									contact.Custom15 = strValue;
									break;
								case 16:
									contact.Custom16 = strValue;
									break;
								case 17:
									contact.Custom17 = strValue;
									break;
								case 18:
									contact.Custom18 = strValue;
									break;
								case 19:
									contact.Custom19 = strValue;
									break;
							}
						}
						reader2.Close();
						// The instance returned by Save supplies the ID recorded for group
						// linking.
						contact = (Contact)contact.Save();
						// Dictionary.Add throws if two saved rows share the same sheet ID.
						contactsInserted.Add(sheetRowID, contact.ID);
						imports += 1;
						progress += 1;
						// Only saved contacts advance this bar, e.g. 30 new rows out of 120 end at
						// 25 percent.
						worker.ReportProgress((int)((float)progress / (float)contactRowCount * 100f), "ImportingContacts");
						if (worker.CancellationPending)
						{
							e.Cancel = true;
							return imports;
						}
					}
				}
				reader.Close();

				worker.ReportProgress(0,"Associating");
				Int64 progress2 = 0;
				Int64 total2 = contactsInserted.Count;

				foreach (System.Collections.Generic.KeyValuePair<int, Guid> kvp in contactsInserted)
				{
					cmd.CommandText = "SELECT Groupname FROM [Contacts$] WHERE ID=" + kvp.Key.ToString() + "";
					reader = cmd.ExecuteReader();
					while (reader.Read())
					{
						// CString trims and the name is lower-cased to match the dictionary's
						// keys.
						string groupName = CString(reader, 0).ToLowerInvariant();
						if (!string.IsNullOrEmpty(groupName) && dicInsertedGroups.ContainsKey(groupName))
						{
							Guid groupid = dicInsertedGroups[groupName];
							try
							{
								// A failure to link one contact is ignored so the remaining
								// contacts are still linked.
								GroupContact.UpdateGroupContact(groupid, kvp.Value, false);
							}
							catch { }
						}
					}
					progress2 += 1;
					reader.Close();
					worker.ReportProgress((int)((float)progress2 / (float)total2 * 100f),"Associating");

					if (worker.CancellationPending)
					{
						e.Cancel = true;
						return imports;
					}
				}

				// Every saved contact is also put in a new group named with the current date and
				// time, apart from any groups named in the sheet.
				Group importGroup = groups.Add();
				importGroup.Name = "ImportedAddresses" + DateTime.Now.ToString();
				Guid importGroupID = importGroup.ID;
				groups.Save();
				total2 = contactsInserted.Count;
				progress2 = 0;
				foreach (System.Collections.Generic.KeyValuePair<int, Guid> kvp in contactsInserted)
				{
					GroupContact.UpdateGroupContact(importGroupID, kvp.Value, false);
					progress2 += 1;
					worker.ReportProgress((int)((float)progress2 / (float)total2 * 100f),"Associating");

					if (worker.CancellationPending)
					{
						e.Cancel = true;
						return imports;
					}
				}

			}//end try
			catch
			{
				// Rethrows unchanged; the finally block still closes both connections.
				throw;
			}
			finally
			{
				ocn.Close();
				ocn2.Close();
			}

			return imports;
		}

		/// <summary> 
		/// Retrieve the value of a string column in a data reader (or, if the data 
		/// reader indicates a null value, an empty string). 
		/// </summary> 
		private static string CString(OleDbDataReader reader, int columnIndex)
		{
			// A null cell gives an empty string, otherwise the text is trimmed; GetString does no
			// conversion, so a cell the provider returns as a number makes it throw.
			if (reader.IsDBNull(columnIndex))
				return "";
			return reader.GetString(columnIndex).Trim();
		}

		/// <summary>
		/// Converts a cell of any type to trimmed text, treating decimal or double zero as empty;
		/// other numeric zeros, such as an Int32 0, come back as "0". Any conversion error yields
		/// an empty string.
		/// </summary>
		private static string CValue(OleDbDataReader reader, int columnIndex)
		{
			if (reader.IsDBNull(columnIndex))
				return "";
			try
			{
				object o = reader.GetValue(columnIndex);
				string res = Convert.ToString(o).Trim();
				if (o is string)
				{
					return res;
				}
				else if (o is decimal && ((decimal)o) == 0)
				{
					return "";
				}
				else if (o is double)
				{
					if (((double)o) == 0)
						return "";
					else
						return res;
				}
				else
				{
					return res;
				}
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary> 
		/// Retrieve the value of a string column in a data reader (or, if the data 
		/// reader indicates a null value, an empty string). 
		/// </summary> 
		private string CString(OleDbDataReader reader, int columnIndex, int length)
		{
			// Unlike the static CString, this overload does not trim and cuts the text to length
			// characters, e.g. "Springfield" with length 5 gives "Sprin".
			if (reader.IsDBNull(columnIndex))
				return "";

			string result = reader.GetString(columnIndex);

			if (result.Length > length)
			{
				return result.Substring(0, length);
			}

			return result;
		}

		/// <summary> 
		/// Retrieve the value of a DateTime column in a data reader (or, if the data 
		/// reader indicates a null value, an empty DateTime). 
		/// </summary> 
		private static CSLA.SmartDate CTime(OleDbDataReader reader, int columnIndex)
		{
			if (reader.IsDBNull(columnIndex))
				return new CSLA.SmartDate();

			CSLA.SmartDate dt = new CSLA.SmartDate(reader.GetDateTime(columnIndex));

			// Years before 1900 or after 3000 are replaced by a fixed fallback date.
			if (dt.Date.Year < 1900 || dt.Date.Year > 3000)
			{
				return new CSLA.SmartDate(new DateTime(1988, 8, 8, 8, 8, 8));
			}

			return dt;
		}


		/// <summary> 
		/// Retrieve the value of a Decimal column in a data reader (or, if the data 
		/// reader indicates a null value, zero). 
		/// </summary> 
		private static decimal CDecimal(OleDbDataReader reader, int columnIndex)
		{
			if (reader.IsDBNull(columnIndex))
				return (decimal)0;

			return reader.GetDecimal(columnIndex);
		}

		/// <summary> 
		/// Retrieve the value of a Integer (4 byte) column in a data reader (or, if the data 
		/// reader indicates a null value, 0). 
		/// </summary> 
		private static int CInteger(OleDbDataReader reader, int columnIndex)
		{
			if (reader.IsDBNull(columnIndex))
				return 0;

			// A non-null cell must already be a 32-bit integer, since GetInt32 does no conversion.
			return reader.GetInt32(columnIndex);
		}
	}
}
