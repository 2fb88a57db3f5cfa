/*
 * Fetches the name suffixes through DataPortal into a one-column table, trimming each value. It
 * then adds one empty row and returns the table's default view sorted on that column, so the empty
 * entry comes first in the list.
 */
using System;
using CSLA;
using CSLA.Data;
using System.Data;
using System.Data.SqlClient;
using GARRATO.Data;

namespace GARRATO.Addressinator
{
	/// <summary>
	/// List of name suffixes
	/// </summary>
	[Serializable]
	public class SuffixPickList : ReadOnlyBase
	{
        /// <summary>
        /// Serialised with the object, so the table comes back from the DataPortal along with it.
        /// </summary>
        private DataTable mSuffixs;
        
		#region Constructors

		private SuffixPickList()
		{
			// require use of GetList() method
		}
		#endregion

        public static DataView GetList()
        {
            // Every call fetches again. The returned view belongs to a new table each time, so
            // changes made to one list never reach another.
            DataView dv = ((SuffixPickList)DataPortal.Fetch(new Criteria())).mSuffixs.DefaultView;
            // Sorts on the same column the rows were written to.
            dv.Sort = a.vi();
            return dv;
        }

        [Serializable()]
        private class Criteria
        {
            public Criteria()
            {
            }
        }

        protected override void DataPortal_Fetch(object Criteria)
        {
            //fill in the datatable

            mSuffixs = new DataTable();

            mSuffixs.Columns.Add(a.vi());

            DataRow row = null;
            SafeDataReader reader = null;
            try
            {
                // The reader is closed in the finally block even if Read or GetString throws.
                reader = DBUtil.GetReader(a.zy());

                string name = "";
                while (reader.Read())
                {
                    name = reader.GetString(a.pv());
                    // Values are trimmed so that padded and unpadded values sort by their text
                    // alone. Duplicate values are kept as separate rows.
                    name = name.Trim();
                    row = mSuffixs.NewRow();
                    row[a.vi()] = name;
                    mSuffixs.Rows.Add(row);
                }
                // This empty row is always added, even when the query returns nothing, so the list
                // is never empty. Sorting places it before every other value.
                row = mSuffixs.NewRow();
                row[a.vi()] = "";
                mSuffixs.Rows.Add(row);
            }
            finally
            {
                if (reader != null) reader.Close();
            }
        }
	}
}
