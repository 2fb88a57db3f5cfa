/*
 * Holds one address-book contact in memory, loads it from the database and writes it back through
 * the CSLA data portal, and removes it along with its group links and custom data rows. Factory
 * methods check the current user's edit or delete right before creating, cloning or deleting. In
 * trial mode they also check the stored contact count. Fetching sets a read-only flag that every
 * property setter checks before changing a field. Group changes are queued in added and removed
 * lists and written in the same save as the contact row. A signature hashed from name and address
 * fields supports duplicate lookups, and static helpers build search results and existence checks
 * straight from the database.
 */
using System;
using System.Security;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using GARRATO.Data;
using System.Security.Cryptography;
using System.Text;




namespace GARRATO.Addressinator
{
    /// <summary>
    /// Contact Business Object
    /// </summary>
    [Serializable]
    public class Contact : CSLA.BusinessBase
    {
        #region member variables
        /// <summary>
        /// Guards every setter: when true, any assignment throws a SecurityException and the field
        /// keeps its value. The constructor clears it, and DataPortal_Fetch sets it from the user's
        /// edit right only after loading, so loading itself never trips it.
        /// </summary>
        private bool bReadOnly;

        /// <summary>
        /// Primary key. A new contact gets a fresh Guid in the constructor, and DataPortal_Fetch
        /// replaces it with the stored one. Equals and GetHashCode depend only on this value.
        /// </summary>
        private Guid mID;  //uniqueidentifier
        /// <summary>
        /// A new object starts with the local current time. On fetch the stored value is passed
        /// through DBUtil.ToLocal.
        /// </summary>
        private CSLA.SmartDate mCreated;  //datetime
        /// <summary>
        /// Starts as an empty SmartDate, so a new contact has no modification time until it is
        /// saved. DataPortal_Update writes the UTC save time to the database and then keeps the
        /// local time here.
        /// </summary>
        private CSLA.SmartDate mModified;  //datetime
        /// <summary>
        /// Creator and Modifier stay as the empty Guid until fetched. Saving sends the current
        /// user's ID but never assigns these two fields.
        /// </summary>
        private Guid mCreator;  //uniqueidentifier
        private Guid mModifier;  //uniqueidentifier
        /// <summary>
        /// Holds the 22-character signature. It is loaded from the Sig column on fetch and
        /// recomputed by ComputeSig whenever the Sig getter sees unsaved changes.
        /// </summary>
        private string mSig; //base64 encoded md5 hash of a bunch of fields
        private string mFirstName;  //nvarchar
        private string mLastName;  //nvarchar
        private string mMiddle;  //nvarchar
        private string mTitle;  //nvarchar
        private string mSuffix;  //nvarchar
        private string mCompany;  //nvarchar
        private string mStreet;  //nvarchar
        private string mBox;  //nvarchar
        private string mCity;  //nvarchar
        private string mStateProv;  //nvarchar
        private string mPostalZip;  //nvarchar
        private string mCountryRegion;  //nvarchar
        private string mNotes;  //nvarchar
        private string mCustom0;  //nvarchar
        private string mCustom1;  //nvarchar
        private string mCustom2;  //nvarchar
        private string mCustom3;  //nvarchar
        private string mCustom4;  //nvarchar
        private string mCustom5;  //nvarchar
        private string mCustom6;  //nvarchar
        private string mCustom7;  //nvarchar
        private string mCustom8;  //nvarchar
        private string mCustom9;  //nvarchar
        private string mCustom10;  //nvarchar
        private string mCustom11;  //nvarchar
        private string mCustom12;  //nvarchar
        private string mCustom13;  //nvarchar
        private string mCustom14;  //nvarchar
        private string mCustom15;  //nvarchar
        private string mCustom16;  //nvarchar
        private string mCustom17;  //nvarchar
        private string mCustom18;  //nvarchar
        private string mCustom19;  //nvarchar
        #endregion

        /// <summary>
        /// Shared scratch buffer for ComputeSig, FullName and FullAddress. Each resets Length to 0
        /// and builds its whole result before returning, so no text carries from one call to the
        /// next.
        /// </summary>
        private StringBuilder sb; //for creating Sig and FullName and FullAddress

        /// <summary>
        /// Group IDs the contact belonged to when fetched. AddToGroup and RemoveFromGroup leave
        /// this list untouched, so it shows queued changes only after the contact is loaded again.
        /// </summary>
        private List<Guid> mGroupMembership = new List<Guid>();
        /// <summary>
        /// Groups queued for removal on the next save. An ID is never in this list and in
        /// mGroupMembershipAdded at the same time, because each queue method takes it out of the
        /// other list.
        /// </summary>
        private List<Guid> mGroupMembershipDeleted = new List<Guid>();
        /// <summary>
        /// Groups queued for joining on the next save. DataPortal_Update applies these after the
        /// removals.
        /// </summary>
        private List<Guid> mGroupMembershipAdded = new List<Guid>();
        /// <summary>
        /// Raised only by the FirstName, LastName, Middle and Company setters. It is lowered after
        /// fetch, save and delete, and callers read it through HasChangesAffectingContactList.
        /// </summary>
        private bool mHasChangesAffectingContactList = false;

        
        #region Construction and Factory

        /// <summary>
        /// Private, so contacts come only from the factory methods and the data portal. It sets up
        /// an unsaved, editable contact with a new ID, the local creation time and empty creator
        /// and modifier IDs.
        /// </summary>
        private Contact()
        {
            // require use of factory methods
            bReadOnly = false;
            // Every instance has a stable key before it is ever saved. NewContactForInsert copies
            // this key into LastName.
            mID = System.Guid.NewGuid();
            mCreated = new CSLA.SmartDate(System.DateTime.Now);
            mModified = new CSLA.SmartDate();
            mCreator = System.Guid.Empty;
            mModifier = System.Guid.Empty;
            sb = new StringBuilder();
            mHasChangesAffectingContactList = false;
        }





        #endregion

        #region Public Properties


        public System.Guid ID { get { return mID; } }

        /// <summary>
        /// Created and Modified are exposed as SmartDate text rather than DateTime values. An empty
        /// Modified on a new contact therefore gives SmartDate's empty text, not a date.
        /// </summary>
        public string Created { get { return mCreated.ToString(); } }

        public string Modified { get { return mModified.ToString(); } }

        public Guid Creator { get { return mCreator; } }

        public Guid Modifier { get { return mModifier; } }

