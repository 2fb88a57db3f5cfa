/*
 * Holds one contact group, either fixed or described by search text, and writes it back through
 * stored commands. Instances come only from NewGroup, which checks edit rights, or from GetGroup,
 * which loads a row through Fetch. Both return CSLA children, so a parent is expected to call
 * Update with its transaction. Setters keep the broken rules and the dirty flag current. Update
 * reads the New, Deleted and Dirty flags to choose between delete, insert and update. A static
 * helper deletes the contacts listed in a table one at a time.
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
    /// A group of contacts, either static or defined by its search text.
    /// </summary>

    [Serializable()]
    public class Group : CSLA.BusinessBase
    {
        /// <summary>
        /// Set only by Fetch, from the current user's edit right; while it is true, every setter
        /// throws SecurityException instead of changing a value.
        /// </summary>
        private bool bReadOnly;
        private Guid mID;
        private String mName;
        private SmartDate mCreated;
        private SmartDate mModified;
        private Guid mCreator;
        private Guid mModifier;
        private String mDescription = "";
        /// <summary>
        /// Defaults to true, so an empty search text passes the required rule on a new group.
        /// </summary>
        private Boolean mStatic = true;
        private String mSearchText = "";

        #region Business Constructors //--------------------------------//

        /// <summary>
        /// Builds a fresh, unsaved child with a new ID and a creation time of now. Name is assigned
        /// through the property rather than the field, so the required rule runs against the empty
        /// string: mName starts as null, the values differ, and a length of 0 breaks the rule. A
        /// new group therefore stays invalid until it gets a non-empty name.
        /// </summary>
        private Group()
        {
            // As a child it can't be saved on its own; it is persisted only through Update, called
            // with a parent's transaction.
            MarkAsChild();

            // prepare as new instance
            {
                bReadOnly = false;
                mID = Guid.NewGuid();
                Name = "";
                mCreated = new SmartDate(DateTime.Now);
                // Left empty until Fetch or Update fills it; Update passes its Date to the change
                // check on stored rows.
                mModified = new SmartDate();
                mCreator = Guid.Empty;
                mModifier = Guid.Empty;
            }
        }

        #endregion //---------------------- Business Constructors ---------



        #region Business Properties //----------------------------------//

        public Guid ID
        { get { return mID; } }

        /// <summary>
        /// Created and Modified are returned as SmartDate text, not as DateTime values.
        /// </summary>
        public String Created
        { get { return mCreated.ToString(); } }

        public String Modified
        { get { return mModified.ToString(); } }

        public Guid Creator
        { get { return mCreator; } }

        public Guid Modifier
        { get { return mModifier; } }
        public String Name
        {
            get { return mName; }
            set
            {
                if (bReadOnly)
                { IAmReadOnly(); }
                else
                {
                    // Assigning an equal value skips the rules and MarkDirty, so reloading an
                    // unchanged name doesn't dirty the object.
                    if (mName != value)
                    {
                        // Each Assert breaks its named rule when the condition is true and clears
                        // it when false, so both rules are re-evaluated on every change; for
                        // example, 256 characters breaks the maximum rule and 255 doesn't.
                        mName = value;
                        // required
                        BrokenRules.Assert(
                            "Required " + "Name",
                            Messages.eRequired + "Name",
                            "Name",
                            value.Length == 0);
                        // maximum
                        BrokenRules.Assert(
                            "Maximum Length " + "Name",
                            Messages.e255,
                            "Name",
                            value.Length > 255);
                        MarkDirty();
                    }
                }
            } //set
        } // property mName

        public String Description
        {
            get { return mDescription; }
            set
            {
                if (bReadOnly)
                { IAmReadOnly(); }
                else
                {
                    if (mDescription != value)
                    {
                        mDescription = value;
                        BrokenRules.Assert(
                            "Maximum Length " + "Description",
                            Messages.e255,
                            "Description",
                            value.Length > 255);
                        MarkDirty();
                    }
                }
            } //set
        } // property mDescription

        public String SearchText
        {
            get { return mSearchText; }
            set
            {
                if (bReadOnly)
                { IAmReadOnly(); }
                else
                {
                    if (mSearchText != value)
                    {
                        mSearchText = value;
                        // The required check reads mStatic at the moment of this assignment, and
                        // changing Static later doesn't re-run it, so set Static before SearchText
                        // for the rule to match the final pair.
                        BrokenRules.Assert(
                            "Required " + "SearchText",
                            Messages.eRequired + "SearchText",
                            "SearchText",
                            (!mStatic && value.Length == 0));
                        BrokenRules.Assert(
                            "Maximum Length " + "SearchText",
                            Messages.e255,
                            "SearchText",
                            value.Length > 255);
                        MarkDirty();
                    }
                }
            } //set
        } // property mSearchText

        /// <summary>
        /// Only flips the flag and marks the object dirty; no rule is evaluated here.
        /// </summary>
        public Boolean Static
        {
            get { return mStatic; }
            set
            {
                if (bReadOnly)
                { IAmReadOnly(); }
                else
                {
                    if (mStatic != value)
                    {
                        mStatic = value;
                        MarkDirty();
                    }
                }
            } //set
        } // property mStatic

        /// <summary>
        /// Shared by every setter, so a read-only object refuses edits with an exception rather
        /// than ignoring them silently.
        /// </summary>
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
            // Built from the ID alone, the same identity that Equals and GetHashCode use.
            return "Address:" + mID.ToString();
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
            // The runtime types must match exactly, so a subclass instance never equals a Group.
            // Identity is the ID alone; names and the other fields are ignored.
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            Group item = (Group)obj;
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
            // Equal IDs give the same prefixed string and so the same hash, which keeps this
            // consistent with Equals.
            return
                ("Address:" +
                mID
                ).GetHashCode();
        }
        #endregion //------------------------- Overrided methods --------



        #region Factory Methods //--------------------------------------//

        internal static Group NewGroup()
        {
            // The edit right is checked only when creating; without it, no instance is returned at
            // all.
            if (AyaBizUtils.UserCanEdit)
            {
                Group item = new Group();
                return item;
            }
            else
                throw new SecurityException(
                    Messages.eEditForbidden);
        }

        /// <summary>
        /// No right check here; instead, Fetch sets the read-only flag from the current user's edit
        /// right.
        /// </summary>
        internal static Group GetGroup(SafeDataReader dr)
        {
            Group item = new Group();
            item.Fetch(dr);
            return item;
        }

        /// <summary>
        /// Does nothing for a null or empty table. Column 1 of each row must hold a Guid, and a
        /// failed cast (for example on DBNull) stops the loop. Each contact is deleted by its own
        /// Contact.DeleteItem call, so rows handled before a failure stay deleted.
        /// </summary>
        public static void DeleteAllContactsInTable(DataTable tblContacts)
        {
            if (tblContacts == null || tblContacts.Rows.Count == 0)
            { return; }

            Guid deleteID = Guid.Empty;
            foreach (DataRow row in tblContacts.Rows)
            {
                deleteID = (Guid)row[1];
                Contact.DeleteItem(deleteID);
            }
        }
        #endregion //------------------------ Factory Methods -----------



        #region Data Access //------------------------------------------//

        /// <summary>
        /// Loads a Group item from the database.
        /// </summary>
        /// <param name="dr">The SafeDataReader.</param>
        private void Fetch(SafeDataReader dr)
        {
            // values
            mID = dr.GetGuid("ID");
            // Update stores times as UTC, so both are passed through DBUtil.ToLocal on the
            // way in. Modified must survive this round trip because Update hands it to the change
            // check.
            mCreated = DBUtil.ToLocal(dr.GetSmartDate("Created"));
            mModified = DBUtil.ToLocal(dr.GetSmartDate("Modified"));
            mCreator = dr.GetGuid("Creator");
            mModifier = dr.GetGuid("Modifier");
            // Assigned through the property, so the length rules run on the stored name. The
            // MarkOld below clears the dirty flag this sets. bReadOnly is still false at this
            // point, which is why it is set only after the values.
            Name = dr.GetString("Name");
            mDescription = dr.GetString("Description");
            mStatic = dr.GetBoolean("Statik");
            mSearchText = dr.GetString("SearchText");

            // done with the fetch
            MarkOld();
            bReadOnly = !AyaBizUtils.UserCanEdit;
        } //FetchGroup(...)

        /*****/

        internal void Update(IDbTransaction tr)
        {
            // A clean object returns here, so neither the change check nor any command runs.
            if (!IsDirty)
            { return; }

            if (!base.IsNew)
            {
                // Only stored rows reach DBUtil.CheckConcurrency, which gets the Modified time last
                // loaded or written, the ID and the name CheckGroupCon before any write.
                DBUtil.CheckConcurrency(this.mModified.Date, this.mID, "CheckGroupCon");
            }

            DBCommandWrapper cmdSproc = null;

            if (IsDeleted)
            {
                // A deleted object that was never saved issues no command; only a stored row needs
                // the delete right and a delete command.
                if (!base.IsNew)
                {
                    if (!AyaBizUtils.UserCanDelete)
                    {
                        throw new ApplicationException(Messages.eDeleteForbidden);
                    }

                    cmdSproc = DBUtil.DB.GetSqlStringCommandWrapper("spPeople_Group_Delete");
                    cmdSproc.AddInParameter("ID", DbType.Guid, mID);
                    DBUtil.DB.ExecuteNonQuery(cmdSproc, tr);
                }

                // Afterwards the object counts as new, so it no longer stands for a stored row.
                MarkNew();
            }
            else
            {
                // One timestamp covers the whole write: its UTC form goes to the database and its
                // local form is kept in mModified, so both describe the same instant. For example,
                // a save at 14:00 local time in UTC+2 writes 12:00.
                DateTime dtTransaction = System.DateTime.Now;

                // IsNew chooses insert or update; both commands receive the same set of
                // parameters.
                if (base.IsNew)
                    cmdSproc = DBUtil.DB.GetSqlStringCommandWrapper("spPeople_Group_Insert");
                else
                    cmdSproc = DBUtil.DB.GetSqlStringCommandWrapper("spPeople_Group_Update");

                // parameters
                cmdSproc.AddInParameter("Description", DbType.String, this.mDescription);
                cmdSproc.AddInParameter("Name", DbType.String, this.mName);
                cmdSproc.AddInParameter("Statik", DbType.Boolean, this.mStatic);
                cmdSproc.AddInParameter("SearchText", DbType.String, this.mSearchText);
                cmdSproc.AddInParameter("ID", DbType.Guid, this.mID);
                // The modifier is always the current user, and mCreator is not sent.
                cmdSproc.AddInParameter("Modifier", DbType.Guid, this.CurrentUserID);
                cmdSproc.AddInParameter("Created", DbType.DateTime, this.mCreated.Date.ToUniversalTime());
                cmdSproc.AddInParameter("Modified", DbType.DateTime, dtTransaction.ToUniversalTime());

                DBUtil.DB.ExecuteNonQuery(cmdSproc, tr);
                // update timestamps
                MarkOld();
                // Kept so that the next Update gives the change check the time just written,
                // rather than the time loaded by Fetch.
                this.mModified.Date = dtTransaction;
            }
        } //UpdateGroup

        #endregion Data Access
    } //Group
}
