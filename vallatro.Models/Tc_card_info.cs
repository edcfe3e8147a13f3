/*
 * Describes one card type: price and bonus amounts, term and day counts, timing discounts and time
 * windows, leave limits, renewal and discount settings, and the owning shop. All of these are
 * unchecked get/set properties, some over explicit fields and some auto-implemented. Dates and
 * yes/no style settings are held as strings, so callers do any parsing and comparison. The class
 * is [Serializable], so its private fields travel with the object.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_card_info
    {
        #region 属性定义
        /// <summary>
        /// Cardenable is a string flag. Like every explicit string field here, it starts empty
        /// rather than null.
        /// </summary>
        private String cardenable = String.Empty;
        public string Cardenable
        {
            get { return cardenable; }
            set { cardenable = value; }
        }
        /// <summary>
        /// 天数
        /// </summary>
        public int Daynum { get; set; }
        private String name = String.Empty;
        private int ctypeid;
        /// <summary>
        /// Cardmonth and Daynum are auto-properties with no validation and default to 0.
        /// </summary>
        public int Cardmonth { get; set; }
        /// <summary>
        /// 卡类别ID，主键
        /// </summary>
        public int Ctypeid
        {
            get { return ctypeid; }
            set { ctypeid = value; }
        }
        /// <summary>
        /// 会员卡名称
        /// </summary>
        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// 卡类型
        /// </summary>
        private String cardType = String.Empty;
        public String CardType
        {
            get { return cardType; }
            set { cardType = value; }
        }
        /// <summary>
        /// 开卡金额
        /// </summary>
        private double cardPrice;
        /// <summary>
        /// CardPrice and CardCash are double, so an amount like 0.1 is stored approximately. Totals
        /// built from them should be rounded before they are compared or shown.
        /// </summary>
        public double CardPrice
        {
            get { return cardPrice; }
            set { cardPrice = value; }
        }
        /// <summary>
        /// 赠送金额
        /// </summary>
        private double cardCash;
        public double CardCash
        {
            get { return cardCash; }
            set { cardCash = value; }
        }
        /// <summary>
        /// 开卡年限
        /// </summary>
        private int cardownertime;
        /// <summary>
        /// Cardownertime is a plain int with no unit enforced here, and it defaults to 0.
        /// </summary>
        public int Cardownertime
        {
            get { return cardownertime; }
            set { cardownertime = value; }
        }
        /// <summary>
        /// 是否允许续费
        /// </summary>
        private String cardfileok = String.Empty;
        /// <summary>
        /// Cardfileok is a string rather than a bool, so any text is accepted. Callers decide which
        /// strings count as allowed.
        /// </summary>
        public String Cardfileok
        {
            get { return cardfileok; }
            set { cardfileok = value; }
        }
        /// <summary>
        /// 商品折扣类型yes 全部 no 部分
        /// </summary>
        private String cardpronum = String.Empty;
        /// <summary>
        /// The setter accepts any string, including null. Only callers keep this to the two values
        /// its field comment lists.
        /// </summary>
        public String Cardpronum
        {
            get { return cardpronum; }
            set { cardpronum = value; }
        }
        /// <summary>
        /// 计时折扣%
        /// </summary>
        private int cardcutnum;
        /// <summary>
        /// Cardcutnum is an int, so a value like 12.5 cannot be stored. Any conversion into a
        /// multiplier happens outside this class.
        /// </summary>
        public int Cardcutnum
        {
            get { return cardcutnum; }
            set { cardcutnum = value; }
        }
        /// <summary>
        /// 计时天数
        /// </summary>
        private int cardcutday;
        /// <summary>
        /// Cardcutday and Cardcutweek are independent whole-number counts that start at 0. Nothing
        /// relates either one to Cardweekday.
        /// </summary>
        public int Cardcutday
        {
            get { return cardcutday; }
            set { cardcutday = value; }
        }
        /// <summary>
        /// 计时周数
        /// </summary>
        private int cardcutweek;
        public int Cardcutweek
        {
            get { return cardcutweek; }
            set { cardcutweek = value; }
        }
        /// <summary>
        /// 周数
        /// </summary>
        private String cardweekday = String.Empty;
        /// <summary>
        /// Cardweekday is one string, so the code that writes it decides how several weekdays are
        /// packed into it.
        /// </summary>
        public String Cardweekday
        {
            get { return cardweekday; }
            set { cardweekday = value; }
        }
        /// <summary>
        /// 计时时段
        /// </summary>
        private String cardcutdaytime = String.Empty;
        /// <summary>
        /// Cardcutdaytime and Cardcutdaytimetwo are two separate time-window strings, and neither
        /// is parsed or checked for overlap here.
        /// </summary>
        public String Cardcutdaytime
        {
            get { return cardcutdaytime; }
            set { cardcutdaytime = value; }
        }
        /// <summary>
        /// 当日应经免费
        /// </summary>
        private int cardcutdayfile;
        /// <summary>
        /// Cardcutdayfile is a bare int defaulting to 0. No allowed values are defined in this
        /// class.
        /// </summary>
        public int Cardcutdayfile
        {
            get { return cardcutdayfile; }
            set { cardcutdayfile = value; }
        }
        /// <summary>
        /// 请假卡最大周数
        /// </summary>
        private int cardleavmax;
        /// <summary>
        /// Cardleavmax and Cardleaveno are set independently. Nothing keeps Cardleaveno at or below
        /// Cardleavmax.
        /// </summary>
        public int Cardleavmax
        {
            get { return cardleavmax; }
            set { cardleavmax = value; }
        }
        /// <summary>
        /// 请假卡周数
        /// </summary>
        private int cardleaveno;
        public int Cardleaveno
        {
            get { return cardleaveno; }
            set { cardleaveno = value; }
        }
        /// <summary>
        /// 请假开始时间
        /// </summary>
        private String cardstopdate = String.Empty;
        /// <summary>
        /// Cardstopdate and Cardenddate are strings rather than DateTime. An empty string is their
        /// starting state, and readers must parse them in a format the writers agree on.
        /// </summary>
        public String Cardstopdate
        {
            get { return cardstopdate; }
            set { cardstopdate = value; }
        }
        /// <summary>
        /// Shopid is 0 until assigned.
        /// </summary>
        private int shopid;
        /// <summary>
        /// 门店ID
        /// </summary>
        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }
        /// <summary>
        /// 卡到期时间
        /// </summary>
        private String cardenddate = String.Empty;
        public String Cardenddate
        {
            get { return cardenddate; }
            set { cardenddate = value; }
        }
        /// <summary>
        /// 计时时段
        /// </summary>
        private String cardcutdaytimetwo = String.Empty;
        public String Cardcutdaytimetwo
        {
            get { return cardcutdaytimetwo; }
            set { cardcutdaytimetwo = value; }
        }
        #endregion
    }
}
