/*
 * Serializable record pairing an Fmmoney amount with start and end strings. It also holds Ftid,
 * place, shop and card type ids and an Ishave flag. Every property reads or writes its field
 * directly.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_fastival_money
    {
        #region 属性定义
        private int fmid;
        /// <summary>
        /// fmstime and fmetime have no initializer, unlike the string fields in most classes here.
        /// They stay null until assigned, so callers must check for null before calling string
        /// methods on them.
        /// </summary>
        private string fmstime;
        private string fmetime;
        /// <summary>
        /// Fmmoney is double, so amounts like 0.1 carry binary rounding.
        /// </summary>
        private double fmmoney;
        private int ftid;
        private int placeid;
        private int shopid;
        /// <summary>
        /// ishave is false and cardTypeId is 0 on a new object.
        /// </summary>
        private bool ishave;
        private int cardTypeId;
        public int CardTypeId
        {
            get
            {
                return this.cardTypeId;
            }
            set
            {
                this.cardTypeId = value;
            }
        }
        public bool Ishave
        {
            get
            {
                return this.ishave;
            }
            set
            {
                this.ishave = value;
            }
        }
        #endregion
        /// <summary>
        /// The region closes before Fmid, which only affects editor folding. Fmid and the
        /// properties after it are ordinary members.
        /// </summary>
        public int Fmid
        {
            get
            {
                return this.fmid;
            }
            set
            {
                this.fmid = value;
            }
        }
        public string Fmstime
        {
            get
            {
                return this.fmstime;
            }
            set
            {
                this.fmstime = value;
            }
        }
        public string Fmetime
        {
            get
            {
                return this.fmetime;
            }
            set
            {
                this.fmetime = value;
            }
        }
        public double Fmmoney
        {
            get
            {
                return this.fmmoney;
            }
            set
            {
                this.fmmoney = value;
            }
        }
        public int Ftid
        {
            get
            {
                return this.ftid;
            }
            set
            {
                this.ftid = value;
            }
        }
        public int Placeid
        {
            get
            {
                return this.placeid;
            }
            set
            {
                this.placeid = value;
            }
        }
        public int Shopid
        {
            get
            {
                return this.shopid;
            }
            set
            {
                this.shopid = value;
            }
        }
    }
}
