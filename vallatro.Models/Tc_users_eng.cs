/*
 * Holds one record of six values, each passed through a get/set property without checks. MaxNum is
 * an int, while Money and DisMoney are strings that start as String.Empty.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_users_eng:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_users_eng
    {
        public Tc_users_eng()
        { }
        #region Model
        private int engId;
        private int uId;
        /// <summary>
        /// maxNum starts at 0 and accepts any int, including negatives.
        /// </summary>
        private int maxNum;
        private string state=string.Empty;
        /// <summary>
        /// money and disMoney are text, so comparing them directly is lexical:
        /// string.CompareOrdinal("10", "9") is negative. Parse them before any numeric comparison
        /// or arithmetic.
        /// </summary>
        private string money=string.Empty;
        private string disMoney=string.Empty;
        public int EngId
        {
            set { engId = value; }
            get { return engId; }
        }
        public string State
        {
            set { state = value; }
            get { return state; }
        }
        public int UId
        {
            set { uId = value; }
            get { return uId; }
        }
        public string Money
        {
            set { money = value; }
            get { return money; }
        }
        public int MaxNum
        {
            set { maxNum = value; }
            get { return maxNum; }
        }
        public string DisMoney
        {
            set { disMoney = value; }
            get { return disMoney; }
        }
        #endregion Model

    }
}
