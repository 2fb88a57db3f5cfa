/*
 * Holds one custom field definition (its prompt, description and field type), loaded from a data
 * reader and written back with a single update command. An instance can only be obtained through
 * GetCustom, which loads an existing row, so nothing here creates or deletes a definition and
 * Update always updates. Like the group class, it is a CSLA child: setters keep broken rules and
 * the dirty flag current, refuse edits when the user lacks edit rights, and rely on a parent
 * calling Update inside its transaction.
 */
using System;
using System.Data;
using System.Security;

using CSLA;
using CSLA.Data;

using GARRATO.Data;

namespace GARRATO.Addressinator
{
    /// <summary>
    /// A custom field definition.
    /// </summary>

    [Serializable()]
    public class Custom : CSLA.BusinessBase
    {
        /// <summary>
        /// Set by Fetch from the current user's edit right; while it is true, the setters throw
        /// SecurityException.
        /// </summary>
        private bool bReadOnly;
        private Guid mID;
        private SmartDate mModified;
        private Guid mModifier;
        private String mPrompt;
        /// <summary>
        /// Loaded from CustomField and exposed read-only; Update never sends it, so it can't be
        /// changed through this class.
        /// </summary>
        private Int32 mField;
        private FieldType mType;
        private String mDescription = "";

        #region Business Constructors //--------------------------------//

        /// <summary>
        /// Private and used only by GetCustom, which overwrites these defaults straight away
        /// through Fetch. Setting Prompt through the property breaks the required rule for the
        /// empty string until Fetch assigns the stored value.
        /// </summary>
        private Custom()
        {
            MarkAsChild();

            // prepare as new instance
            {
                bReadOnly = false;
                mID = Guid.NewGuid();
                Prompt = "";
                mType = FieldType.Text;
                mModified = new SmartDate();
                mModifier = Guid.Empty;
            }
        }

        #endregion //---------------------- Business Constructors ---------


        #region Business Properties //----------------------------------//

        public Guid ID
        { get { return mID; } }

        public String Modified
        { get { return mModified.ToString(); } }

        public Guid Modifier
        { get { return mModifier; } }


        public String Description
        {
            get { return mDescription; }
            set
            {
                if (bReadOnly)
                { IAmReadOnly(); }
                else
                {
                    // Description has no rules, so any length is accepted and only the dirty flag
                    // changes.
                    if (mDescription != value)
                    {
                        mDescription = value;
                        MarkDirty();
                    }
                }
            } //set
        } //mDescription

        public String Prompt
        {
            get { return mPrompt; }
            set
            {
                if (bReadOnly)
                { IAmReadOnly(); }
                else
                {
                    // An equal value is ignored, so reassigning the same prompt neither re-runs
                    // the rules nor dirties the object.
                    if (mPrompt != value)
                    {
                        mPrompt = value;
                        // mandatory prompt
                        BrokenRules.Assert(
                        "Required " + "Prompt",
                        Messages.eRequired + "Prompt",
                        "Prompt",
                        value.Length == 0);
                        // Breaks at 256 characters or more; 255 is accepted.
                        BrokenRules.Assert(
                            "Maximum Length " + "Prompt",
                            Messages.e255,
                            "Prompt",
                            value.Length > 255);
                        MarkDirty();
                    }
                }
            } //set
        } //mPrompt

        public FieldType Type
        {
            get { return mType; }
            set
            {
                if (bReadOnly)
                { IAmReadOnly(); }
                else
                {
                    if (mType != value)
                    {
                        // The rule breaks for any value whose integer is below 0 or above 9, such
                        // as (FieldType)10. An enum cast accepts such values, so this check is
                        // what flags them.
                        mType = value;
                        // mandatory field type
                        BrokenRules.Assert(
                            "Valid " + "Type",
                            Messages.eValidField,
                            "FieldType",
                            ((int)value < 0 || (int)value > 9));
                        MarkDirty();
                    }
                }
            } //set
        } //mType

        public Int32 Field
        { get { return mField; } }

        private void IAmReadOnly()
        {
            throw new SecurityException(Messages.eEditForbidden);
        }

        #endregion //---------------------- Business Properties -----------


        #region Override methods //----------------------------------//

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"></see> that represents the current object. 
        /// </returns>
        public override String ToString()
        {
            // Uses only the ID, like Equals and GetHashCode.
            return "Custom:" + mID.ToString();
        }

