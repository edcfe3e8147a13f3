/*
 * Holds one set of coach values as a serializable data object whose properties pass straight
 * through to private fields. Csumprice is stored as assigned and is not computed from Cprice and
 * Cnum, so keeping the three consistent is up to whoever sets them. The prices are decimal, while
 * Cnum, Period and Next_period are ints that default to 0.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_coach_info
    {
        private int cid;
        private string cname = string.Empty;
        private decimal cprice;
        private int cnum;
        private decimal csumprice;
        private int shopid;
        private int period;
        private int next_period;
        private string remark = string.Empty;
        public Tc_coach_info()
        { }

        public int Cid
        {
            get { return cid; }
            set { cid = value; }
        }

        public string Cname
        {
            get { return cname; }
            set { cname = value; }
        }

        public decimal Cprice
        {
            get { return cprice; }
            set { cprice = value; }
        }

        public int Cnum
        {
            get { return cnum; }
            set { cnum = value; }
        }

        public decimal Csumprice
        {
            get { return csumprice; }
            set { csumprice = value; }
        }

        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        public int Period
        {
            get { return period; }
            set { period = value; }
        }

        public int Next_period
        {
            get { return next_period; }
            set { next_period = value; }
        }
    }
}
