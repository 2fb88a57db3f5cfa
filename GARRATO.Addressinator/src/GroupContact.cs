/*
 * Adds one contact to a group, or removes it from one group or from all its groups, as a single
 * DataPortal update. The static UpdateGroupContact packs the IDs and the remove flag into an
 * instance and passes it to DataPortal.Update, whose DataPortal_Update then runs the matching SQL.
 * Adding a pair that already exists does nothing.
 */
using System;
using System.Data;

using CSLA;

using GARRATO.Data;

namespace GARRATO.Addressinator
{
    /// <summary>
    /// Adds a contact to a group or removes it from one or all groups.
    /// </summary>
    [Serializable()]
    public class GroupContact
    {
        private Guid _GroupID;
        private Guid _ContactID;
        private bool _Remove;

        public GroupContact(Guid GroupID, Guid ContactID, bool Remove)
        {
            _GroupID = GroupID;
            _ContactID = ContactID;
            _Remove = Remove;
        } //GroupContact


        public static void UpdateGroupContact(Guid GroupID,
            Guid ContactID, bool Remove)
        {
            DataPortal.Update(new GroupContact(GroupID, ContactID, Remove));
        } //UpdateGroupContact


        public void DataPortal_Update()
        {
            DBCommandWrapper cmd = null; 

            if (_Remove)
            {
                // An empty GroupID means all groups, so every membership row of the contact is
                // deleted; otherwise only the one pair is removed.
                if (_GroupID != Guid.Empty)
                {
                    cmd =
                        DBUtil.DB.GetSqlStringCommandWrapper(
                        "DELETE FROM tbl_People_GroupContact WHERE GroupID = @GroupID and ContactID = @ContactID");
                    cmd.AddInParameter("@GroupID", DbType.Guid, _GroupID);
                    cmd.AddInParameter("@ContactID", DbType.Guid, _ContactID);
                }
                else
                {
                    //clearing out groups
                    cmd =
                        DBUtil.DB.GetSqlStringCommandWrapper(
                        "DELETE FROM tbl_People_GroupContact WHERE ContactID = @ContactID");
                    cmd.AddInParameter("@ContactID", DbType.Guid, _ContactID);
                }

                // Deleting a pair that isn't there affects no rows and raises no error.
                DBUtil.DB.ExecuteNonQuery(cmd);
            }
            else
            {
                //check for duplicates before insert!
                DBCommandWrapper cmdSrch = DBUtil.DB.GetSqlStringCommandWrapper(
            "SELECT ID FROM tbl_People_GroupContact WHERE GroupID = @GroupID and ContactID = @ContactID");
                cmdSrch.AddInParameter("@GroupID", DbType.Guid, _GroupID);
                cmdSrch.AddInParameter("@ContactID", DbType.Guid, _ContactID);
                // The insert runs only when the converted search result equals Guid.Empty, so a
                // second add of the same pair still leaves one row.
                Guid gResult = DBUtil.ConvertGuidFromDB(DBUtil.DB.ExecuteScalar(cmdSrch));
                if (gResult == Guid.Empty)
                {
                    //not on list, add to the list
                    cmd =
                        DBUtil.DB.GetSqlStringCommandWrapper(
                        "INSERT INTO tbl_People_GroupContact (GroupID,ContactID) VALUES (@GroupID,@ContactID)");
                    cmd.AddInParameter("@GroupID", DbType.Guid, _GroupID);
                    cmd.AddInParameter("@ContactID", DbType.Guid, _ContactID);
                    DBUtil.DB.ExecuteNonQuery(cmd);
                }
            }
        } //DataPortal_Update

    } //GroupContact
}