        #endregion //---------------------------- Override methods --------



        #region Overrided methods //----------------------------------//

        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"></see> is equal to the current <see cref="T:System.Object" />.
        /// </summary>
        /// <param name="obj">The object to compare with the current object. </param>
        /// <returns>
        /// true if the specified object is equal to the current object; otherwise, false.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Equality depends only on the exact runtime type and the ID; the prompt, type and
            // other fields are ignored.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            Custom item = (Custom)obj;
            return (
                this.mID.Equals(item.mID)
                );
        }

        /// <summary>
        /// Serves as a hash function for a particular type. 
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object" />.
        /// </returns>
        public override int GetHashCode()
        {
            // The same ID always gives the same prefixed string, so equal objects hash alike.
            return
                ("Custom:" +
                mID
                ).GetHashCode();
        }

        #endregion //------------------------- Overrided methods --------



        #region Factory Methods //--------------------------------------//

        /// <summary>
        /// The only way to get an instance: it always loads an existing row, so the result is never
        /// new.
        /// </summary>
        internal static Custom GetCustom(SafeDataReader dr)
        {
            Custom item = new Custom();
            item.Fetch(dr);
            return item;
        }

        #endregion //------------------------ Factory Methods -----------



        #region Data Access //------------------------------------------//

        /// <summary>
        /// Loads an Custom item from the database.
        /// </summary>
        /// <param name="dr">The SafeDataReader.</param>
        private void Fetch(SafeDataReader dr)
        {
            // values
            mID = dr.GetGuid("ID");
            // Update writes Modified as UTC, so it is turned back into local time here before the
            // change check uses it.
            mModified = DBUtil.ToLocal(dr.GetSmartDate("Modified"));
            mModifier = dr.GetGuid("Modifier");
            mDescription = dr.GetString("Description");
            // Assigned through Prompt so that the length rules are checked against the stored
            // text. This runs before bReadOnly is set, so the setter can't throw, and the MarkOld
            // below clears the dirty flag it sets.
            Prompt = dr.GetString("Prompt");
            // Read as a 16-bit value and widened into the Int32 field.
            mField = dr.GetInt16("CustomField");
            // Cast directly, bypassing the Type setter, so a stored value outside 0..9 is kept
            // without breaking a rule.
            mType = (FieldType)dr.GetInt16("LU_CustomType");

            // done with the fetch
            bReadOnly = !AyaBizUtils.UserCanEdit;
            MarkOld();
        } //FetchCustom(...)

        /*****/

        internal void Update(IDbTransaction tr)
        {
            // Nothing is written when the object is clean.
            if (!IsDirty)
            { return; }

            if (!base.IsNew)
            {
                // A stored row is first passed to DBUtil.CheckConcurrency with its last known Modified
                // time, its ID and the name CheckCustomCon.
                DBUtil.CheckConcurrency(this.mModified.Date, this.mID, "CheckCustomCon");
            }

            DBCommandWrapper cmdSproc = null;

            {
                {
                    DateTime dtTransaction = System.DateTime.Now;

                    // Always the update command, whatever IsNew or IsDeleted say. The type is sent
                    // as Int16, matching how Fetch reads it.
                    cmdSproc = DBUtil.DB.GetSqlStringCommandWrapper("spDyn_Custom_Update");

                    // parameters
                    cmdSproc.AddInParameter("Description", DbType.String, this.mDescription);
                    cmdSproc.AddInParameter("Prompt", DbType.String, this.mPrompt);
                    cmdSproc.AddInParameter("LU_CustomType", DbType.Int16, (Int16)this.mType);
                    cmdSproc.AddInParameter("ID", DbType.Guid, this.mID);
                    cmdSproc.AddInParameter("Modifier", DbType.Guid, this.CurrentUserID);
                    cmdSproc.AddInParameter("Modified", DbType.DateTime, dtTransaction.ToUniversalTime());

                    DBUtil.DB.ExecuteNonQuery(cmdSproc, tr);
                    // update timestamps
                    MarkOld();
                    // The local form of the same instant sent as UTC above, kept for the next
                    // change check.
                    this.mModified.Date = dtTransaction;
                }
            }
        } //UpdateCustom

        #endregion Data Access
    } //Custom
}
