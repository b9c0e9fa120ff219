/*
 * Hands callers the whole supplier table as a DataSet, forwarding each request to one data-layer
 * object created when the instance is built.
 */
using System.Data;
using DataAccess;

namespace BusinessLogic
{
    public class tblNCCBO
    {
        //Khai báo đối tượng lớp dalNCC
        private tblNCCDAL dalNCC;

        //Khai báo hàm khởi tạo
        public tblNCCBO()
        {
            //Khởi tạo lớp dalNCC
            dalNCC = new tblNCCDAL();
        }


        //Hàm getAllNCC sẽ hiển thị tấc cả thông tin trong bảng tblNCC
        public DataSet getAllNCC()
        {
            //Trả về bảng tblNCC biến đổi thành DataSet
            return dalNCC.getAllNCC();
        }
    }
}
