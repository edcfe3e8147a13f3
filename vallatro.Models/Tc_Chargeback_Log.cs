/*
 * Describes one charge-deduction record for a member card as a serializable data object. It holds
 * the card number, product id and charged item, count, discount type, amount, time, price, shop,
 * the charging user's id and name, a contract id and a second timestamp. All properties read and
 * write their backing field directly, with no checks or computation. Text fields start as
 * string.Empty, numbers as 0 and dates as DateTime.MinValue.
 */
using System;


namespace vallatro.Models
{
    [Serializable]
    public class Tc_Chargeback_Log
    {
        #region Model
        private int id;
        private string cardIndex = string.Empty;
        private string charge_giId = string.Empty;
        private string charge_name = string.Empty;
        private int buy_number;
        private string depreciation_Type = string.Empty;
        /// <summary>
        /// The charged amount is kept as text while Goods_price is a decimal. Nothing here converts
        /// between them or relates either one to Buy_number, so code that totals amounts must parse
        /// this string itself.
        /// </summary>
        private string charge_money = string.Empty;
        private DateTime charge_delTime;
        /// <summary>
        /// Goods_price is a decimal, so a value such as 99.90 keeps its exact decimal digits,
        /// unlike the double amounts used in Tc_client_info.
        /// </summary>
        private decimal goods_price;
        private string shopID = string.Empty;
        /// <summary>
        /// Charge_userID and Charge_userName are stored separately; setting one neither looks up
        /// nor changes the other.
        /// </summary>
        private int charge_userID;
        private string charge_userName = string.Empty;
        /// <summary>
        /// ConId defaults to 0, and the class does not check it against any contract.
        /// </summary>
        private int conId;
        /// <summary>
        /// Like Charge_delTime, this date stays DateTime.MinValue unless set; the two timestamps
        /// are independent and never compared here.
        /// </summary>
        private DateTime shop_datetime;
        /// <summary>
        /// id
        /// </summary>
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        /// <summary>
        /// 会员卡编号
        /// </summary>
        public string CardIndex
        {
            set { cardIndex = value; }
            get { return cardIndex; }
        }
        /// <summary>
        /// 产品id
        /// </summary>
        public string Charge_giId
        {
            set { charge_giId = value; }
            get { return charge_giId; }
        }
        /// <summary>
        /// 扣费的项目
        /// </summary>
        public string Charge_name
        {
            set { charge_name = value; }
            get { return charge_name; }
        }
        /// <summary>
        /// 扣费的次数
        /// </summary>
        public int Buy_number
        {
            set { buy_number = value; }
            get { return buy_number; }
        }
        /// <summary>
        /// 折扣类型
        /// </summary>
        public string Depreciation_Type
        {
            set { depreciation_Type = value; }
            get { return depreciation_Type; }
        }
        /// <summary>
        /// 扣费金额
        /// </summary>
        public string Charge_money
        {
            set { charge_money = value; }
            get { return charge_money; }
        }
        /// <summary>
        /// 扣费时间
        /// </summary>
        public DateTime Charge_delTime
        {
            set { charge_delTime = value; }
            get { return charge_delTime; }
        }
        /// <summary>
        /// 判断有没有特殊折扣
        /// </summary>
        public decimal Goods_price
        {
            set { goods_price = value; }
            get { return goods_price; }
        }
        /// <summary>
        /// 门店编号
        /// </summary>
        public string ShopID
        {
            set { shopID = value; }
            get { return shopID; }
        }

        public int Charge_userID
        {
            set { charge_userID = value; }
            get { return charge_userID; }

        }

        public string Charge_userName
        {
            set { charge_userName = value; }
            get { return charge_userName; }
        }
        /// <summary>
        /// 会员卡合同ID
        /// </summary>
        public int ConId
        {
            set { conId = value; }
            get { return conId; }
        }

        public DateTime Shop_datetime
        {
            set { shop_datetime = value; }
            get { return shop_datetime; }
        }
        #endregion Model
    }
}
