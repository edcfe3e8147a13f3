/*
 * Serializable row for a card type: a Favtype string, Smoney and Emoney doubles, and a Givemoney
 * string, all unchecked.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_favmoney_info
    {
        #region 属性定义
        private int favid;
        private string favtype = String.Empty;
        private double smoney;
        private double emoney;
        /// <summary>
        /// givemoney is a string while Smoney and Emoney are double, so it must be parsed before it
        /// can be combined with them.
        /// </summary>
        private string givemoney = String.Empty;
        /// <summary>
        /// cardinfoid is 0 until set.
        /// </summary>
        private int cardinfoid;

        public int Favid
        {
            get { return favid; }
            set { favid = value; }
        }
        public string Favtype
        {
            get { return favtype; }
            set { favtype = value; }
        }
        public double Smoney
        {
            get { return smoney; }
            set { smoney = value; }
        }
        public double Emoney
        {
            get { return emoney; }
            set { emoney = value; }
        }
        public string Givemoney
        {
            get { return givemoney; }
            set { givemoney = value; }
        }
        public int Cardinfoid
        {
            get { return cardinfoid; }
            set { cardinfoid = value; }
        }
        #endregion
    }
}
