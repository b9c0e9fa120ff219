/*
 * Jobs 1 and 2 through the business layer, on rows put into the copy of QLSP.mdb in the test
 * output folder and removed again afterwards.
 */
using System;
using System.Data;
using System.Linq;
using BusinessLogic;
using Microsoft.Data.Sqlite;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs jobs 1 and 2 against one supplier, T1, and three products that each test gets fresh:
    /// xUnit builds a new instance per test and calls Dispose after it, so every test starts with
    /// the same rows. TSP1 and TSP2 belong to T1. TSP3 belongs to T2, which has no supplier row.
    /// Exec talks to the file directly, with its own connection, so the setup does not depend on
    /// the business layer being tested.
    /// </summary>
    public class DatabaseTests : IDisposable
    {
        public DatabaseTests()
        {
            // Clears test rows that an earlier interrupted run may have left, so these inserts
            // start from none.
            Dispose();
            Exec("insert into tblNCC values ($1, $2, $3, $4)", "T1", "Test NCC", "1 Pho Hue", "0901");
            // 5000000000 is above the int limit of 2147483647, so the assertion on GiaDV shows
            // that the price comes back as a long.
            Exec("insert into tblSanPham values ($1, $2, $3, $4, $5)", "TSP1", "Ban", "Ban go", 5000000000L, "T1");
            Exec("insert into tblSanPham values ($1, $2, $3, $4, $5)", "TSP2", "Ghe", "Ghe nhua", 1500L, "T1");
            Exec("insert into tblSanPham values ($1, $2, $3, $4, $5)", "TSP3", "Tu", "Tu sat", 900L, "T2");
        }

        public void Dispose()
        {
            Exec("delete from tblNCC where MsNCC = $1", "T1");
            // T3 is listed for the TSP4 row that the last test adds.
            Exec("delete from tblSanPham where MsNCC in ($1, $2, $3)", "T1", "T2", "T3");
        }

        /// <summary>
        /// Each value binds by position as $1, $2 and so on, matching the markers in the SQL.
        /// </summary>
        private static long Exec(string sql, params object[] values)
        {
            using (var con = new SqliteConnection("data source=QLSP.mdb"))
            {
                con.Open();
                var cmd = new SqliteCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("$" + (i + 1), values[i]);
                // Inserts, deletes and updates give no scalar, and Convert.ToInt64 turns that null
                // into 0, so only count queries return a meaningful value.
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void getAllNCC_ReturnsEverySupplierInTableNCC()
        {
            DataTable ncc = new tblNCCBO().getAllNCC().Tables["NCC"];

            // Compares with the whole table, so rows outside the test also count.
            Assert.Equal(Exec("select count(*) from tblNCC"), ncc.Rows.Count);
            DataRow row = ncc.Select("MsNCC = 'T1'").Single();
            Assert.Equal("Test NCC", row["TenNCC"]);
            Assert.Equal("1 Pho Hue", row["DiachiNCC"]);
            Assert.Equal("0901", row["SodtNCC"]);
        }

        [Fact]
        public void SanPhamAll_ReturnsOnlyThatSuppliersProducts()
        {
            // Sorted by MaSP so the assertions do not depend on the order in which SanPhamAll
            // returns rows.
            var list = new tblSanPhamBO().SanPhamAll("T1").OrderBy(sp => sp.MaSP).ToList();

            Assert.Equal(new[] { "TSP1", "TSP2" }, list.Select(sp => sp.MaSP));
            Assert.Equal("Ban", list[0].TenSP);
            Assert.Equal("Ban go", list[0].DacTa);
            Assert.Equal(5000000000L, list[0].GiaDV);
            Assert.Equal("T1", list[0].MsNCC);
        }

        [Fact]
        public void SanPhamAll_GivesEmptyListsForUnknownOrNullCode_AndAnswersAgainOnTheSameObject()
        {
            var bo = new tblSanPhamBO();

            Assert.Empty(bo.SanPhamAll("T9"));
            Assert.Empty(bo.SanPhamAll(null));
            Assert.Equal("TSP3", bo.SanPhamAll("T2").Single().MaSP);
        }

        [Fact]
        public void SanPhamAll_LeavesTheFileFreeForWriters_EvenWhenARowFails()
        {
            Exec("insert into tblSanPham values ($1, $2, $3, null, $4)", "TSP4", "Ke", "Ke sach", "T3");

            Assert.Throws<InvalidCastException>(() => new tblSanPhamBO().SanPhamAll("T3"));
            Exec("update tblSanPham set GiaDV = $1 where MaSP = $2", 1L, "TSP4");
        }
    }
}
