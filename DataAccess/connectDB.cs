/*
 * Base class holding one unopened OleDb connection to the Access file QLSP.mdb, shared with
 * derived data-access classes.
 */
using System.Data.OleDb;

namespace DataAccess
{
    public class connectDB
    {
        protected OleDbConnection con;
        public connectDB()
        {
            try
            {
                con = new OleDbConnection("Provider=microsoft.jet.oledb.4.0;data source=QLSP.mdb");
            }
            catch { throw; }

        }
    }
}
