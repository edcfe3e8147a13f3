/*
 * Holds a name, two DateTime values and two ints as a serializable data object whose properties
 * pass straight through to private fields. FStime and Fetime read as DateTime.MinValue until
 * assigned, and nothing here checks their order. Fnum and Shopid default to 0.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体
    /// </summary>
    [Serializable]
    public class Tc_fastival_info
    {
        private int fastivalid;
        private string festivalname = string.Empty;
        private DateTime fStime;
        private DateTime fetime;
        private int fnum;
        private int shopid;

        public Tc_fastival_info()
        { }

        public int Fastivalid
        {
            get { return fastivalid; }
            set { fastivalid = value; }
        }

        public string Festivalname
        {
            get { return festivalname; }
            set { festivalname = value; }
        }

        public DateTime FStime
        {
            get { return fStime; }
            set { fStime = value; }
        }

        public DateTime Fetime
        {
            get { return fetime; }
            set { fetime = value; }
        }

        public int Fnum
        {
            get { return fnum; }
            set { fnum = value; }
        }

        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }
    }
}
