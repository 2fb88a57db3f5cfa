using System;
using System.Data;
using CSLA;
using CSLA.Data;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// TitlePickList (read only).<br/>
	/// </summary>
	[Serializable]
#if WINFORMS
    public class TitlePickList : ReadOnlyBase
#else
    public class TitlePickList : ReadOnlyBindable
#endif
    {


        #region Business Methods

        private DataTable mTitles;

      
        #endregion
       
        #region Constructor

#if !SILVERLIGHT
        private TitlePickList()
        {
            // require use of factory method
        }
#endif
        #endregion
        #region Factory Methods

        [Serializable]
        private class Criteria
        {
            public	Criteria()
            {
            }
        }

        public static DataView GetList()
        {
            DataView dv = ((TitlePickList)(DataPortal.Fetch(new Criteria()))).mTitles.DefaultView;
            dv.Sort = "Title";
            return dv;
        }

        #endregion
        #region Data Access

        protected override void DataPortal_Fetch(object Criteria)
        {
            this.mTitles = new DataTable();
            this.mTitles.Columns.Add("Title");
            DataRow dr = null;
            SafeDataReader reader = null;
            try
            {
                reader = DBUtil.GetReader("TitlePickList.sql");

                string str = "";
                while (reader.Read())
                {
                    str = reader.GetString("Title");
                    str = str.Trim();
                    dr = this.mTitles.NewRow();
                    dr["Title"] = str;
                    this.mTitles.Rows.Add(dr);

                }
                dr = this.mTitles.NewRow();
                dr["Title"] = "";
                this.mTitles.Rows.Add(dr);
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
