/*
 * Holds one cost entry as a serializable data object whose properties pass straight through to
 * private fields. Text fields start as string.Empty, and Addtime reads as DateTime.MinValue until
 * assigned. Nothing checks that Costtype or Shopid refer to anything.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体
    /// </summary>
    [Serializable]
    public class Tc_cost_info
    {
        private int id;
        private string costtype = string.Empty;
        /// <summary>
        /// As a decimal, this keeps base-10 amounts such as 0.1 exact, unlike the double amounts
        /// used in some other classes of this namespace; it defaults to 0.
        /// </summary>
        private decimal costmoney;
        private string title = string.Empty;
        private string remark = string.Empty;
        private int shopid;
        private DateTime addtime;
        public Tc_cost_info()
        { }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Costtype
        {
            get { return costtype; }
            set { costtype = value; }
        }

        public decimal Costmoney
        {
            get { return costmoney; }
            set { costmoney = value; }
        }

        public string Title
        {
            get { return title; }
            set { title = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }

        public DateTime Addtime
        {
            get { return addtime; }
            set { addtime = value; }
        }
    }
}
