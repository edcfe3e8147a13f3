/*
 * Serializable record of a goods entry made mostly of strings. It holds names, number, status,
 * operator, checker and provider, barcode, integral settings, the shop string, assignment, sale
 * and level types, and PinPai, Sex, Huoxing, GuiGe and BeiZhu. Only Price and Date are not
 * strings, and GpId is the one integer. Every property is a plain get/set over its private field,
 * so most values need parsing by whoever reads them.
 */
using System;


namespace vallatro.Models
{
    [Serializable]
    public class Tc_goods_putin
    {
        #region 基本属性

        private int gpId;
        private String name = String.Empty;
        private String shortName = String.Empty;
        /// <summary>
        /// number is a string, so a value like "007" keeps its leading zeros but cannot be summed
        /// without parsing.
        /// </summary>
        private String number = String.Empty;
        /// <summary>
        /// price is double, so 0.1 + 0.2 does not equal 0.3 exactly. Compare prices after rounding.
        /// </summary>
        private double price;
        private String status = String.Empty;
        private String operatorer = String.Empty;
        /// <summary>
        /// date is DateTime.MinValue until set.
        /// </summary>
        private DateTime date;
        private String checker = String.Empty;
        private String provider = String.Empty;
        private String barCode = String.Empty;
        /// <summary>
        /// integralType and integralValue are strings, so a value like "10" must be parsed before
        /// arithmetic. A non-numeric string fails only at that point.
        /// </summary>
        private String integralType = String.Empty;
        private String integralValue = String.Empty;
        /// <summary>
        /// 兑换积分
        /// </summary>
        private String exchangeIntegralValue = String.Empty;
        /// <summary>
        /// 门店字符串
        /// </summary>
        private String shopNum = String.Empty;
        /// <summary>
        /// assignType, saleType and levelType are free strings with no allowed values defined here,
        /// and each starts empty.
        /// </summary>
        private String assignType = String.Empty;
        private String saleType = String.Empty;
        private String pinPai = String.Empty;
        private String sex = String.Empty;
        private String huoxing = String.Empty;
        private String guiGe = String.Empty;
        private String beiZhu = String.Empty;
        private String levelType = String.Empty;
        /// <summary>
        /// 录入人
        /// </summary>
        private String inMan = String.Empty;
        /// <summary>
        /// 录入人简称
        /// </summary>
        private String inManSht = String.Empty;
        /// <summary>
        /// 联合人简称
        /// </summary>
        private String operShot = String.Empty;
        /// <summary>
        /// GpId is 0 on a new object.
        /// </summary>
        public int GpId
        {
            get { return gpId; }
            set { gpId = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }

        public string Number
        {
            get { return number; }
            set { number = value; }
        }

        public double Price
        {
            get { return price; }
            set { price = value; }
        }

        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Operatorer and Checker are separate strings, and nothing requires them to differ.
        /// </summary>
        public string Operatorer
        {
            get { return operatorer; }
            set { operatorer = value; }
        }

        public DateTime Date
        {
            get { return date; }    
            set { date = value; }
        }

        public string Checker
        {
            get { return checker; }
            set { checker = value; }
        }

        public string Provider
        {
            get { return provider; }
            set { provider = value; }
        }

        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }

        public string IntegralType
        {
            get { return integralType; }
            set { integralType = value; }
        }

        public string IntegralValue
        {
            get { return integralValue; }
            set { integralValue = value; }
        }

        public string ExchangeIntegralValue
        {
            get { return exchangeIntegralValue; }
            set { exchangeIntegralValue = value; }
        }

        /// <summary>
        /// ShopNum packs any number of shops into one string, so its format is set by whatever
        /// writes it and parsed by whatever reads it.
        /// </summary>
        public string ShopNum
        {
            get { return shopNum; }
            set { shopNum = value; }
        }

        public string AssignType
        {
            get { return assignType; }
            set { assignType = value; }
        }

        public string SaleType
        {
            get { return saleType; }
            set { saleType = value; }
        }

        public string PinPai
        {
            get { return pinPai; }
            set { pinPai = value; }
        }

        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        public string Huoxing
        {
            get { return huoxing; }
            set { huoxing = value; }
        }

        public string GuiGe
        {
            get { return guiGe; }
            set { guiGe = value; }
        }

        public string BeiZhu
        {
            get { return beiZhu; }
            set { beiZhu = value; }
        }

        public string LevelType
        {
            get { return levelType; }
            set { levelType = value; }
        }

        /// <summary>
        /// InMan and InManSht are set independently. The short form is never derived from the full
        /// one.
        /// </summary>
        public string InMan
        {
            get { return inMan; }
            set { inMan = value; }
        }
        /// <summary>
        /// 录入人简称
        /// </summary>
        public string InManSht
        {
            get { return inManSht; }
            set { inManSht = value; }
        }
        /// <summary>
        /// 联合人简称
        /// </summary>
        public string OperShot
        {
            get { return operShot; }
            set { operShot = value; }
        }

        #endregion
    }
}
