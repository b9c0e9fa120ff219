/*
 * Holds one record of four text values behind properties whose setters reject null, while the
 * four-argument constructor assigns the fields directly without that check. ToString joins the
 * values in field order, each followed by "; ". Identity rests on MsNCC alone: Equals and
 * GetHashCode both use it, so records sharing an MsNCC count as one key in dictionaries and sets.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Entities
{
    [Serializable]
    public class tblNCC
    {
        private string diachiNCC;
        private string msNCC;
        private string sodtNCC;
        private string tenNCC;

        public tblNCC()
        {
        }

        public tblNCC(string diachiNCC, string msNCC, string sodtNCC, string tenNCC)
        {
            this.diachiNCC = diachiNCC;
            this.msNCC = msNCC;
            this.sodtNCC = sodtNCC;
            this.tenNCC = tenNCC;
        }

        public string DiachiNCC
        {
            get { return diachiNCC; }
            set
            {
                if (value == null)
                    throw new Exception("diachiNCC not allow nullvalue.");
                diachiNCC = value;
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

        public string SodtNCC
        {
            get { return sodtNCC; }
            set
            {
                if (value == null)
                    throw new Exception("sodtNCC not allow nullvalue.");
                sodtNCC = value;
            }
        }

        public string TenNCC
        {
            get { return tenNCC; }
            set
            {
                if (value == null)
                    throw new Exception("tenNCC not allow nullvalue.");
                tenNCC = value;
            }
        }

        public override string ToString()
        {
            // Example: DiachiNCC "d", MsNCC "N1", SodtNCC "090", TenNCC "t" gives "d; N1; 090; t;
            // ".
            return diachiNCC + "; " + msNCC + "; " + sodtNCC + "; " + tenNCC + "; ";
        }

        public override bool Equals(object obj)
        {
            var other = obj as tblNCC;
            if (other == null)
                return false;
            // This is an ordinal, case-sensitive comparison of MsNCC. A null argument or one of
            // another type has already returned false above.
            return this.MsNCC.Equals(other.MsNCC);
        }

        public override int GetHashCode()
        {
            return this.MsNCC.GetHashCode();
        }
    }
}
