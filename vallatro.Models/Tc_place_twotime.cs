/*
 * Holds one record of twelve values, each reachable only through a get/set property that copies
 * the value in and out with no validation. Ttstime and Ttendtime have no initializer and start as
 * null, while tttweek starts as String.Empty. Nothing here parses the time strings or checks that
 * the start comes before the end. All four amount-like fields are double, with the usual binary
 * rounding.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_place_twotime:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_place_twotime
    {
        public Tc_place_twotime()
        { }
        #region Model
        private int ttid;
        /// <summary>
        /// Because both times are stored as text, an ordinal string comparison orders characters,
        /// not times: "9:00" sorts after "10:00" because '9' is greater than '1'.
        /// </summary>
        private string ttstime;
        private string ttendtime;
        private double ttmoney;
        private string tttweek=string.Empty;
        /// <summary>
        /// minhour, minmoney and ttmoney accept any double, including 0 and negatives; no minimum
        /// is enforced in this class.
        /// </summary>
        private double minhour;
        private double minmoney;
        private int pdetailid;
        private int shopid;
        /// <summary>
        /// ishave starts as false and cardTypeid as 0, so an unset card type can't be told apart
        /// from an assigned 0.
        /// </summary>
        private bool ishave;
        private int cardTypeid;

        private double doublesPrice;

        public double DoublesPrice
        {
            get { return doublesPrice; }
            set { doublesPrice = value; }
        }
        public int CardTypeid
        {
            get { return cardTypeid; }
            set { cardTypeid = value; }
        }
        public bool Ishave
        {
            get { return ishave; }
            set { ishave = value; }
        }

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
        public int Pdetailid
        {
            set { pdetailid = value; }
            get { return pdetailid; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        #endregion Model
    }
}
