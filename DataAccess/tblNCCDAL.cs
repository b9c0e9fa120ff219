/*
 * Reads every tblNCC row into a new data set table named NCC over the inherited connection.
 */
using System.Data.OleDb;
using System.Data;

namespace DataAccess
{
    public class tblNCCDAL:connectDB
    {
        private OleDbDataAdapter daNCC;
        public tblNCCDAL()
        {

        }
        public DataSet getAllNCC()
        {
            DataSet ds = new DataSet();
            daNCC = new OleDbDataAdapter("select * from tblNCC", con);
            // Fill opens and recloses the connection itself.
            daNCC.Fill(ds, "NCC");
            return ds;
        }

        
    }
}
