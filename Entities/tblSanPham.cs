/*
 * Holds one record of five values behind properties whose setters reject null for every text
 * field, while GiaDV accepts any long. The five-argument constructor assigns the fields directly,
 * so the null check runs only when a value goes through a setter. ToString joins all five values
 * in field order, each followed by "; ". Equals and GetHashCode both use only MaSP, so records
 * with the same MaSP count as the same key in dictionaries and sets.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Entities
{
    [Serializable]
    public class tblSanPham
    {
        private string dacTa;
        private long giaDV;
        private string maSP;
        private string msNCC;
        private string tenSP;

        public tblSanPham()
        {
        }

        public tblSanPham(string dacTa, long giaDV, string maSP, string msNCC, string tenSP)
        {
            this.dacTa = dacTa;
            this.giaDV = giaDV;
            this.maSP = maSP;
            this.msNCC = msNCC;
            this.tenSP = tenSP;
        }

        public string DacTa
        {
            get { return dacTa; }
            set
            {
                if (value == null)
                    throw new Exception("dacTa not allow nullvalue.");
                dacTa = value;
            }
        }

        public long GiaDV
        {
            get { return giaDV; }
            set
            {
                giaDV = value;
            }
        }

        public string MaSP
        {
            get { return maSP; }
            set
            {
                if (value == null)
                    throw new Exception("maSP not allow nullvalue.");
                maSP = value;
            }
        }

        public string MsNCC
        {
            get { return msNCC; }
            set
            {
                if (value == null)
                    throw new Exception("msNCC not allow nullvalue.");
                msNCC = value;
            }
        }

        public string TenSP
        {
            get { return tenSP; }
            set
            {
                if (value == null)
                    throw new Exception("tenSP not allow nullvalue.");
                tenSP = value;
            }
        }

        public override string ToString()
        {
            // Example: DacTa "x", GiaDV 1500, MaSP "A1", MsNCC "N1", TenSP "y" gives "x; 1500; A1;
            // N1; y; ". A null field prints as empty text.
            return dacTa + "; " + giaDV + "; " + maSP + "; " + msNCC + "; " + tenSP + "; ";
        }

        public override bool Equals(object obj)
        {
            var other = obj as tblSanPham;
            if (other == null)
                return false;
            // string.Equals compares ordinally and case-sensitively, so "a1" and "A1" are not
            // equal.
            return this.MaSP.Equals(other.MaSP);
        }

        public override int GetHashCode()
        {
            try
            {
                return MaSP.GetHashCode();
            }
            catch
            {
                throw new Exception("aaa");
            }
        }
    }
}
