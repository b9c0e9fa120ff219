/*
 * Example caller of the business layer: prints every supplier row and, given a supplier code as
 * its argument, that supplier's products.
 */
using System;
using System.Data;
using BusinessLogic;
using Entities;

namespace Example
{
    class Program
    {
        static void Main(string[] args)
        {
            DataSet ds = new tblNCCBO().getAllNCC();
            foreach (DataRow row in ds.Tables["NCC"].Rows)
                Console.WriteLine(string.Join("; ", row.ItemArray));

            if (args.Length > 0)
            {
                foreach (tblSanPham sp in new tblSanPhamBO().SanPhamAll(args[0]))
                    Console.WriteLine(sp);
            }
        }
    }
}
