/*
 * Holds one money balance row: an id, a time, a money type text, a decimal sum and a shop id, all
 * as plain get/set properties.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_money_surplus 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_money_surplus 
    {
        public Tc_money_surplus()
		{		}
        #region Model
        private int id;
        private DateTime addtime;
        /// <summary>
        /// money_type starts empty, so a new object has empty type text rather than null.
        /// </summary>
        private string money_type = string.Empty;
        /// <summary>
        /// Money_sum is decimal and starts at 0. Nothing in this class adds amounts into it.
        /// </summary>
        private decimal money_sum;
        private int shopid;

        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        public DateTime Addtime
        {
            set { addtime = value; }
            get { return addtime; }
        }
        public string Money_type
        {
            set { money_type = value; }
            get { return money_type; }
        }
        public decimal Money_sum
        {
            set { money_sum = value; }
            get { return money_sum; }
        }
        #endregion Model

    }
}