        /// <summary>
        /// While the object has unsaved changes this returns a freshly computed signature;
        /// otherwise it returns the stored one, so a fetched, unchanged contact reports exactly
        /// what the database holds. DataPortal_Update reads this property, so the saved Sig matches
        /// the fields being written.
        /// </summary>
        public string Sig
        {
            get
            {
                if (IsDirty)
                {
                    ComputeSig();
                }
                return mSig;
            }
        }

        /// <summary>
        /// Hashes first, last and middle name, company, street, box, city, state, postal code and
        /// country, joined with no separator. Title, suffix, notes and the custom fields do not
        /// take part, so changing only those leaves the signature unchanged. Null fields add
        /// nothing to the buffer.
        /// </summary>
        private void ComputeSig()
        {
            sb.Length = 0;
            sb.Append(mFirstName);
            sb.Append(mLastName);
            sb.Append(mMiddle);
            sb.Append(mCompany);
            sb.Append(mStreet);
            sb.Append(mBox);
            sb.Append(mCity);
            sb.Append(mStateProv);
            sb.Append(mPostalZip);
            sb.Append(mCountryRegion);
            // MD5 yields 16 bytes. Their Base64 form is 24 characters ending in two padding signs,
            // and Substring(0, 22) keeps the 22 characters that carry the hash.
            System.Security.Cryptography.MD5CryptoServiceProvider csp = new System.Security.Cryptography.MD5CryptoServiceProvider();
            // Encoding.Default is the machine's ANSI code page, so the bytes hashed for non-ASCII
            // text depend on that system setting.
            byte[] hash = csp.ComputeHash(System.Text.Encoding.Default.GetBytes(sb.ToString()));
            mSig = Convert.ToBase64String(hash).Substring(0, 22);
        }

