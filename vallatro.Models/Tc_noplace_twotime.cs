/*
 * Holds one time-band setting: start and end time texts, a money amount, a week text, a minimum
 * hour count and minimum amount, a linked Pro_noplace_id and a shop id. Each property just stores
 * and returns its field, so no minimum is applied here.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_noplace_twotime 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_noplace_twotime 
    {
        public Tc_noplace_twotime()
		{		}

        #region Model
        private int ttid;
        private string ttstime= string.Empty;
        private string ttendtime= string.Empty;
        private double ttmoney;
        /// <summary>
        /// Tttweek is free text, and the class does not check it against any set of values.
        /// </summary>
        private string tttweek= string.Empty;
        /// <summary>
        /// Minhour is a double, so fractional values such as 1.5 are allowed. Neither Minhour nor
        /// Minmoney is compared with Ttmoney in this class.
        /// </summary>
        private double minhour;
        private double minmoney;
        private int pro_noplace_id;
        private int shopid;
        public int Ttid
        {
            set { ttid = value; }
            get { return ttid; }
        }
        public string Ttstime
        {
            set { ttstime = value; }
            get { return ttstime; }
        }
        public string Ttendtime
        {
            set { ttendtime = value; }
            get { return ttendtime; }
        }
        public double Ttmoney
        {
            set { ttmoney = value; }
            get { return ttmoney; }
        }
        public string Tttweek
        {
            set { tttweek = value; }
            get { return tttweek; }
        }
        public double Minhour
        {
            set { minhour = value; }
            get { return minhour; }
        }
        public double Minmoney
        {
            set { minmoney = value; }
            get { return minmoney; }
        }
        public int Pro_noplace_id
        {
            set { pro_noplace_id = value; }
            get { return pro_noplace_id; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        #endregion Model
    }
}
