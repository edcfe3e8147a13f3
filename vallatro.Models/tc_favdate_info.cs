/*
 * Serializable row for a card type, identified by Cardinfoid. It holds an Smoney and Emoney amount
 * pair and an integer Longdate.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_favdate_info
    {
        #region 属性定义
        private int favdateid;
        /// <summary>
        /// Smoney and Emoney are doubles and are not ordered by code, so a row with Smoney 500 and
        /// Emoney 100 is accepted. Whether the bounds are inclusive is left to callers.
        /// </summary>
        private double smoney;
        private double emoney;
        /// <summary>
        /// longdate is an int defaulting to 0.
        /// </summary>
        private int longdate;
        private int cardinfoid;
        public int Favdateid
        {
            get
            {
                return this.favdateid;
            }
            set
            {
                this.favdateid = value;
            }
        }
        public double Smoney
        {
            get
            {
                return this.smoney;
            }
            set
            {
                this.smoney = value;
            }
        }
        public double Emoney
        {
            get
            {
                return this.emoney;
            }
            set
            {
                this.emoney = value;
            }
        }
        public int Longdate
        {
            get
            {
                return this.longdate;
            }
            set
            {
                this.longdate = value;
            }
        }
        public int Cardinfoid
        {
            get
            {
                return this.cardinfoid;
            }
            set
            {
                this.cardinfoid = value;
            }
        }
        #endregion
    }
}
