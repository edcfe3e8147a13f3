/*
 * Serializable settings linked to a card type through Cardinfoid. They are an integer Xuka, a
 * double Xukamoney and an integer EndC, all stored without checks.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_favcard_info
    {
        #region 属性定义
        private int favcardid;
        private int xuka;
        /// <summary>
        /// endC defaults to 0, and no allowed values are defined here.
        /// </summary>
        private int endC;
        public int EndC
        {
            get { return endC; }
            set { endC = value; }
        }
        /// <summary>
        /// 优惠卡ID
        /// </summary>
        public int Favcardid
        {
            get { return favcardid; }
            set { favcardid = value; }
        }
        /// <summary>
        /// 续卡消费次数
        /// </summary>
        public int Xuka
        {
            get { return xuka; }
            set { xuka = value; }
        }
        /// <summary>
        /// Xukamoney is double and set independently of Xuka. Neither is computed from the other.
        /// </summary>
        private double xukamoney;
        /// <summary>
        /// 续卡金额
        /// </summary>
        public double Xukamoney
        {
            get { return xukamoney; }
            set { xukamoney = value; }
        }

        /// <summary>
        /// cardinfoid starts at 0, so a new object links to no real card type until a caller sets
        /// it.
        /// </summary>
        private int cardinfoid;
        /// <summary>
        /// 卡类型ID
        /// </summary>
        public int Cardinfoid
        {
            get { return cardinfoid; }
            set { cardinfoid = value; }
        }
        #endregion
    }
}
