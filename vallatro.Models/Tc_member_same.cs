/*
 * Holds one card item line: an item or goods name and kind, an item number, a cut text, a value, a
 * linked card info id, start and end texts, a timestamp and a shop id. All properties are direct
 * get/set pairs without validation, and the strings start empty.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_member_same 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_member_same 
    {
        public Tc_member_same()
		{		}

        #region Model
        private int sameid;
        private string cardItemName= string.Empty;
        private string cardItemOrGood= string.Empty;
        /// <summary>
        /// Itemnum and Cardcut are text, so a count like "3" must be parsed before any arithmetic.
        /// Cardvalue, by contrast, is a double.
        /// </summary>
        private string itemnum= string.Empty;
        private string cardcut= string.Empty;
        private double cardvalue;
        private int cardinfoid;
        /// <summary>
        /// StartTime and Etime are strings while Nowtime is a DateTime, so comparing Nowtime
        /// against that range needs the strings parsed first.
        /// </summary>
        private string startTime= string.Empty;
        private string etime= string.Empty;
        /// <summary>
        /// Nowtime defaults to DateTime.MinValue, not the current time, and nothing in this class
        /// fills it in.
        /// </summary>
        private DateTime nowtime;
        private int shopid;

        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }
        public int Sameid
        {
            set { sameid = value; }
            get { return sameid; }
        }
        public string CardItemName
        {
            set { cardItemName = value; }
            get { return cardItemName; }
        }
        public string CardItemOrGood
        {
            set { cardItemOrGood = value; }
            get { return cardItemOrGood; }
        }
        public string Itemnum
        {
            set { itemnum = value; }
            get { return itemnum; }
        }
        public string Cardcut
        {
            set { cardcut = value; }
            get { return cardcut; }
        }
        public double Cardvalue
        {
            set { cardvalue = value; }
            get { return cardvalue; }
        }
        public int Cardinfoid
        {
            set { cardinfoid = value; }
            get { return cardinfoid; }
        }
        public string StartTime
        {
            set { startTime = value; }
            get { return startTime; }
        }
        public string Etime
        {
            set { etime = value; }
            get { return etime; }
        }
        public DateTime Nowtime
        {
            set { nowtime = value; }
            get { return nowtime; }
        }
        #endregion Model
    }
}
