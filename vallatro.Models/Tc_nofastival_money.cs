/*
 * Holds one money setting: start and end time texts, an amount, a linked Ftid, a linked
 * Pro_noplace_id and a shop id. The properties are plain pass-through accessors with no checks.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    ///实体类Tc_nofastival_money 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_nofastival_money 
    {
        public Tc_nofastival_money()
		{		}

        #region Model
        private int fmid;
        /// <summary>
        /// The time bounds are strings, so nothing stops Fmetime from being earlier than Fmstime,
        /// and comparing them needs parsing first.
        /// </summary>
        private string fmstime= string.Empty;
        private string fmetime= string.Empty;
        /// <summary>
        /// Fmmoney is a double, so sums of several amounts can pick up binary rounding: 0.1 + 0.2
        /// gives 0.30000000000000004.
        /// </summary>
        private double fmmoney;
        private int ftid;
        private int pro_noplace_id;
        private int shopid;
        public int Fmid
        {
            set { fmid = value; }
            get { return fmid; }
        }
        public string Fmstime
        {
            set { fmstime = value; }
            get { return fmstime; }
        }
        public string Fmetime
        {
            set { fmetime = value; }
            get { return fmetime; }
        }
        public double Fmmoney
        {
            set { fmmoney = value; }
            get { return fmmoney; }
        }
        public int Ftid
        {
            set { ftid = value; }
            get { return ftid; }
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
