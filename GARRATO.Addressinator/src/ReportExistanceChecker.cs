using System;
using System.Data;
using System.Data.SqlClient;
using GARRATO.Data;
using CSLA;
using CSLA.Data;

namespace GARRATO.Addressinator
{
    /// <summary>
    /// ReportExistanceChecker (read only).<br/>
    /// </summary>
    [Serializable]
#if WINFORMS
    public class ReportExistanceChecker : ReadOnlyBase
#else
	public class ReportExistanceChecker : ReadOnlyBindable
#endif
    {
        #region Business Methods

        private bool mExists;

        #endregion
        #region Constructor

        private ReportExistanceChecker()
        {
            // require use of factory method
        }
        #endregion
        #region Factory Methods

        [Serializable]
        private class Criteria
        {
            public Guid ReportID;
            public string ReportName;
            public Criteria(Guid _ReportID, string _ReportName)
            {
                this.ReportID = _ReportID;
                this.ReportName = _ReportName;
            }
        }

        public static bool ReportExists(Guid ReportID, string ReportName)
        {
            return ((ReportExistanceChecker)(DataPortal.Fetch(new Criteria(ReportID, ReportName)))).mExists;
        }
        #endregion
        #region Data Access

        protected override void DataPortal_Fetch(object Criteria)
        {
            Criteria criteria = (Criteria)Criteria;
            if (!string.IsNullOrEmpty(criteria.ReportName))
            {
                DBCommandWrapper dbCommandWrapper = DBUtil.DB.GetSqlStringCommandWrapper("SELECT ID FROM Report WHERE Name = @Name");
                dbCommandWrapper.AddInParameter("@Name", DbType.String, criteria.ReportName);
                if (DBUtil.ConvertGuidFromDB(DBUtil.DB.ExecuteScalar(dbCommandWrapper)) == Guid.Empty)
                {
                    this.mExists = false;
                }
                else
                {
                    this.mExists = true;
                }
            }
            else
            {
                if (DBUtil.ConvertGuidFromDB(DBUtil.GetScalar("ReportExistanceChecker.sql", criteria.ReportID)) == Guid.Empty)
                {
                    this.mExists = false;
                }
                else
                {
                    this.mExists = true;
                }
            }
        }
        #endregion
    }
}
