/*
 * Fetches the products of one supplier by passing the supplier code straight to a data-layer
 * object that each instance creates in its constructor.
 */
using Entities;
using System.Collections.Generic;

namespace BusinessLogic
{
    public class tblSanPhamBO
    {
        private DataAccess.tblSanPhamDAL dalSP;
        public tblSanPhamBO()
        {
            dalSP = new DataAccess.tblSanPhamDAL();
        }
        public List<tblSanPham> SanPhamAll(string mancc)
        {
            return dalSP.SanPhamAll(mancc);
        }
    }
}
