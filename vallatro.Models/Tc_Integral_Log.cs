/*
 * Serializable record of one member integral entry: an id, a member string, a whole-number amount,
 * a time and two exchange strings. All of them are reachable through plain get/set properties.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_Integral_Log
    {
        #region 属性定义
        private int log_ID;
        private string memberID = String.Empty;
        /// <summary>
        /// Integral_Num is an int, so it holds only whole amounts, and the setter accepts negatives
        /// and zero as given.
        /// </summary>
        private int integral_Num;
        /// <summary>
        /// add_time is DateTime.MinValue until a caller assigns it.
        /// </summary>
        private DateTime add_time;
        private string exchange_wupin = String.Empty;
        /// <summary>
        /// Exchange_num is kept as a string, so callers must parse it before any arithmetic, and a
        /// non-numeric value fails only at that point.
        /// </summary>
        private string exchange_num = String.Empty;
        /// <summary>
        /// 会员积分ID
        /// </summary>
        public int Log_ID
        {
            get { return log_ID; }
            set { log_ID = value; }
        }
        /// <summary>
        /// 会员编号
        /// </summary>
        public String MemberID
        {
            get { return memberID; }
            set { memberID = value; }
        }
        /// <summary>
        /// 积分值
        /// </summary>
        public int Integral_Num
        {
            get { return integral_Num; }
            set { integral_Num=value ;}
        }
        public DateTime Add_time
        {
            get { return add_time; }
            set { add_time = value; }
        }
        public string Exchange_wupin
        {
            get { return exchange_wupin; }
            set { exchange_wupin = value; }
        }
        public string Exchange_num
        {
            get { return exchange_num; }
            set { exchange_num = value; }
        }
        #endregion
    }
}
