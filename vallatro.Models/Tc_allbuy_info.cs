/*
 * Holds one purchase line as a serializable data object, mostly plain pass-through properties,
 * with three members that derive or normalize values. Count is computed on every read as a price
 * times Buynum, choosing Buyokprice or Buyprice by the Isok text. Receivedmoney falls back to that
 * total while its own field is 0, and IsCheckint replaces null or empty input with "False". Prices
 * are strings parsed on read through ToMoney, so a non-numeric price makes both Count and
 * Receivedmoney throw.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体
    /// </summary>
    [Serializable]
    public class Tc_allbuy_info
    {
        /// <summary>
        /// 出售ID
        /// </summary>
        private int sellId;

        /// <summary>
        /// 出售ID
        /// </summary>
        public int SellId
        {
            get { return sellId; }
            set { sellId = value; }
        }

        private int allbuyid;
        private string buyname = string.Empty;
        private string buyprice = string.Empty;
        private double buynum;
        private string isok = string.Empty;
        private string buyw = string.Empty;
        private string buyokprice = string.Empty;
        /// <summary>
        /// default(DateTime) is DateTime.MinValue, the same value an unassigned DateTime field
        /// gets.
        /// </summary>
        private DateTime buystime = default(DateTime);
        private DateTime buyetime = default(DateTime);
        private string fileid = string.Empty;
        private string buytype = string.Empty;
        private string cardIndex = string.Empty;

        /// <summary>
        /// 优惠方式
        /// </summary>
        private string discountType = string.Empty;

        /// <summary>
        /// This is a public field as well as the backing store of IsCheckint, so writing to the
        /// field directly bypasses the property's empty-to-"False" substitution and can leave null
        /// or empty here.
        /// </summary>
        public string isCheckint = "False";

        /// <summary>
        /// 是否延时入账
        /// </summary>
        public string IsCheckint
        {
            get { return isCheckint; }
            set
            {
                // Null or empty input becomes "False"; any other text, including "false" or "0",
                // is stored unchanged, so the value is not reduced to a strict boolean.
                if (!string.IsNullOrEmpty(value))
                {
                    isCheckint = value;
                }
                else
                {
                    isCheckint = "False";
                }
            }
        }

        private string buyoper = string.Empty;
        private string cardtime = string.Empty;
        private string cdortd = string.Empty;
        private string selltype = string.Empty;
        private string salername = string.Empty;
        private string saleremarks = string.Empty;
        /// <summary>
        /// 操作人
        /// </summary>
        public string Buyoper
        {
            get { return buyoper; }
            set { buyoper = value; }
        }

        public string Selltype
        {
            get { return selltype; }
            set { selltype = value; }
        }

        public string Cdortd
        {
            get { return cdortd; }
            set { cdortd = value; }
        }


        public string Cardtime
        {
            get { return cardtime; }
            set { cardtime = value; }
        }


        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }

        public string CardIndex
        {
            get { return cardIndex; }
            set { cardIndex = value; }
        }

        private string count = string.Empty;
        public string Count
        {
            get
            {
                // Uses buyokprice when isok is exactly the string "是" and buyprice otherwise; the
                // comparison is ordinal, so any other text, including empty, selects buyprice.
                // Example: isok "是", buyokprice "12.5", buynum 2 gives "25", while isok "" with
                // buyprice "" gives "0". ToString formats with the current culture.
                return isok == "是"
                           ? (ToMoney(buyokprice)*buynum).ToString()
                           : (ToMoney(buyprice)*buynum).ToString();
            }
            set { count = value; }
        }

        private static double ToMoney(string price)
        {
            return string.IsNullOrEmpty(price) ? 0 : Convert.ToDouble(price);
        }

        private int shopid;
        private double receivedmoney;


        /// <summary>
        /// 是否冲抵
        /// </summary>
        private bool ishave;

        /// <summary>
        /// 是否课时合并
        /// </summary>
        private bool isTiming;

        /// <summary>
        /// 优惠价格
        /// </summary>
        private decimal discountPrice;

        /// <summary>
        /// IsCheckout is an int, unlike the string IsCheckint and the bool flags beside it.
        /// </summary>
        private int isCheckout;

        /// <summary>
        /// 是否冲抵
        /// </summary>
        public bool Ishave
        {
            get { return ishave; }
            set { ishave = value; }
        }

        /// <summary>
        /// 是否课时合并
        /// </summary>
        public bool IsTiming
        {
            get { return isTiming; }
            set { isTiming = value; }
        }

        public int IsCheckout
        {
            get { return isCheckout; }
            set { isCheckout = value; }
        }


        #region Model

        public Tc_allbuy_info()
        {
        }

        public int Allbuyid
        {
            get { return allbuyid; }
            set { allbuyid = value; }
        }

        public string Buyname
        {
            get { return buyname; }
            set { buyname = value; }
        }

        public string Buyprice
        {
            get { return buyprice; }
            set { buyprice = value; }
        }

        /// <summary>
        /// Buynum is a double, so fractional quantities multiply straight into Count.
        /// </summary>
        public double Buynum
        {
            get { return buynum; }
            set { buynum = value; }
        }

        public string Isok
        {
            get { return isok; }
            set { isok = value; }
        }

        public string Buyw
        {
            get { return buyw; }
            set { buyw = value; }
        }

        public string Buyokprice
        {
            get { return buyokprice; }
            set { buyokprice = value; }
        }

        public DateTime Buystime
        {
            get { return buystime; }
            set { buystime = value; }
        }


        public DateTime Buyetime
        {
            get { return buyetime; }
            set { buyetime = value; }
        }

        public string Fileid
        {
            get { return fileid; }
            set { fileid = value; }
        }

        public string Buytype
        {
            get { return buytype; }
            set { buytype = value; }
        }

        /// <summary>
        /// 优惠方式
        /// </summary>
        public string DiscountType
        {
            get { return discountType; }
            set { discountType = value; }
        }

        /// <summary>
        /// 优惠价格
        /// </summary>
        public decimal DiscountPrice
        {
            // This is a decimal, while Buyprice and Buyokprice are strings and Count works in
            // double, so mixing them needs explicit conversion.
            get { return discountPrice; }
            set { discountPrice = value; }
        }

        private int salerid;
        /// <summary>
        /// 销售顾问ID
        /// </summary>
        public int Salerid
        {
            get { return salerid; }
            set { salerid = value; }
        }

        /// <summary>
        /// 销售顾问姓名
        /// </summary>
        public string Salername
        {
            get { return salername; }
            set { salername = value; }
        }

        /// <summary>
        /// 销售备注
        /// </summary>
        public string Saleremarks
        {
            get { return saleremarks; }
            set { saleremarks = value; }
        }

        public double Receivedmoney
        {
            get { if (receivedmoney==0)
                {
                    return Convert.ToDouble(Count);
                }
                else return receivedmoney; }
            set { receivedmoney = value; }
        }

        #endregion Model
    }
}
