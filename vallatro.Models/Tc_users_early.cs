/*
 * Holds one record of seven values, each read and written through a get/set property with no
 * validation. Money and MaxMoney are doubles starting at 0, and the strings start as String.Empty.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_users_early:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_users_early
    {
        public Tc_users_early()
        { }
        #region Model
        private int earlyId;
        private int uId;
        /// <summary>
        /// Nothing keeps money at or below maxMoney; Money 50 with MaxMoney 20 is accepted as
        /// given.
        /// </summary>
        private double money;
        private double maxMoney;
        private string state=string.Empty;
        /// <summary>
        /// maxTime is a string, so numeric or time comparisons need parsing first, and parsing the
        /// default String.Empty throws FormatException.
        /// </summary>
        private string maxTime=string.Empty;
        private string disType=string.Empty;
        public int EarlyId
        {
            set { earlyId = value; }
            get { return earlyId; }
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
        public double Money
        {
            set { money = value; }
            get { return money; }
        }
        public double MaxMoney
        {
            set { maxMoney = value; }
            get { return maxMoney; }
        }
        public string MaxTime
        {
            set { maxTime = value; }
            get { return maxTime; }
        }
        public string DisType
        {
            set { disType = value; }
            get { return disType; }
        }
        #endregion Model

    }
}
