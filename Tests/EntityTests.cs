/*
 * Jobs 3 and 4: the records' null checks, ToString and identity.
 */
using System;
using Entities;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Checks the entity classes. Each text setter throws a plain Exception with a fixed message
    /// when given null. ToString joins the fields in constructor order with "; ", and a separator
    /// follows the last field too. Equals and GetHashCode depend only on the key field and compare
    /// it case-sensitively.
    /// </summary>
    public class EntityTests
    {
        private static void AssertRejectsNull(string message, Action set)
        {
            // Assert.Throws<Exception> passes only when the exact type is Exception, so a derived
            // type such as ArgumentNullException would fail.
            Assert.Equal(message, Assert.Throws<Exception>(set).Message);
        }

        [Fact]
        public void tblNCC_SettersRejectNull()
        {
            var ncc = new tblNCC();
            AssertRejectsNull("diachiNCC not allow nullvalue.", () => ncc.DiachiNCC = null);
            AssertRejectsNull("msNCC not allow nullvalue.", () => ncc.MsNCC = null);
            AssertRejectsNull("sodtNCC not allow nullvalue.", () => ncc.SodtNCC = null);
            AssertRejectsNull("tenNCC not allow nullvalue.", () => ncc.TenNCC = null);
        }

        [Fact]
        public void tblSanPham_TextSettersRejectNull()
        {
            var sp = new tblSanPham();
            AssertRejectsNull("dacTa not allow nullvalue.", () => sp.DacTa = null);
            AssertRejectsNull("maSP not allow nullvalue.", () => sp.MaSP = null);
            AssertRejectsNull("msNCC not allow nullvalue.", () => sp.MsNCC = null);
            AssertRejectsNull("tenSP not allow nullvalue.", () => sp.TenSP = null);
        }

        [Fact]
        public void ToString_JoinsFieldsInFieldOrder()
        {
            Assert.Equal("d; N1; 090; t; ", new tblNCC("d", "N1", "090", "t").ToString());
            Assert.Equal("x; 1500; A1; N1; y; ", new tblSanPham("x", 1500, "A1", "N1", "y").ToString());
        }

        [Fact]
        public void tblNCC_IdentityRestsOnMsNCCAlone()
        {
            var a = new tblNCC("d", "N1", "090", "t");
            var b = new tblNCC("e", "N1", "091", "u");

            Assert.True(a.Equals(b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            // "n1" differs from "N1" only in case, so a false result here shows the key comparison
            // is case-sensitive.
            Assert.False(a.Equals(new tblNCC("d", "n1", "090", "t")));
            Assert.False(a.Equals(null));
            // A string equal to the key is still not equal to the record.
            Assert.False(a.Equals("N1"));
        }

        [Fact]
        public void tblSanPham_IdentityRestsOnMaSPAlone()
        {
            var a = new tblSanPham("x", 1500, "A1", "N1", "y");
            var b = new tblSanPham("z", 9, "A1", "N2", "w");

            Assert.True(a.Equals(b));
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.False(a.Equals(new tblSanPham("x", 1500, "a1", "N1", "y")));
            Assert.False(a.Equals(null));
            Assert.False(a.Equals("A1"));
            // A record built with no arguments has no MaSP, and its GetHashCode throws an
            // Exception whose message is exactly this string.
            Assert.Equal("aaa", Assert.Throws<Exception>(() => new tblSanPham().GetHashCode()).Message);
        }
    }
}
