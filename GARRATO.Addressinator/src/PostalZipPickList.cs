using System;
using System.Data;
using CSLA;
using CSLA.Data;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// PostalZipPickList (read only).<br/>
	/// </summary>
	[Serializable]
#if WINFORMS
    public class PostalZipPickList : ReadOnlyBase
#else
    public class PostalZipPickList : ReadOnlyBindable
#endif
    {


        #region Business Methods

        private DataTable mPostalZips;

 
        #endregion
       
        #region Constructor

#if !SILVERLIGHT
        private PostalZipPickList()
        {
        // require use of factory method
        }
#endif
        #endregion
        #region Factory Methods

        [Serializable]
        private class Criteria
        {
            public Criteria()
            {
            }
        }

        public static DataView GetList()
        {
            DataView dv = ((PostalZipPickList)(DataPortal.Fetch(new Criteria()))).mPostalZips.DefaultView;
            dv.Sort = "PostalZip";
            return dv;
        }
     
        #endregion
        #region Data Access

        protected override void DataPortal_Fetch(object Criteria)
        {
            this.mPostalZips = new DataTable();
            this.mPostalZips.Columns.Add("PostalZip");
            DataRow dr = null;
            SafeDataReader reader = null;
            try
            {
                reader = DBUtil.GetReader("PostalZipPickList.sql");

                string str = "";
                while (reader.Read())
                {
                    str = reader.GetString("PostalZip");
                    str = str.Trim();
                    dr = this.mPostalZips.NewRow();
                    dr["PostalZip"] = str;
                    this.mPostalZips.Rows.Add(dr);

                }
                dr = this.mPostalZips.NewRow();
                dr["PostalZip"] = "";
                this.mPostalZips.Rows.Add(dr);
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }
#endregion
    }
}
