/*
 * Holds integer time values and two text fields, Upcolors and Downcolors, as a serializable data
 * object whose properties pass straight through to private fields. Stime, Etime and Ytime are ints
 * with no unit enforced here, and nothing checks that Stime is below Etime. Upcolors and
 * Downcolors start as string.Empty and are declared after the properties that use them, which C#
 * permits.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类
    /// </summary>
    [Serializable]
    public class Tc_dobusiness_info
    {
        private int id;
        private int stime;
        private int etime;
        private int shopid;
        private int ytime;
        private int ycut;

        public int Ycut
        {
            get { return ycut; }
            set { ycut = value; }
        }

        public string Upcolors
        {
            get { return upcolors; }
            set { upcolors = value; }
        }

        public string Downcolors
        {
            get { return downcolors; }
            set { downcolors = value; }
        }
        private string upcolors = string.Empty;
        private string downcolors = string.Empty;

        #region Model
        public Tc_dobusiness_info()
        { }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int Stime
        {
            get { return stime; }
            set { stime = value; }
        }

        public int Etime
        {
            get { return etime; }
            set { etime = value; }
        }

        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }

        public int Ytime
        {
            get { return ytime; }
            set { ytime = value; }
        }
        #endregion Model
    }
}
