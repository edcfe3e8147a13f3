/*
 * Holds an id, a name, a double amount, a timestamp and a remark as a serializable data object
 * with pass-through properties. Emoney defaults to 0, and Addtime reads as DateTime.MinValue until
 * assigned.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体
    /// </summary>
    [Serializable]
    public class Tc_expend_info
    {
        private int eid;
        private string ename = string.Empty;
        private double emoney;
        private DateTime addtime;
        private string eremark = string.Empty;
        public Tc_expend_info()
        { }

        public int Eid
        {
            get { return eid; }
            set { eid = value; }
        }

        public string Ename
        {
            get { return ename; }
            set { ename = value; }
        }

        public double Emoney
        {
            get { return emoney; }
            set { emoney = value; }
        }

        public DateTime Addtime
        {
            get { return addtime; }
            set { addtime = value; }
        }

        public string Eremark
        {
            get { return eremark; }
            set { eremark = value; }
        }
    }
}
