/*
 * Records one money entry: time, check number, title, money in and out, remark, type, shop, a
 * current amount and a money type. The class does not compute Nowmoney from In_money and
 * Out_money; each holds only what was last assigned.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_money_content 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_money_content 
    {
        public Tc_money_content()
		{		}

        #region Model
        private int id;
        private DateTime addtime;
        private string check_num= string.Empty;
        private string titile= string.Empty;
        /// <summary>
        /// decimal keeps these amounts exact, so 0.1m + 0.2m equals 0.3m, unlike the double amounts
        /// in other models.
        /// </summary>
        private decimal in_money;
        private decimal out_money;
        private string remark= string.Empty;
        private string type= string.Empty;
        private int shopid;
        /// <summary>
        /// Nowmoney stays 0 until set. Setting In_money to 50 and Out_money to 20 does not move it
        /// to 30.
        /// </summary>
        private decimal nowmoney;

        public decimal Nowmoney
        {
            get { return nowmoney; }
            set { nowmoney = value; }
        }
        /// <summary>
        /// money_type is declared after Nowmoney but is still initialised to empty before the
        /// constructor body runs.
        /// </summary>
        private string money_type = string.Empty;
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
        public string Check_num
        {
            set { check_num = value; }
            get { return check_num; }
        }
        public string Titile
        {
            set { titile = value; }
            get { return titile; }
        }
        public decimal In_money
        {
            set { in_money = value; }
            get { return in_money; }
        }
        public decimal Out_money
        {
            set { out_money = value; }
            get { return out_money; }
        }
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        public string Type
        {
            set { type = value; }
            get { return type; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        public string Money_type
        {
            set { money_type = value; }
            get { return money_type; }
        }
        #endregion Model
    }
}
