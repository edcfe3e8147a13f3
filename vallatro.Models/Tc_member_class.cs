/*
 * Holds one member class record: name, count, shop, total price, linked ids, a usage count, add,
 * activation, pre-activation and end times, valid days, state, remarks, buy price, seller id and a
 * name text. Fields and the constructor are interleaved with the properties, but every property is
 * a direct get/set pair. No property derives Endtime from Activetime plus Validday, so the two are
 * only as consistent as what was assigned.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_member_class 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_member_class 
    {
        #region Model
        private int mcid;
        private string mcname= string.Empty;
        private int mcnum;
        private int shopid;
        private int ncclssid;
        /// <summary>
        /// Csumprice is decimal while Buyprice is double. C# has no implicit conversion between the
        /// two, so combining them needs an explicit cast such as (decimal)Buyprice.
        /// </summary>
        private decimal csumprice;
        private int pid;
        private int uid;
        private int ptsourceid;
        private int numcount;
        private DateTime addtime;
        private DateTime activetime;
        private DateTime endtime;
        private int validday;
        /// <summary>
        /// state and kcremark have no initializer and read as null until assigned, whereas remark
        /// and pname start empty.
        /// </summary>
        private string state;
        private DateTime preactivetime;
        private string kcremark;
        private string remark= string.Empty;
        private double buyprice;
        private int saleuid;

        public DateTime Activetime
        {
            get { return activetime; }
            set { activetime = value; }
        }

        public DateTime Endtime
        {
            get { return endtime; }
            set { endtime = value; }
        }
        /// <summary>
        /// Validday is a plain count. Setting it to 30 leaves Endtime at its prior value, or at
        /// DateTime.MinValue on a fresh object.
        /// </summary>
        public int Validday
        {
            get { return validday; }
            set { validday = value; }
        }

        public string State
        {
            get { return state; }
            set { state = value; }
        }

        public DateTime Preactivetime
        {
            get { return preactivetime; }
            set { preactivetime = value; }
        }
        public string Kcremark
        {
            get { return kcremark; }
            set { kcremark = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// pname is declared among the properties rather than in the field block. Its position does
        /// not matter, because field initializers all run before the constructor body.
        /// </summary>
        private string pname = string.Empty;
        public Tc_member_class()
        { }
        public int Ptsourceid
        {
            set { ptsourceid = value; }
            get { return ptsourceid; }
        }
        public int Numcount
        {
            set { numcount = value; }
            get { return numcount; }
        }
        public DateTime Addtime
        {
            set { addtime = value; }
            get { return addtime; }
        }
        public int Mcid
        {
            set { mcid = value; }
            get { return mcid; }
        }
        public int Pid
        {
            set { pid = value; }
            get { return pid; }
        }
        public int Uid
        {
            set { uid = value; }
            get { return uid; }
        }
        public decimal Csumprice
        {
            set { csumprice = value; }
            get { return csumprice; }
        }
        public string Mcname
        {
            set { mcname = value; }
            get { return mcname; }
        }
        public int Mcnum
        {
            set { mcnum = value; }
            get { return mcnum; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        public int Ncclssid
        {
            set { ncclssid = value; }
            get { return ncclssid; }
        }
        public double Buyprice
        {
            set { buyprice = value; }
            get { return buyprice; }
        }
        public int Saleuid
        {
            set { saleuid = value; }
            get { return saleuid; }
        }
        public string Pname
        {
            set { pname = value; }
            get { return pname; }
        }
        #endregion Model

    }
}