        /// <summary>
        /// Every editable text property follows this pattern: throw if read-only, do nothing when
        /// the value is unchanged, otherwise store it, check the length rule and mark the object
        /// dirty. The new value must not be null, because its Length is read after it is stored.
        /// </summary>
        public string FirstName
        {
            get { return mFirstName; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mFirstName != value)
                    {
                        mFirstName = value;
                        // Assert records the rule as broken when the condition is true and clears
                        // it when false. A 256-character name leaves the object invalid while
                        // still holding the text, and shortening it later lifts the error.
                        BrokenRules.Assert("FirstName", Messages.e255, "FirstName", (value.Length > 255));
                        MarkDirty();
                        // Only the four name and company setters raise this flag. Title, Suffix,
                        // address, notes and custom fields never touch it.
                        mHasChangesAffectingContactList = true;
                    }
                }
            }
        }

        public string LastName
        {
            get { return mLastName; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mLastName != value)
                    {
                        mLastName = value;
                        BrokenRules.Assert("LastName", Messages.e255, "LastName", (value.Length > 255));
                        MarkDirty();
                        mHasChangesAffectingContactList = true;
                    }
                }
            }
        }

        public string Middle
        {
            get { return mMiddle; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mMiddle != value)
                    {
                        mMiddle = value;
                        BrokenRules.Assert("Middle", Messages.e255, "Middle", (value.Length > 255));
                        MarkDirty();
                        mHasChangesAffectingContactList = true;
                    }
                }
            }
        }

        /// <summary>
        /// Title and Suffix follow the same pattern without the list flag, even though FullName
        /// includes both.
        /// </summary>
        public string Title
        {
            get { return mTitle; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mTitle != value)
                    {
                        mTitle = value;
                        BrokenRules.Assert("Title", Messages.e255, "Title", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Suffix
        {
            get { return mSuffix; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mSuffix != value)
                    {
                        mSuffix = value;
                        BrokenRules.Assert("Suffix", Messages.e255, "Suffix", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Company
        {
            get { return mCompany; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCompany != value)
                    {
                        mCompany = value;
                        BrokenRules.Assert("Company", Messages.e255, "Company", (value.Length > 255));
                        MarkDirty();
                        mHasChangesAffectingContactList = true;
                    }
                }
            }
        }

        /// <summary>
        /// Marking the object dirty here also makes the next Sig read recompute the signature from
        /// the new address.
        /// </summary>
        public string Street
        {
            get { return mStreet; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mStreet != value)
                    {
                        mStreet = value;
                        BrokenRules.Assert("Street", Messages.e255, "Street", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Box
        {
            get { return mBox; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mBox != value)
                    {
                        mBox = value;
                        BrokenRules.Assert("Box", Messages.e255, "Box", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string City
        {
            get { return mCity; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCity != value)
                    {
                        mCity = value;
                        BrokenRules.Assert("City", Messages.e255, "City", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string StateProv
        {
            get { return mStateProv; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mStateProv != value)
                    {
                        mStateProv = value;
                        BrokenRules.Assert("StateProv", Messages.e255, "StateProv", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string PostalZip
        {
            get { return mPostalZip; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mPostalZip != value)
                    {
                        mPostalZip = value;
                        BrokenRules.Assert("PostalZip", Messages.e255, "PostalZip", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string CountryRegion
        {
            get { return mCountryRegion; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCountryRegion != value)
                    {
                        mCountryRegion = value;
                        BrokenRules.Assert("CountryRegion", Messages.e255, "CountryRegion", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        /// <summary>
        /// Notes is the only text field without a 255-character rule, so text of any length is
        /// accepted.
        /// </summary>
        public string Notes
        {
            get { return mNotes; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mNotes != value)
                    {
                        mNotes = value;
                        MarkDirty();
                    }
                }
            }
        }


        /// <summary>
        /// Builds a multi-line postal address by passing each part to AyaBizUtils.SS with a leading
        /// and a trailing text. Street and box get a trailing line break; city, state and postal
        /// code get a trailing space; country gets a leading line break. The final Trim removes
        /// spacing left at either end.
        /// </summary>
        public string FullAddress
        {
            get
            {
                sb.Length = 0;
                sb.Append(AyaBizUtils.SS("", mStreet, Environment.NewLine));
                sb.Append(AyaBizUtils.SS("", mBox, Environment.NewLine));
                sb.Append(AyaBizUtils.SS("", mCity, " "));
                sb.Append(AyaBizUtils.SS("", mStateProv, " "));
                sb.Append(AyaBizUtils.SS("", mPostalZip, " "));
                sb.Append(AyaBizUtils.SS(Environment.NewLine, mCountryRegion, ""));
                return sb.ToString().Trim();
            }
        }



        /// <summary>
        /// Passes title, first, middle and last name and suffix to AyaBizUtils.SS, each with a
        /// trailing space. Trim then drops the last one.
        /// </summary>
        public string FullName
        {
            get
            {
                sb.Length = 0;
                sb.Append(AyaBizUtils.SS("", mTitle, " "));
                sb.Append(AyaBizUtils.SS("", mFirstName, " "));
                sb.Append(AyaBizUtils.SS("", mMiddle, " "));
                sb.Append(AyaBizUtils.SS("", mLastName, " "));
                sb.Append(AyaBizUtils.SS("", mSuffix, " "));
                return sb.ToString().Trim();
            }
        }



        /// <summary>
        /// Assigns through the Custom0 to Custom19 properties, so the read-only check, length rule
        /// and dirty marking all apply. An index outside 0 to 19 is ignored without an error.
        /// </summary>
        public void SetCustomField(int index, string svalue)
        {
            switch (index)
            {
                case 0: Custom0 = svalue; break;
                case 1: Custom1 = svalue; break;
                case 2: Custom2 = svalue; break;
                case 3: Custom3 = svalue; break;
                case 4: Custom4 = svalue; break;
                case 5: Custom5 = svalue; break;
                case 6: Custom6 = svalue; break;
                case 7: Custom7 = svalue; break;
                case 8: Custom8 = svalue; break;
                case 9: Custom9 = svalue; break;
                case 10: Custom10 = svalue; break;
                case 11: Custom11 = svalue; break;
                case 12: Custom12 = svalue; break;
                case 13: Custom13 = svalue; break;
                case 14: Custom14 = svalue; break;
                case 15: Custom15 = svalue; break;
                case 16: Custom16 = svalue; break;
                case 17: Custom17 = svalue; break;
                case 18: Custom18 = svalue; break;
                case 19: Custom19 = svalue; break;
                default: break;
            }
        }

        /// <summary>
        /// An index outside 0 to 19 returns null, the same as an unset field, so callers cannot
        /// tell the two cases apart.
        /// </summary>
        public string GetCustomField(int index)
        {
            switch (index)
            {
                case 0: return Custom0;
                case 1: return Custom1;
                case 2: return Custom2;
                case 3: return Custom3;
                case 4: return Custom4;
                case 5: return Custom5;
                case 6: return Custom6;
                case 7: return Custom7;
                case 8: return Custom8;
                case 9: return Custom9;
                case 10: return Custom10;
                case 11: return Custom11;
                case 12: return Custom12;
                case 13: return Custom13;
                case 14: return Custom14;
                case 15: return Custom15;
                case 16: return Custom16;
                case 17: return Custom17;
                case 18: return Custom18;
                case 19: return Custom19;
                default: return null;
            }
        }

        /// <summary>
        /// The raw field text, which may be null, is passed unchanged to the link builder. The HTTP
        /// variant below works the same way.
        /// </summary>
        public string GetCustomFieldAsMailToUrl(int index)
        {
            string value = GetCustomField(index);
            return AyaBizUtils.ShellEmailLink(value);
        }

        public string GetCustomFieldAsHttpUrl(int index)
        {
            string value = GetCustomField(index);
            return AyaBizUtils.ShellHttpUrlLink(value);
        }

        /// <summary>
        /// DateTime.TryParse uses the current culture and fails on null or empty text. An unset
        /// field, an index outside 0 to 19, or text such as "soon" all return EmptyValue.
        /// </summary>
        public DateTime GetCustomFieldAsDateTime(int index, DateTime EmptyValue)
        {
            DateTime dt;
            bool success = DateTime.TryParse(GetCustomField(index), out dt);
            return success ? dt : EmptyValue;
        }

        /// <summary>
        /// bool.TryParse accepts only "true" or "false", in any letter case and with surrounding
        /// spaces. Text such as "yes", "1", null or empty all give false.
        /// </summary>
        public bool GetCustomFieldAsBool(int index)
        {
            bool bValue;
            return bool.TryParse(GetCustomField(index), out bValue) ? bValue : false;
        }

        /// <summary>
        /// Custom0 to Custom19 share this pattern, with the 255-character rule and no list flag.
        /// All twenty are saved and cloned, but only Custom0 to Custom9 feed the search text in
        /// GetSearchResult.
        /// </summary>
        public string Custom0
        {
            get { return mCustom0; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom0 != value)
                    {
                        mCustom0 = value;
                        BrokenRules.Assert("Custom0", Messages.e255, "Custom0", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom1
        {
            get { return mCustom1; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom1 != value)
                    {
                        mCustom1 = value;
                        BrokenRules.Assert("Custom1", Messages.e255, "Custom1", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom2
        {
            get { return mCustom2; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom2 != value)
                    {
                        mCustom2 = value;
                        BrokenRules.Assert("Custom2", Messages.e255, "Custom2", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom3
        {
            get { return mCustom3; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom3 != value)
                    {
                        mCustom3 = value;
                        BrokenRules.Assert("Custom3", Messages.e255, "Custom3", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom4
        {
            get { return mCustom4; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom4 != value)
                    {
                        mCustom4 = value;
                        BrokenRules.Assert("Custom4", Messages.e255, "Custom4", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom5
        {
            get { return mCustom5; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom5 != value)
                    {
                        mCustom5 = value;
                        BrokenRules.Assert("Custom5", Messages.e255, "Custom5", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom6
        {
            get { return mCustom6; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom6 != value)
                    {
                        mCustom6 = value;
                        BrokenRules.Assert("Custom6", Messages.e255, "Custom6", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom7
        {
            get { return mCustom7; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom7 != value)
                    {
                        mCustom7 = value;
                        BrokenRules.Assert("Custom7", Messages.e255, "Custom7", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom8
        {
            get { return mCustom8; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom8 != value)
                    {
                        mCustom8 = value;
                        BrokenRules.Assert("Custom8", Messages.e255, "Custom8", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom9
        {
            get { return mCustom9; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom9 != value)
                    {
                        mCustom9 = value;
                        BrokenRules.Assert("Custom9", Messages.e255, "Custom9", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom10
        {
            get { return mCustom10; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom10 != value)
                    {
                        mCustom10 = value;
                        BrokenRules.Assert("Custom10", Messages.e255, "Custom10", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom11
        {
            get { return mCustom11; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom11 != value)
                    {
                        mCustom11 = value;
                        BrokenRules.Assert("Custom11", Messages.e255, "Custom11", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom12
        {
            get { return mCustom12; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom12 != value)
                    {
                        mCustom12 = value;
                        BrokenRules.Assert("Custom12", Messages.e255, "Custom12", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom13
        {
            get { return mCustom13; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom13 != value)
                    {
                        mCustom13 = value;
                        BrokenRules.Assert("Custom13", Messages.e255, "Custom13", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom14
        {
            get { return mCustom14; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom14 != value)
                    {
                        mCustom14 = value;
                        BrokenRules.Assert("Custom14", Messages.e255, "Custom14", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom15
        {
            get { return mCustom15; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom15 != value)
                    {
                        mCustom15 = value;
                        BrokenRules.Assert("Custom15", Messages.e255, "Custom15", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom16
        {
            get { return mCustom16; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom16 != value)
                    {
                        mCustom16 = value;
                        BrokenRules.Assert("Custom16", Messages.e255, "Custom16", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom17
        {
            get { return mCustom17; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom17 != value)
                    {
                        mCustom17 = value;
                        BrokenRules.Assert("Custom17", Messages.e255, "Custom17", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom18
        {
            get { return mCustom18; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom18 != value)
                    {
                        mCustom18 = value;
                        BrokenRules.Assert("Custom18", Messages.e255, "Custom18", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public string Custom19
        {
            get { return mCustom19; }
            set
            {
                if (bReadOnly) { ThrowEditForbidden(); }
                else 
                {
                    if (mCustom19 != value)
                    {
                        mCustom19 = value;
                        BrokenRules.Assert("Custom19", Messages.e255, "Custom19", (value.Length > 255));
                        MarkDirty();
                    }
                }
            }
        }

        public bool HasChangesAffectingContactList
        {
            get
            {
                return mHasChangesAffectingContactList;
            }
        }
        
        /// <summary>
        /// Returns the live list, not a copy. Changes made to it directly are never saved, because
        /// DataPortal_Update writes only the queued added and removed IDs.
        /// </summary>
        public List<Guid> GroupMembership
        {
            get
            {
                return mGroupMembership;
            }
        }

        /// <summary>
        /// Queues a join and cancels any pending removal of the same group, so RemoveFromGroup
        /// followed by AddToGroup for one ID leaves only the add. A repeat call for an ID already
        /// queued does nothing and does not mark the object dirty.
        /// </summary>
        public void AddToGroup(Guid groupID)
        {
            if (!mGroupMembershipAdded.Contains(groupID))
            {
                mGroupMembershipAdded.Add(groupID);
                if (mGroupMembershipDeleted.Contains(groupID)) { mGroupMembershipDeleted.Remove(groupID); }
                MarkDirty();
            }
        }

        /// <summary>
        /// Mirror of AddToGroup: it queues a removal and cancels any pending join of the same
        /// group.
        /// </summary>
        public void RemoveFromGroup(Guid groupID)
        {
            if (!mGroupMembershipDeleted.Contains(groupID))
            {
                mGroupMembershipDeleted.Add(groupID);
                if (mGroupMembershipAdded.Contains(groupID)) { mGroupMembershipAdded.Remove(groupID); }
                MarkDirty();
            }
        }


        /// <summary>
        /// Joins street, city, state, postal code and country with single spaces, then trims, turns
        /// line breaks into spaces and escapes the result. Box is not included. Null parts count as
        /// empty, so a contact with no address gives four spaces, which trim to an empty string.
        /// </summary>
        public string OnlineMapFriendlyUrl
        {
            get
            {
                string url = mStreet + " " + mCity + " " + mStateProv + " " + mPostalZip + " " + mCountryRegion;
                // Trim runs before the line-break replacement. A break at either end is removed,
                // while one inside a field becomes a space, so "A\r\nB" becomes "A B".
                url = url.Trim();
                url = url.Replace(Environment.NewLine, " ");
                // EscapeDataString turns spaces into %20 and also escapes reserved signs such as &,
                // ? and #, so the whole address stays one query value.
                return Uri.EscapeDataString(url);
            }
        }

        public string OnlineMapFriendlyUrlGoogleMaps
        {
            get
            {
                string s = OnlineMapFriendlyUrl;
                // An empty address gives an empty string instead of a bare query link. Otherwise
                // the escaped address is appended to the maps query.
                return (string.IsNullOrEmpty(s)) ? "" : "http://maps.google.com/maps?q=" + OnlineMapFriendlyUrl;
            }
        }

        #endregion

        #region Private Msg Methods

        /// <summary>
        /// Used by every setter. It always throws, so the setter's else branch is the only path
        /// that changes a field.
        /// </summary>
        private void ThrowEditForbidden()
        {
            throw new SecurityException(Messages.eEditForbidden);
        }

        #endregion

        #region private critera class

        /// <summary>
        /// Carries only the contact ID through the CSLA data portal to DataPortal_Fetch and
        /// DataPortal_Delete. It is serializable so it can cross the portal when the portal runs in
        /// another process.
        /// </summary>
        [Serializable()]
        private class Criteria
        {
            public Guid ID;
            public Criteria(Guid _ID) { ID = _ID; }
        }

        #endregion

        #region Overrides of base methods

        /// <summary>
        /// The text includes only the ID, so two contacts with identical names still print
        /// differently.
        /// </summary>
        public override string ToString()
        {
            return "Contact:" + mID.ToString();
        }

        /// <summary>
        /// Two contacts are equal when both are exactly of this type and share an ID, whatever
        /// their field values or unsaved edits. Because GetType is compared, an instance of a
        /// derived type never equals a plain Contact.
        /// </summary>
        public override bool Equals(object obj)
        {
            if( obj == null ) return false;

            if( this.GetType() != obj.GetType()) return false;

            Contact c = ( Contact)obj;

            
            if( mID !=  c.mID) return false;

            return true;

        }

        /// <summary>
        /// Hashes the same text that ToString builds, so equal IDs always give equal hash codes, as
        /// Equals requires.
        /// </summary>
        public override int GetHashCode()
        {
            return ("Contact:" + mID).GetHashCode();
        }

        #endregion

        #region Methods that do useful stuff besides get/set


        /// <summary>
        /// Reads the contact row and the custom field label rows for this ID, joins their text with
        /// spaces, and hands it with the search terms to ExtractAndRank to get the extract and
        /// rank. It works straight from the database without building a Contact, so no rights check
        /// or read-only flag is involved.
        /// </summary>
        public static SearchResult GetSearchResult(Guid ID, string[] searchTerms)
        {

            SearchResult sr = new SearchResult();

            StringBuilder sbTotal = new StringBuilder();

            using (CSLA.Data.SafeDataReader dr = DBUtil.GetReader("GetContact", ID))
            {
                // With no matching row, the label query is skipped and the caller gets the type's
                // default value rather than a partly filled result.
                if (!dr.Read()) return default(SearchResult);

                //set properties
                sr.Description = dr.GetString("FirstName");
                // Description holds only the first name. The searchable text also takes last and
                // middle name, notes, street, box and Custom0 to Custom9; company, city, title and
                // Custom10 to Custom19 are not searched.
                sbTotal.Append(sr.Description);
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("LastName"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Middle"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Notes"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Street"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Box"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Custom0"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Custom1"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Custom2"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Custom3"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Custom4"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Custom5"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Custom6"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Custom7"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Custom8"));
                sbTotal.Append(" ");
                sbTotal.Append(dr.GetString("Custom9"));


                // Dates go through DBUtil.ToLocal, as in DataPortal_Fetch, so a search hit shows
                // the same times as a loaded contact.
                sr.Created = DBUtil.ToLocal(dr.GetSmartDate("Created"));
                sr.Modified = DBUtil.ToLocal(dr.GetSmartDate("Modified"));
                sr.Creator = dr.GetGuid("Creator");
                sr.Modifier = dr.GetGuid("Modifier");

            } //using



            // Each returned row adds six label columns, each preceded by a space. Zero rows add
            // nothing.
            using (CSLA.Data.SafeDataReader dr = DBUtil.GetReader("GetCustomFieldMetadatasAll", ID))
            {
                while (dr.Read())
                {
                    sbTotal.Append(" ");
                    sbTotal.Append(dr.GetString("Label"));
                    sbTotal.Append(" ");
                    sbTotal.Append(dr.GetString("Label1"));
                    sbTotal.Append(" ");
                    sbTotal.Append(dr.GetString("Label2"));
                    sbTotal.Append(" ");
                    sbTotal.Append(dr.GetString("Label3"));
                    sbTotal.Append(" ");
                    sbTotal.Append(dr.GetString("Label4"));
                    sbTotal.Append(" ");
                    sbTotal.Append(dr.GetString("Label5"));
                } //while 
            } //using 

            ExtractAndRank ear = new ExtractAndRank();

            // Trim removes the leading or trailing spaces the separators can leave before the text
            // is ranked.
            ear.Process(sbTotal.ToString().Trim(), searchTerms);

            sr.Extract = ear.Extract;
            sr.Rank = ear.Ranking;

            // The contact's own ID is the root object, so a hit leads straight back to this
            // contact.
            sr.AncestorRootObjectID = ID;
            return sr;


        } //GetSearchResult



        #endregion

        #region Factory Methods

        /// <summary>
        /// Creates a contact with a placeholder last name, saves it at once, and returns the saved
        /// object, so the caller always gets a stored record. Users without edit rights get a
        /// SecurityException. In trial mode a TrialException is thrown once the stored count
        /// exceeds 24.
        /// </summary>
        public static Contact NewItem()
        {
            if (AyaBizUtils.UserCanEdit)
            {
                bool TrialAllowAccess = true;
                if (AyaBizUtils.Trial)
                {
                    // The count is read from the database on every call. With 24 stored contacts a
                    // 25th can be created; with 25 stored the check blocks a 26th.
                    if (ContactCountFetcher.GetContactCount() > 24)
                    {
                        TrialAllowAccess = false;
                    }
                }

                if (TrialAllowAccess)
                {
                    Contact obj = new GARRATO.Addressinator.Contact();
                    // Assigned through the property, so the object is marked dirty and the list
                    // flag is raised before Save. The timestamp text follows the current culture's
                    // format.
                    obj.LastName = "New Contact: " + DateTime.Now.ToString();
                    // CSLA's Save returns the saved object, which is why that result is cast and
                    // returned instead of obj.
                    return (Contact)obj.Save();
                }
                else
                {
                    // The rights check runs first, so in trial mode a user without edit rights
                    // gets the SecurityException, not this one.
                    throw new TrialException();
                }
            }
            else
            {
                throw new System.Security.SecurityException(Messages.eEditForbidden);
            }
        }

        /// <summary>
        /// Used by the insert stuff, which passes back the new object and then selects it, which loads it
        /// </summary>
        /// <returns></returns>
        internal static Contact NewContactForInsert()
        {
            // Uses the same rights and trial checks as NewItem, but returns the contact unsaved.
            // The caller inserts it later.
            if (AyaBizUtils.UserCanEdit)
            {
                bool TrialAllowAccess = true;
                if (AyaBizUtils.Trial)
                {
                    if (ContactCountFetcher.GetContactCount() > 24)
                    {
                        TrialAllowAccess = false;
                    }
                }

                if (TrialAllowAccess)
                {
                    Contact obj = new Contact();
                    // Written to the field rather than the property, so there is no dirty marking,
                    // no length check and no list flag; the ID text is a unique placeholder name.
                    obj.mLastName = obj.ID.ToString();
                    return obj;
                }
                else
                {
                    throw new TrialException();
                }
            }
            else
            {
                throw new System.Security.SecurityException(Messages.eEditForbidden);
            }
        }

        /// <summary>
        /// Create a clone of this contact for editing and adding
        /// Ignores: ID, Created, Modified, Creator, Modifier, GroupMembership, Sig, 
        /// Sets: LastName with a clone marker and the current date appended
        /// </summary>
        /// <returns></returns>
        public Contact NewClone()
        {
            // Copies every name, address, notes and custom field into a fresh contact with its own
            // ID and creation time, marks the last name as a clone, and saves it. Group
            // membership, the stored signature, and the creator and modifier data are not copied.
            if (AyaBizUtils.UserCanEdit)
            {
                bool TrialAllowAccess = true;
                if (AyaBizUtils.Trial)
                {
                    if (ContactCountFetcher.GetContactCount() > 24)
                    {
                        TrialAllowAccess = false;
                    }
                }

                if (TrialAllowAccess)
                {
                    // Fields are copied directly instead of through the setters, so length rules
                    // are not re-checked and no read-only flag can block the copy.
                    Contact obj = new Contact();
                    obj.mBox = this.mBox;
                    obj.mCity = this.mCity;
                    obj.mCompany = this.mCompany;
                    obj.mCountryRegion = this.mCountryRegion;
                    obj.mCustom0 = this.mCustom0;
                    obj.mCustom1 = this.mCustom1;
                    obj.mCustom2 = this.mCustom2;
                    obj.mCustom3 = this.mCustom3;
                    obj.mCustom4 = this.mCustom4;
                    obj.mCustom5 = this.mCustom5;
                    obj.mCustom6 = this.mCustom6;
                    obj.mCustom7 = this.mCustom7;
                    obj.mCustom8 = this.mCustom8;
                    obj.mCustom9 = this.mCustom9;
                    obj.mCustom10 = this.mCustom10;
                    obj.mCustom11 = this.mCustom11;
                    obj.mCustom12 = this.mCustom12;
                    obj.mCustom13 = this.mCustom13;
                    obj.mCustom14 = this.mCustom14;
                    obj.mCustom15 = this.mCustom15;
                    obj.mCustom16 = this.mCustom16;
                    obj.mCustom17 = this.mCustom17;
                    obj.mCustom18 = this.mCustom18;
                    obj.mCustom19 = this.mCustom19;
                    obj.mFirstName = this.mFirstName;
                    // The marker and current time make the clone's last name differ from the
                    // source's, so the two can be told apart in a list.
                    obj.mLastName = this.mLastName + " CLONE: " + DateTime.Now.ToString();
                    obj.mMiddle = this.mMiddle;
                    obj.mNotes = this.mNotes;
                    obj.mPostalZip = this.mPostalZip;
                    obj.mStateProv = this.mStateProv;
                    obj.mStreet = this.mStreet;
                    obj.mSuffix = this.mSuffix;
                    obj.mTitle = this.mTitle;

                    // As in NewItem, the saved object returned by Save is what the caller
                    // receives.
                    return (Contact)obj.Save();
                }
                else
                {
                    throw new TrialException();
                }
            }
            else
            {
                throw new System.Security.SecurityException(Messages.eEditForbidden);
            }
        }


        /// <summary>
        /// Loads through the data portal, which calls DataPortal_Fetch. There is no rights check
        /// here; instead the loaded object becomes read-only for users without edit rights.
        /// </summary>
        public static Contact GetItem(Guid _ID)
        {
            return (Contact)CSLA.DataPortal.Fetch(new Criteria(_ID));
        }

        /// <summary>
        /// Deletes by ID without loading the contact first, through DataPortal_Delete. Users
        /// without delete rights get a SecurityException, and nothing is touched.
        /// </summary>
        public static void DeleteItem(Guid _ID)
        {
            if (AyaBizUtils.UserCanDelete)
            {
                CSLA.DataPortal.Delete(new Criteria(_ID));
            }
            else
            {
                throw new System.Security.SecurityException(Messages.eDeleteForbidden);
            }
        }

        /// <summary>
        /// Runs the signature lookup as a data-portal update, so the query executes in
        /// DataPortal_Update. The answer is then read from the helper's _Exists field.
        /// </summary>
        [Serializable()]
        [Browsable(false)]
        public class ExistsHelper
        {
            private bool _Exists;
            private string _Sig;

            public ExistsHelper(string Sig)
            {
                _Sig = Sig;
            }

            //true if a contact with this signature exists
            public static bool GetExists(string Sig)
            {
                // The helper carries the signature in and the yes-or-no answer out. The update's
                // return value is not used.
                ExistsHelper t = new ExistsHelper(Sig);
                CSLA.DataPortal.Update(t);
                return t._Exists;
            }


            public void DataPortal_Update()
            {
                // The signature is sent as a parameter. ExecuteScalar returns the ID of the first
                // matching row, and any result that SafeGuid turns into a non-empty Guid counts as
                // a match.
                DBCommandWrapper cmd = DBUtil.DB.GetSqlStringCommandWrapper("SELECT ID from dbo.Contact where Sig = @Sig");
                cmd.AddInParameter("@Sig", System.Data.DbType.String, _Sig);
                _Exists =  DBUtil.ConvertGuidFromDB(DBUtil.DB.ExecuteScalar(cmd)) != System.Guid.Empty;

            }


        } //exists helper class


        /// <summary>
        /// Null or empty signatures return false without a database call. Otherwise it returns true
        /// when any stored contact has this signature, including the contact being checked if it is
        /// already saved unchanged.
        /// </summary>
        public static bool Exists(string Sig)
        {
            if (string.IsNullOrEmpty(Sig)) return false;
            return ExistsHelper.GetExists(Sig);
        }


        /// <summary>
        /// Reads one contact row and its group links into the fields, marks the object as stored
        /// and clean, and makes it read-only for users without edit rights.
        /// </summary>
        protected override void DataPortal_Fetch(object Criteria)
        {
            // Cleared first so the read-only state can never block this load. The fields below are
            // assigned directly in any case.
            bReadOnly = false;

            Criteria crit = (Criteria)Criteria;
            using (CSLA.Data.SafeDataReader dr = DBUtil.GetReader("GetContact", crit.ID))
            {
                // A missing row is reported through DBUtil.ThrowRecordNotFoundException, with the
                // requested ID in the message.
                if (!dr.Read()) DBUtil.ThrowRecordNotFoundException("Contact unable to fetch:" + crit.ID.ToString());
                mID = dr.GetGuid("ID");
                mCreated = DBUtil.ToLocal(dr.GetSmartDate("Created"));
                mModified = DBUtil.ToLocal(dr.GetSmartDate("Modified"));
                mCreator = dr.GetGuid("Creator");
                mModifier = dr.GetGuid("Modifier");
                // The stored signature is kept as it is. Sig recomputes only after a later edit
                // marks the object dirty.
                mSig = dr.GetString("Sig");
                mFirstName = dr.GetString("FirstName");
                mLastName = dr.GetString("LastName");
                mMiddle = dr.GetString("Middle");
                mTitle = dr.GetString("Title");
                mSuffix = dr.GetString("Suffix");
                mCompany = dr.GetString("Company");
                mStreet = dr.GetString("Street");
                mBox = dr.GetString("Box");
                mCity = dr.GetString("City");
                mStateProv = dr.GetString("StateProv");
                mPostalZip = dr.GetString("PostalZip");
                mCountryRegion = dr.GetString("CountryRegion");
                mNotes = dr.GetString("Notes");
                mCustom0 = dr.GetString("Custom0");
                mCustom1 = dr.GetString("Custom1");
                mCustom2 = dr.GetString("Custom2");
                mCustom3 = dr.GetString("Custom3");
                mCustom4 = dr.GetString("Custom4");
                mCustom5 = dr.GetString("Custom5");
                mCustom6 = dr.GetString("Custom6");
                mCustom7 = dr.GetString("Custom7");
                mCustom8 = dr.GetString("Custom8");
                mCustom9 = dr.GetString("Custom9");
                mCustom10 = dr.GetString("Custom10");
                mCustom11 = dr.GetString("Custom11");
                mCustom12 = dr.GetString("Custom12");
                mCustom13 = dr.GetString("Custom13");
                mCustom14 = dr.GetString("Custom14");
                mCustom15 = dr.GetString("Custom15");
                mCustom16 = dr.GetString("Custom16");
                mCustom17 = dr.GetString("Custom17");
                mCustom18 = dr.GetString("Custom18");
                mCustom19 = dr.GetString("Custom19");

                // The contact reader is closed before the group reader opens, so only one reader
                // is open at a time.
                dr.Close();

                using (CSLA.Data.SafeDataReader dr2 = DBUtil.GetReader("GetContact_GroupMembership", crit.ID))
                {
                    while (dr2.Read())
                    {
                        // IDs are appended to the list, which starts empty on an object the data
                        // portal has just built.
                        mGroupMembership.Add(dr2.GetGuid("GroupID"));
                    } //while
                } //using
                

            } //using

            // MarkOld tells CSLA the object is stored and has no unsaved changes, so the next save
            // takes the update path rather than the add path.
            MarkOld();
            mHasChangesAffectingContactList = false;

            // Set last so the loads above are never blocked. From here on, every setter throws for
            // users without edit rights.
            bReadOnly = !AyaBizUtils.UserCanEdit;
        }

        /// <summary>
        /// Covers three cases chosen from the CSLA flags: deleting a stored contact, adding a new
        /// one, and updating an existing one. Each writes inside a single transaction.
        /// </summary>
        protected override void DataPortal_Update()
        {
            if (!IsNew)
            {
                // For an existing contact, DBUtil.CheckConcurrency receives the Modified time
                // loaded earlier, before any delete or write happens.
                DBUtil.CheckConcurrency(mModified.Date, mID, "dbo.Contact");
            }

            if (IsDeleted)
            {
                if (!IsNew)
                {  //2-5-10 so that a createItem-Delete does not attempt to delete an item in the database that does not exist
                    DBCommandWrapper cmdDelete = DBUtil.DB.GetSqlStringCommandWrapper("DeleteContact");
                    cmdDelete.AddInParameter("@ID", System.Data.DbType.Guid, mID);

                    DBCommandWrapper cmdClearGroupMembership = DBUtil.DB.GetSqlStringCommandWrapper("DeleteContact_ClearGroupMembership");
                    cmdClearGroupMembership.AddInParameter("@ID", System.Data.DbType.Guid, mID);

                    using (IDbConnection cn = DBUtil.DB.GetConnection())
                    {
                        cn.Open();
                        // Custom data, then group links, then the contact row are removed, in the
                        // same order as DataPortal_Delete. Any failure rolls back all three and
                        // rethrows.
                        IDbTransaction tn = cn.BeginTransaction();

                        try
                        {
                            //clear the CustomData table
                            DBUtil.ClearCustomDataTable(tn, mID);
                            
                            //clear the many-to-many
                            DBUtil.DB.ExecuteNonQuery(cmdClearGroupMembership, tn);

                            //delete the Contact
                            DBUtil.DB.ExecuteNonQuery(cmdDelete, tn);

                            tn.Commit();
                        }
                        catch
                        {
                            tn.Rollback();
                            throw;
                        }
                        finally
                        {
                            cn.Close();
                        }
                    } //using
                } //if not new


                // After deletion the object is marked new, so CSLA treats it as not stored. The
                // list flag is lowered with it.
                MarkNew();
                mHasChangesAffectingContactList = false;
            }
            else
            {
                // One timestamp serves both the UTC value written to the database and the local
                // value kept in memory after commit.
                DateTime now = System.DateTime.Now;
                {
                    DBCommandWrapper cmd = null;
                    // IsNew picks the stored procedure; both procedures receive the same parameter
                    // list.
                    if (IsNew)
                    {
                        cmd = DBUtil.DB.GetSqlStringCommandWrapper("AddContact");
                    }
                    else
                    {
                        cmd = DBUtil.DB.GetSqlStringCommandWrapper("UpdateContact");
                    }
                    cmd.AddInParameter("@ID", System.Data.DbType.Guid, mID);
                    // The current user's ID is sent as Creator for adds and updates alike.
                    cmd.AddInParameter("@Creator", System.Data.DbType.Guid, CurrentUserID);
                    cmd.AddInParameter("@Created", System.Data.DbType.DateTime, DBUtil.ToUTC(mCreated).DBValue);
                    cmd.AddInParameter("@Modified", System.Data.DbType.DateTime, now.ToUniversalTime()); 
                    // Reading Sig here recomputes the signature when fields have changed, so the
                    // stored signature matches the names and address being written.
                    cmd.AddInParameter("@Sig", System.Data.DbType.String, Sig);
                    cmd.AddInParameter("@FirstName", System.Data.DbType.String, mFirstName);
                    cmd.AddInParameter("@LastName", System.Data.DbType.String, mLastName);
                    cmd.AddInParameter("@Middle", System.Data.DbType.String, mMiddle);
                    cmd.AddInParameter("@Title", System.Data.DbType.String, mTitle);
                    cmd.AddInParameter("@Suffix", System.Data.DbType.String, mSuffix);
                    cmd.AddInParameter("@Company", System.Data.DbType.String, mCompany);
                    cmd.AddInParameter("@Street", System.Data.DbType.String, mStreet);
                    cmd.AddInParameter("@Box", System.Data.DbType.String, mBox);
                    cmd.AddInParameter("@City", System.Data.DbType.String, mCity);
                    cmd.AddInParameter("@StateProv", System.Data.DbType.String, mStateProv);
                    cmd.AddInParameter("@PostalZip", System.Data.DbType.String, mPostalZip);
                    cmd.AddInParameter("@CountryRegion", System.Data.DbType.String, mCountryRegion);
                    cmd.AddInParameter("@Notes", System.Data.DbType.String, mNotes);
                    cmd.AddInParameter("@Custom0", System.Data.DbType.String, mCustom0);
                    cmd.AddInParameter("@Custom1", System.Data.DbType.String, mCustom1);
                    cmd.AddInParameter("@Custom2", System.Data.DbType.String, mCustom2);
                    cmd.AddInParameter("@Custom3", System.Data.DbType.String, mCustom3);
                    cmd.AddInParameter("@Custom4", System.Data.DbType.String, mCustom4);
                    cmd.AddInParameter("@Custom5", System.Data.DbType.String, mCustom5);
                    cmd.AddInParameter("@Custom6", System.Data.DbType.String, mCustom6);
                    cmd.AddInParameter("@Custom7", System.Data.DbType.String, mCustom7);
                    cmd.AddInParameter("@Custom8", System.Data.DbType.String, mCustom8);
                    cmd.AddInParameter("@Custom9", System.Data.DbType.String, mCustom9);
                    cmd.AddInParameter("@Custom10", System.Data.DbType.String, mCustom10);
                    cmd.AddInParameter("@Custom11", System.Data.DbType.String, mCustom11);
                    cmd.AddInParameter("@Custom12", System.Data.DbType.String, mCustom12);
                    cmd.AddInParameter("@Custom13", System.Data.DbType.String, mCustom13);
                    cmd.AddInParameter("@Custom14", System.Data.DbType.String, mCustom14);
                    cmd.AddInParameter("@Custom15", System.Data.DbType.String, mCustom15);
                    cmd.AddInParameter("@Custom16", System.Data.DbType.String, mCustom16);
                    cmd.AddInParameter("@Custom17", System.Data.DbType.String, mCustom17);
                    cmd.AddInParameter("@Custom18", System.Data.DbType.String, mCustom18);
                    cmd.AddInParameter("@Custom19", System.Data.DbType.String, mCustom19);


                    using (IDbConnection cn = DBUtil.DB.GetConnection())
                    {

                        cn.Open();
                        IDbTransaction tn = cn.BeginTransaction();
                        try
                        {
                            // Inside the try block the contact row is written first, then group
                            // removals, then group joins, then the custom data text.
                            DBUtil.DB.ExecuteNonQuery(cmd, tn);

                            foreach (Guid GroupID in mGroupMembershipDeleted)
                            {
                                // Called with true for each queued removal and false for each
                                // queued join. The ID lists are disjoint, so no group is both
                                // removed and added in one save.
                                Addressinator.GroupContact.UpdateGroupContact(GroupID, mID, true);
                            }

                            foreach (Guid GroupID in mGroupMembershipAdded)
                            {
                                Addressinator.GroupContact.UpdateGroupContact(GroupID, mID, false);
                            }

                            // The custom data text is built from all 33 text fields: the 13 name,
                            // address and notes fields plus Custom0 to Custom19. IsNew is still
                            // true here for an added contact, because MarkOld runs only after this
                            // call.
                            DBUtil.SaveCustomDataForContact(tn, mID, IsNew, 
                                AyaBizUtils.BuildCustomDataText(false, new string[] {
                                mFirstName ,
                                mLastName ,
                                mMiddle,
                                mTitle,
                                mSuffix ,
                                mCompany ,
                                mStreet ,
                                mBox,
                                mCity,
                                mStateProv ,
                                mPostalZip,
                                mCountryRegion ,
                                mNotes ,
                                mCustom0,
                                mCustom1,
                                mCustom2,
                                mCustom3,
                                mCustom4,
                                mCustom5,
                                mCustom6,
                                mCustom7,
                                mCustom8,
                                mCustom9,
                                mCustom10,
                                mCustom11,
                                mCustom12,
                                mCustom13,
                                mCustom14,
                                mCustom15,
                                mCustom16,
                                mCustom17,
                                mCustom18,
                                mCustom19 }));
                            

                            tn.Commit();

                            // Marked old only after every write and the commit have succeeded, so
                            // an exception earlier leaves the object new or dirty for another
                            // attempt. The queued group changes are done and are not made again by
                            // a later save.
                            MarkOld();
                            mHasChangesAffectingContactList = false;
                            mGroupMembershipDeleted.Clear();
                            mGroupMembershipAdded.Clear();

                            // Modified is updated in memory to the local save time only after
                            // commit. The database received the UTC form of the same instant.
                            mModified.Date = now;

                        }
                        catch (Exception ) //Add and Update of head row
                        {
                            // The rollback undoes the contact row and the custom data written
                            // through tn before the exception is passed on to the caller.
                            tn.Rollback();
                            throw;
                        }
                        finally
                        {
                            cn.Close();
                        }
                    } //using IdbConnection
                } //scope statement
            }
        }
        
        /// <summary>
        /// Deletes a contact by ID without loading it. Custom data, group links and the contact row
        /// are removed in one transaction, dependent rows first and the contact row last.
        /// </summary>
        protected override void DataPortal_Delete(object Criteria)
        {
            Criteria crit = (Criteria)Criteria;

            DBCommandWrapper cmdDelete = DBUtil.DB.GetSqlStringCommandWrapper("DeleteContact");
            cmdDelete.AddInParameter("@ID", System.Data.DbType.Guid, crit.ID);

            DBCommandWrapper cmdClearGroupMembership = DBUtil.DB.GetSqlStringCommandWrapper("DeleteContact_ClearGroupMembership");
            cmdClearGroupMembership.AddInParameter("@ID", System.Data.DbType.Guid, crit.ID);

            using (IDbConnection cn = DBUtil.DB.GetConnection())
            {
                cn.Open();
                IDbTransaction tn = cn.BeginTransaction();

                try
                {
                    //clear the CustomData table
                    DBUtil.ClearCustomDataTable(tn, crit.ID);
                            
                    //clear the many-to-many
                    DBUtil.DB.ExecuteNonQuery(cmdClearGroupMembership, tn);

                    //delete the Contact
                    DBUtil.DB.ExecuteNonQuery(cmdDelete, tn);
                    
                    
                    tn.Commit();
                }
                catch
                {
                    // Any failure rolls back all three deletes and rethrows, so a partly deleted
                    // contact never stays committed.
                    tn.Rollback();
                    throw;
                }
                finally
                {
                    // The connection is closed whether the transaction committed or failed. The
                    // using block disposes it as well.
                    cn.Close();
                }
            } //using

            
        }


        #endregion

        
    }
}
