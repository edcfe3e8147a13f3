/*
 * Holds one record of thirteen values, each read and written through a get/set property with no
 * validation. Most strings start as String.Empty, but serverUser has no initializer and starts as
 * null. Several amount-like values are strings, so numeric use requires parsing. SumPay is a
 * double, and recDate is DateTime.MinValue until set.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_recharge_info:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_recharge_info
    {
        public Tc_recharge_info()
        { }


        #region Model
        private int reId;
        private string cardIndex=string.Empty;
        /// <summary>
        /// recZhi, recCi, recXuKa, recSJ and recXuTime are text. Parsing the default String.Empty
        /// with double.Parse throws FormatException, so use TryParse or test for empty first.
        /// </summary>
        private string recZhi=string.Empty;
        private string recCi=string.Empty;
        private string recXuKa=string.Empty;
        private string recSJ=string.Empty;
        private DateTime recDate;
        private string recXuTime=string.Empty;
        /// <summary>
        /// sumPay is double, so summing many recharges accumulates rounding error: ten additions of
        /// 0.1 give 0.9999999999999999.
        /// </summary>
        private double sumPay;
        private int shopId;
        /// <summary>
        /// serverUser has no initializer, so ServerUser returns null on a new object, unlike the
        /// other strings.
        /// </summary>
        private string serverUser;
        private string moneyType=string.Empty;
        /// <summary>
        /// chongci starts at 0 and accepts any int, including negatives.
        /// </summary>
        private int chongci;

        public int Chongci
        {
            set { chongci = value; }
            get { return chongci; }
        }
        public string MoneyType
        {
            set { moneyType = value; }
            get { return moneyType; }
        }
        public int ReId
        {
            set { reId = value; }
            get { return reId; }
        }
        public string CardIndex
        {
            set { cardIndex = value; }
            get { return cardIndex; }
        }
        public string RecZhi
        {
            set { recZhi = value; }
            get { return recZhi; }
        }
        public string RecCi
        {
            set { recCi = value; }
            get { return recCi; }
        }
        public string RecXuTime
        {
            set { recXuTime = value; }
            get { return recXuTime; }
        }
        public string RecXuKa
        {
            set { recXuKa = value; }
            get { return recXuKa; }
        }
        public string RecSJ
        {
            set { recSJ = value; }
            get { return recSJ; }
        }
        public DateTime RecDate
        {
            set { recDate = value; }
            get { return recDate; }
        }
        public double SumPay
        {
            set { sumPay = value; }
            get { return sumPay; }
        }
        public int ShopId
        {
            set { shopId = value; }
            get { return shopId; }
        }
        public string ServerUser
        {
            set { serverUser = value; }
            get { return serverUser; }
        }
        #endregion Model

    }
}
