/*
 * Holds one set of backup values as a serializable data object whose properties pass straight
 * through to private fields. BakDay and BakMonth are strings rather than numbers or dates, so any
 * parsing or range check belongs to the caller. Ismsg, unlike the other text fields, has no
 * initializer and reads as null until set.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 数据库备份表，实体
    /// </summary>
    [Serializable]
    public class Tc_database_bak
    {
        private int bakid;
        private string bakout = string.Empty;
        private string bakDay = string.Empty;
        private string bakMonth = string.Empty;
        private string bakContent = string.Empty;
        private string bakpath = string.Empty;
        /// <summary>
        /// Bakshopid defaults to 0 when unset and is not checked against anything here.
        /// </summary>
        private int bakshopid;
        private string ismsg;

        public Tc_database_bak()
        { }

        public int Bakid
        {
            get { return bakid; }
            set { bakid = value; }
        }

        public string Bakout
        {
            get { return bakout; }
            set { bakout = value; }
        }

        public string BakDay
        {
            get { return bakDay; }
            set { bakDay = value; }
        }

        public string BakMonth
        {
            get { return bakMonth; }
            set { bakMonth = value; }
        }

        public string BakContent
        {
            get { return bakContent; }
            set { bakContent = value; }
        }

        public string Ismsg
        {
            get { return ismsg; }
            set { ismsg = value; }
        }

        public string Bakpath
        {
            get { return bakpath; }
            set { bakpath = value; }
        }

        public int Bakshopid
        {
            get { return bakshopid; }
            set { bakshopid = value; }
        }
    }
}
