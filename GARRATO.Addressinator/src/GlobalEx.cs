/*
 * Holds the product licence. Fetching reads two encrypted blobs from the first database row. The
 * first is decrypted into UTF-8 XML and the second is deserialised into an AGlobalExData.
 * ParseGlobalData then checks the XML's RSA signature against a public key embedded as an assembly
 * resource and fills the licence fields from its elements. An admin can replace the XML through
 * GlobalData, which re-parses it with the install-window check switched on. DataPortal_Update
 * encrypts both values with the same keys and IVs used by the fetch and writes each one with its
 * length in one transaction. The accessors only mean something after a fetch or a GlobalData
 * assignment.
 */
using System;
using System.Xml;
using System.Data;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.IO;
using System.Reflection;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using CSLA;
using CSLA.Data;
using GARRATO.Profile;
using System.ComponentModel;
using GARRATO.Data;

namespace GARRATO.Addressinator
{
	[Serializable()]
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    class GlobalEx : BusinessBase
	{
		/// <summary>
		/// UTF-8 bytes of the licence XML in decrypted form. ParseGlobalData reads this array,
		/// GlobalData replaces it, and DataPortal_Update encrypts it.
		/// </summary>
		private byte[] mbGlobalData;

		private bool _Valid;
		private string _RegisteredTo;
		private bool _MultiUser;
		/// <summary>
		/// Typed as object so that null can mean "no expiry". InitializeValues sets it to
		/// DateTime.Now, so until a parse succeeds the licence counts as expiring immediately.
		/// </summary>
		private object _Expires;
		private string _status;
		private DateTime _Generated;
		private DateTime _InstallableUntil;
		private bool _Installable;
		private double _SchemaVersion;
		private bool _TrialKey;
		/// <summary>
		/// Set only from the fetched row. ParseGlobalData, GlobalData and DataPortal_Update never
		/// change it.
		/// </summary>
		private int mDBSchema;
		/// <summary>
		/// Stored in its own encrypted column with its own length column. It round-trips through
		/// fetch and update and never passes through ParseGlobalData.
		/// </summary>
		private AGlobalExData _AGlobalExData;

		#region Business Methods

		private GlobalEx() {	/* Require use of factory methods */ InitializeValues(); }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal AGlobalExData TData
        {
            get { return (this._AGlobalExData); }
            // Marking dirty here means a later save writes the new value through
            // DataPortal_Update.
            set { this._AGlobalExData = value; this.MarkDirty(); }
        }
                    [EditorBrowsable(EditorBrowsableState.Never)]
            [Browsable(false)]
public int DBSchemaVersion
		{
			get { return mDBSchema; }
        }
		/// <summary>
		/// Allow the UI to set the global data. We then generate the other values from that data
		/// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal string GlobalData
		{
			set
			{
				// For a non-admin the assignment is ignored with no parse, no dirty mark and no
				// broken rule, so the previous licence stays in force.
				if (!User.IsAdmin)
					return;

				UTF8Encoding UTF8 = new UTF8Encoding();
				mbGlobalData = UTF8.GetBytes(value);
				// Passing true enforces InstallableUntil. A key whose install window has passed is
				// rejected here, even though the same key is accepted when it is fetched.
				ParseGlobalData(true);

				// the GlobalData is required!
				this.BrokenRules.Assert(a.abf(), a.abg(), a.abh(), !_Valid);

				// The object is marked dirty even when the new XML is invalid. A save then reaches
				// DataPortal_Update, which throws while _Valid is false.
				this.MarkDirty();
			}
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal string ViewGlobalData
		{
			get
			{
				if (!_Valid)
					return a.aba();

				StringBuilder sb = new StringBuilder();

				// Builds labelled lines for display. The expiry line is added only when the
				// licence has an expiry date.
				sb.Append(a.abb() + _Generated.ToString());
				sb.Append(a.sm());

				if (_Expires != null)
				{
					sb.Append(a.abc() + ((DateTime)_Expires).ToString());
                    sb.Append(a.sm());
				}

				sb.Append(a.abd() + _RegisteredTo + a.sm());
				sb.Append(a.abe() + _MultiUser.ToString());
				sb.Append(a.sm());

				return sb.ToString();
			}
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal string RegisteredTo
		{
			get { return _RegisteredTo; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal string Status { get { return _status; } }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal bool MultiUser { get { return _MultiUser; } }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal bool Expired
		{
			get
			{
				if (_Expires == null)
					return false;

				// Compares against local time, which matches the Local mode used when the dates
				// are parsed.
				if (DateTime.Now > (DateTime)_Expires)
				{
					return true;
				}

				return false;
			}
		}
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal bool WillExpire
		{
			get
			{
				// Also true before any successful parse, because InitializeValues sets _Expires to
				// the current time rather than null.
				if (_Expires == null)
					return false;

				return true;
			}
		}
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal DateTime ExpiryDate
		{
			get
			{
				// MaxValue lets callers compare dates without a null check: a licence with no
				// expiry sorts after every real date.
				if (_Expires == null)
					return DateTime.MaxValue;

				return (DateTime)_Expires;
			}
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal bool Valid { get { return _Valid; } }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal DateTime Generated { get { return _Generated; } }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal DateTime InstallableUntil { get { return _InstallableUntil; } }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal bool Installable { get { return _Installable; } }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal double SchemaVersion { get { return _SchemaVersion; } }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        internal bool TrialKey { get { return _TrialKey; } }

		public override string ToString()
		{
			return a.aaz();
		}

		public override bool Equals(object obj)
		{
			return true;
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override int GetHashCode()
        {
            // Every instance hashes the same fixed string, which is consistent with Equals
            // returning true for any object.
            return (a.aaz().GetHashCode());
        }

		/// <summary>
		/// The only type AGlobalExDataBinder allows when the second blob is read. BinaryFormatter
		/// stores field names, so renaming these fields would stop rows that already exist from
		/// deserialising.
		/// </summary>
		[Serializable()]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		internal class AGlobalExData
		{
			private DateTime mEvalExpire;
			private DateTime mEvalAdvanceReference;

			public DateTime EvalExpire
			{
				get { return mEvalExpire; }
				set { mEvalExpire = value; }
			}

			public DateTime EvalAdvanceReference
			{
				get { return mEvalAdvanceReference; }
				set { mEvalAdvanceReference = value; }
			}
		}

		#endregion

        #region Factory Methods
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public static GlobalEx GetGlobalEx()
        {
            GlobalEx obj;
            // DataPortal creates the object and runs DataPortal_Fetch. A missing row, a blob that
            // cannot be decrypted or an invalid signature all end in an exception instead of a
            // returned object.
            obj = (GlobalEx)DataPortal.Fetch(new Criteria());
            return obj;
        }

        public static GlobalEx NewGlobalEx()
        {
            // Skips the database. All fields keep their InitializeValues defaults, _Valid is false
            // and TData stays null until it is assigned.
            GlobalEx obj = new GlobalEx();
            return obj;
        }
        #endregion

        #region Data Access

        /// <summary>
        /// Carries no fields because the fetch always reads just the first row the reader returns.
        /// </summary>
        [Serializable()]
        private class Criteria
        {
            public Criteria()
            {
            }
        }

        // called to load data ("fetch") from database
        protected override void DataPortal_Fetch(object Criteria)
		{
			// Resets the fields first so that a failure part-way through leaves the defaults in
			// place and not a mix of values.
			InitializeValues();
			// get the item
			Criteria crit = (Criteria)Criteria;

			using (SafeDataReader data = DBUtil.GetReader(a.aar()))
			{
				// If there is no row, nothing is decrypted and mbGlobalData stays null.
				// ParseGlobalData then throws on GetString(null), and the catch below turns that
				// into InvalidOperationException.
				if (data.Read())
				{
					try
					{
						mDBSchema = data.GetInt32(a.aas());

						// The stored length sizes the buffer exactly. A length of zero or less
						// throws, and the catch below turns that into ApplicationException.
						int GlobalDataCC = data.GetInt32(a.aat());
						if (GlobalDataCC > 0)
						{
							byte[] GlobalData = new byte[GlobalDataCC];
							data.GetBytes(a.aau(), 0, GlobalData, 0, GlobalDataCC);

							byte[] aKeyData = new byte[32]; // placeholder: global data key
							byte[] aIVData = new byte[32]; // placeholder: global data IV

							byte[] decryptedGlobalData;
							// The key and IV must match the ones in DataPortal_Update. With any
							// others, decryption normally fails the PKCS7 padding check and
							// throws.
							CipherWrapper GlobalDataDecryptor = new CipherWrapper(aKeyData);
							decryptedGlobalData = GlobalDataDecryptor.DecryptBytes(GlobalData, aIVData);

							mbGlobalData = decryptedGlobalData;

						}
						else
							throw new InvalidOperationException();

						byte[] aKeyMarker = new byte[32]; // placeholder: additional data key
						byte[] aIVMarker = new byte[32]; // placeholder: additional data IV

						int GlobalAdditionalCC = data.GetInt32(a.aav());
						if (GlobalAdditionalCC > 0)
						{
							byte[] GlobalAdditionalValue = new byte[GlobalAdditionalCC];
							data.GetBytes(a.aaw(), 0, GlobalAdditionalValue, 0, GlobalAdditionalCC);

							CipherWrapper cw;
							cw = new CipherWrapper(aKeyMarker);

							MemoryStream str;
							str = new MemoryStream(cw.DecryptBytes(GlobalAdditionalValue, aIVMarker));

							BinaryFormatter formatter;
							formatter = new BinaryFormatter();
							// Simple assembly style matches the way DataPortal_Update serialises
							// the object. The binder rejects every type except AGlobalExData.
							formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
							formatter.Binder = new AGlobalExDataBinder();
                            try
							{
								_AGlobalExData = (AGlobalExData)formatter.Deserialize(str);
							}
							catch (Exception Ex)
							{
								// If the second blob will not deserialise, it is replaced by an
								// object whose two dates are both the current time, and the fetch
								// carries on.
								_AGlobalExData = new AGlobalExData();
								_AGlobalExData.EvalExpire = DateTime.Now;
								_AGlobalExData.EvalAdvanceReference = DateTime.Now;
							}
						}
						else
							throw new InvalidOperationException();

					}
					catch (Exception ex)
					{
						throw new ApplicationException(a.aax());
						
					}
					finally
					{
						// Closes the reader whether or not decryption succeeded. The using block
						// disposes it afterwards as well.
						data.Close();
					}
				}
			}

			// mark ourselves as not-new and not-dirty
			this.MarkOld();

			try
			{
				// Passing false skips the install-window check, so a licence that is already
				// stored keeps loading after InstallableUntil. Only the markers, the signature and
				// the field parsing decide its validity.
				ParseGlobalData(false);
				if (_Valid == false)
					throw new InvalidOperationException();
			}
			catch (Exception ex)
			{
				_Valid = false;
				throw new InvalidOperationException(a.aay());
			}

        }

        // called to insert/update data in the database
        protected override void DataPortal_Update()
		{
			// _Valid is true only after ParseGlobalData has succeeded, so an object that was never
			// fetched or given valid XML cannot be written.
			if (_Valid == false)
			{
				throw new InvalidOperationException(a.aal());
			}

			byte[] aKeyData = new byte[32]; // placeholder: global data key
			byte[] aIVData = new byte[32]; // placeholder: global data IV


			byte[] encryptedGlobalData;
			CipherWrapper GlobalDataEncryptor = new CipherWrapper(aKeyData);
			encryptedGlobalData = GlobalDataEncryptor.EncryptBytes(mbGlobalData, aIVData);

			MemoryStream mstr;
			mstr = new MemoryStream();
			BinaryFormatter formatter = new BinaryFormatter();
			formatter.AssemblyFormat = System.Runtime.Serialization.Formatters.FormatterAssemblyStyle.Simple;
			// Serialises TData with the same assembly style that the fetch expects.
			formatter.Serialize(mstr, _AGlobalExData);

			byte[] aKeyMarker = new byte[32]; // placeholder: additional data key
			byte[] aIVMarker = new byte[32]; // placeholder: additional data IV

			byte[] encryptedAdditionalData;
			CipherWrapper cw;
			cw = new CipherWrapper(aKeyMarker);

			encryptedAdditionalData = cw.EncryptBytes(mstr.GetBuffer(), aIVMarker);

			// Get DBCommand Wrapper
			DBCommandWrapper cmd;
            cmd = DBUtil.DB.GetSqlStringCommandWrapper(a.aam());

			// Each blob is written next to its byte count. The fetch uses those counts to size its
			// buffers, so each length must describe the blob written with it.
			cmd.AddInParameter(a.aan(), DbType.Object, encryptedGlobalData);
			cmd.AddInParameter(a.aao(), DbType.Int32, encryptedGlobalData.Length);
			cmd.AddInParameter(a.aap(), DbType.Object, encryptedAdditionalData);
			cmd.AddInParameter(a.aaq(), DbType.Int32, encryptedAdditionalData.Length);
			using (IDbConnection cn = DBUtil.DB.GetConnection())
			{
				cn.Open();

				// MarkOld runs only after the commit. If the write fails, the transaction is
				// rolled back, the object stays dirty and the exception is rethrown to the caller.
				IDbTransaction transaction = cn.BeginTransaction();

				try
				{
					DBUtil.DB.ExecuteNonQuery(cmd, transaction);
					transaction.Commit();

					this.MarkOld();
				}
				catch
				{
					transaction.Rollback();

					throw;

				}

				cn.Close();
			}


		}

		#endregion


		#region Other
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override bool IsValid
        {
            get
            {
                return base.IsValid;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty;
            }
        }
        #endregion

        // Just initializes the variables
        private void InitializeValues()
		{
			// Defaults describe an invalid trial licence that expires now, with its install window
			// and generation date already ten days in the past.
			_Valid = false;
			_TrialKey = true;
			_RegisteredTo = "";
			_SchemaVersion = 0.0;
			_status = "";
			_Expires = DateTime.Now;
			_MultiUser = false;
			_Installable = false;
			_InstallableUntil = DateTime.Today.AddDays(-10);
			_Generated = DateTime.Today.AddDays(-10);
		}
		private void ParseGlobalData(bool InvokeAllChecks)
		{
			// Resetting first means every early return below leaves _Valid false and all other
			// fields at their defaults.
			InitializeValues();
			UTF8Encoding encoder = new UTF8Encoding();

			string xml = encoder.GetString(mbGlobalData);
			int rootstart, rootend;
			rootstart = xml.IndexOf(a.zz());
			rootend = xml.IndexOf(a.aaa());

			if (rootend == -1 || rootstart == -1 || rootend < rootstart)
			{
				_Valid = false;

				return;
			}

			// Keeps only the text from the start marker to the end of the end marker. For example,
			// with the start at index 5, the end marker at index 100 and a marker length of 10,
			// Substring(5, 105) keeps characters 5 to 109.
			xml = xml.Substring(rootstart, rootend + a.aaa().Length - rootstart);

			Stream s = null;
			string rsaSigningKey = String.Empty;
			try
			{
				// If the resource is missing, GetManifestResourceStream returns null, the
				// StreamReader constructor throws, and the licence is marked invalid.
				s = typeof(GlobalEx).Assembly.GetManifestResourceStream(a.aab());
                StreamReader reader = new StreamReader(s);
				rsaSigningKey = reader.ReadToEnd();
				reader.Close();
			}
			catch (Exception Ex)
			{
				_Valid = false;
				return;
			}

			// Load the public key used to verify the signature.
			System.Security.Cryptography.RSACryptoServiceProvider rsaKey = new RSACryptoServiceProvider();
			// This call sits outside any try block. A malformed key throws out of ParseGlobalData:
			// the fetch wraps that exception, while the GlobalData setter lets it through.
			rsaKey.FromXmlString(rsaSigningKey);

			XmlDocument xmlDoc = new XmlDocument();
			// With no resolver, loading the XML never fetches external DTDs or entities.
			xmlDoc.XmlResolver = null;
			try
			{
				xmlDoc.LoadXml(xml);
			}
			catch (Exception Ex)
			{
				_Valid = false;
				return;
			}

			// Create a new SignedXml object and pass it the XML document class.
			SignedXml signedXml = new SignedXml(xmlDoc);

			// Find the signature node and load it.
			try
			{
				// Takes the first Signature element in the given namespace. If there is none, the
				// indexer returns null, LoadXml throws, and the licence is marked invalid.
				XmlNode nodeList = xmlDoc.GetElementsByTagName(a.aac(), a.aad())[0];
				signedXml.LoadXml((XmlElement)nodeList);
			}
			catch (Exception Ex)
			{
				_Valid = false;
				return;
			}
			// Now just verify the signature.
			if (signedXml.CheckSignature(rsaKey) == false)
			{
				_Valid = false;
				return;
			}

			// Set before the fields are read. Any failure while reading them, such as a missing
			// node or a badly formatted value, sets it back to false.
			_Valid = true;

			// now parse our data out of the real xml

			try
			{
				// A missing node makes SelectSingleNode return null, so InnerText throws. The
				// catch below treats that the same way as a badly formatted number or date.
				_SchemaVersion = XmlConvert.ToDouble(xmlDoc.SelectSingleNode(a.aae()).InnerText);
				_RegisteredTo = xmlDoc.SelectSingleNode(a.aaf()).InnerText;
				_Generated = XmlConvert.ToDateTime(xmlDoc.SelectSingleNode(a.aag()).InnerText, XmlDateTimeSerializationMode.Local);
				_InstallableUntil = XmlConvert.ToDateTime(xmlDoc.SelectSingleNode(a.aah()).InnerText, XmlDateTimeSerializationMode.Local);

				// The expiry element is optional. When it is absent, _Expires becomes null and the
				// licence never expires.
				if (xmlDoc.SelectSingleNode(a.aai()) != null)
				{
					_Expires = XmlConvert.ToDateTime(xmlDoc.SelectSingleNode(a.aai()).InnerText, XmlDateTimeSerializationMode.Local);
				}
				else
					_Expires = null;

				_MultiUser = XmlConvert.ToBoolean(xmlDoc.SelectSingleNode(a.aaj()).InnerText);

				// For example, if InstallableUntil was yesterday, the GlobalData setter ends with
				// _Installable and _Valid both false, while a fetch of the same XML leaves both
				// true.
				if (InvokeAllChecks && DateTime.Now > _InstallableUntil)
				{
					_Installable = false;
					_Valid = false;
				}
				else
					_Installable = true;

				// _TrialKey stays true only when RegisteredTo exactly equals the comparison
				// string; any other owner clears it.
				if (_RegisteredTo != a.aak())
					_TrialKey = false;
			}
			catch (Exception Ex)
			{
				_Valid = false;
				return;
			}

            
        }

		private sealed class AGlobalExDataBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				// Matches on the full type name alone and ignores the assembly name, which suits
				// the Simple assembly style used on both sides.
				if (typeName == typeof(AGlobalExData).FullName)
					return typeof(AGlobalExData);

				throw new SerializationException();
			}
		}

		#region Cipher support functions
		/// <summary>
		/// Rijndael with a 256-bit block, not AES, so every IV passed in must be 32 bytes long. One
		/// instance keeps its key for life and takes a fresh IV on each call.
		/// </summary>
		private class CipherWrapper
		{
			private RijndaelManaged _cipher;

			public byte[] Key
			{
				get
				{
					return _cipher.Key;
				}
				set
				{
					_cipher.Key = value;
				}
			}

			public byte[] EncryptBytes(byte[] aData, byte[] IV)
			{
				_cipher.IV = IV;

				ICryptoTransform cryptTransform;

				cryptTransform = _cipher.CreateEncryptor();

				byte[] returnBytes;
				// Encrypts the whole array in one final block. PKCS7 pads the output to a multiple
				// of 32 bytes, so 50 input bytes become 64, and 64 bytes become 96.
				returnBytes = cryptTransform.TransformFinalBlock(aData, 0, aData.Length);

				return returnBytes;
			}

			public byte[] DecryptBytes(byte[] aData, byte[] IV)
			{
				_cipher.IV = IV;

				ICryptoTransform cryptTransform;

				cryptTransform = _cipher.CreateDecryptor();

				byte[] returnBytes;
				// Reverses EncryptBytes. A wrong key, a wrong IV or altered data normally makes
				// the padding check throw a CryptographicException.
				returnBytes = cryptTransform.TransformFinalBlock(aData, 0, aData.Length);

				return returnBytes;
			}
			private RijndaelManaged GenerateRijndaelManaged()
			{
				RijndaelManaged rjCipher = this.DefaultRijndaelManaged();

				rjCipher.GenerateKey();

				return rjCipher;
			}

			private RijndaelManaged PresetRijndaelManaged(byte[] key)
			{
				RijndaelManaged rjCipher = this.DefaultRijndaelManaged();
				// The key's length sets the key size, overriding the default of 256. Lengths of
				// 16, 24 or 32 bytes are accepted and anything else throws.
				rjCipher.Key = key;

				return rjCipher;
			}

			private RijndaelManaged DefaultRijndaelManaged()
			{
				RijndaelManaged rjCipher;

				rjCipher = new RijndaelManaged();

				// The sizes and modes are set before any key, so GenerateKey produces a 32-byte
				// key.
				rjCipher.KeySize = 256;
				rjCipher.BlockSize = 256;
				rjCipher.Mode = CipherMode.CBC;
				rjCipher.Padding = PaddingMode.PKCS7;

				return rjCipher;
			}

			public CipherWrapper()
			{
				_cipher = GenerateRijndaelManaged();
			}
			public CipherWrapper(byte[] key)
			{
				_cipher = PresetRijndaelManaged(key);
			}
		}
		#endregion

	}

}
