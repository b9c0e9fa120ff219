/*
 * Lists one supplier's products: queries tblSanPham by MsNCC over the inherited connection and
 * copies each row into a new tblSanPham.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Entities;

namespace DataAccess
{
    public class tblSanPhamDAL : connectDB
    {
        private OleDbDataAdapter daSP;
        public tblSanPhamDAL()
        {

        }

        public List<tblSanPham> SanPhamAll(string maNCC)
        {
            List<tblSanPham> list = null;
            OleDbDataReader dr = null;

            try
            {
                list = new List<tblSanPham>();
                tblSanPham sp;


                // Opens only when needed; the reader and the connection are closed after the call.
                if (con.State != ConnectionState.Open)
                    con.Open();

                OleDbCommand cmd = new OleDbCommand("select * from tblSanPham where MsNCC=?", con);
                // OleDb binds by position to the ?, so the parameter name is unused; null becomes
                // an empty string.
                cmd.Parameters.AddWithValue("@MsNCC", maNCC ?? string.Empty);
                dr = cmd.ExecuteReader();


                while (dr.Read())
                {
                    sp = new tblSanPham();
                    sp.MaSP = dr["MaSP"].ToString();
                    sp.TenSP = dr["TenSP"].ToString();
                    // Throws if GiaDV is DBNull, whereas the text columns turn DBNull into empty
                    // strings.
                    sp.GiaDV = Convert.ToInt64(dr["GiaDV"]);
                    sp.MsNCC = dr["MsNCC"].ToString();
                    sp.DacTa = dr["DacTa"].ToString();
                    list.Add(sp);
                }

            }
            catch (Exception) { throw ; }
            finally
            {
                if (dr != null) dr.Close();
                con.Close();
            }

            return list;
        }

        


    }
}
