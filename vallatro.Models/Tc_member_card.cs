/*
 * Holds one member card's data: owner name, card numbers and password, type, money amounts, status
 * codes, several dates, counters kept as text, discounts, fingerprint text and main-card links.
 * Each property only reads or writes its own backing field, and none computes from another.
 * CardCash, PresentMoney and SumUp therefore stay whatever was last assigned. Fields given
 * string.Empty never read as null on a fresh object, but the string fields without an initializer
 * do.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_member_card 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_member_card 
    {
        public Tc_member_card()
        { }
        #region Model
        private int cardId;
        private string name= string.Empty;
        /// <summary>
        /// uId has no initializer, so UId is null until assigned, unlike Name and CardName, which
        /// start empty.
        /// </summary>
        private string uId;
        private string cardName = string.Empty;
        private string shortCardName = string.Empty;
        private string cardIndex = string.Empty;
        private string cardPassWord = string.Empty;
        private int cardTypeId;
        private string cardType= string.Empty;
        /// <summary>
        /// Money amounts here are doubles, so totals built from them can show binary rounding, such
        /// as 0.1 + 0.2 equalling 0.30000000000000004. Tc_money_content uses decimal instead.
        /// </summary>
        private double cardCash;
        private string cardStatus= string.Empty;
        /// <summary>
        /// The DateTime fields default to DateTime.MinValue, so an unset end or activation date
        /// compares earlier than any real date.
        /// </summary>
        private DateTime transDate;
        private DateTime endDate;
        private string operatorer= string.Empty;
        private string casher= string.Empty;
        /// <summary>
        /// Several values such as CardTime, VacaTimes, MsgTime, TransLeft and VacLeftDays are
        /// strings. Any arithmetic on them needs parsing, because this class performs no
        /// conversion.
        /// </summary>
        private string cardTime= string.Empty;
        private string cardFaceIndex= string.Empty;
        private DateTime activeDate;
        private string vin= string.Empty;
        private string delayPay= string.Empty;
        private DateTime preActiveDate;
        private string vacaTimes= string.Empty;
        private string msgTime= string.Empty;
        private string transLeft= string.Empty;
        private DateTime transferDate;
        private string vacLeftDays= string.Empty;
        private double presentMoney;
        private int memberId;
        /// <summary>
        /// SumUp is independent of CardCash and PresentMoney. Setting CardCash to 100 and
        /// PresentMoney to 20 leaves SumUp at whatever it held, which is 0 on a new object.
        /// </summary>
        private double sumUp;
        /// <summary>
        /// CardState is an int while CardStatus above is a string. They are separate fields, and
        /// neither is derived from the other.
        /// </summary>
        private int cardState;
        /// <summary>
        /// ShopNum is an int here, whereas Tc_member_leave keeps its ShopNum as a string.
        /// </summary>
        private int shopNum;
        /// <summary>
        /// Discount and DiscountPrice are stored separately, and setting one does not update the
        /// other.
        /// </summary>
        private double discount;
        private double discountPrice;
        /// <summary>
        /// CardDay is a plain count kept apart from EndDate. Changing it does not move EndDate, and
        /// changing EndDate does not change it.
        /// </summary>
        private int cardDay;
        /// <summary>
        /// ptid through maincardnum, and Originalsalername, have no initializer and read as null
        /// until set.
        /// </summary>
        private string ptid;
        private DateTime outtime;
        private int zsts;
        private int zscs;
        private double bankamoney;
        private int daofangcount;
        private string finger;
        private string mainsupcard;
        private string maincardnum;
        private string Originalsalername;//原始成交人名
        private string consumption = string.Empty;//该卡消费方式


        public int CardId
        {
            set { cardId = value; }
            get { return cardId; }
        }
        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        public string UId
        {
            set { uId = value; }
            get { return uId; }
        }
        public string CardName
        {
            set { cardName = value; }
            get { return cardName; }
        }
        public string ShortCardName
        {
            set { shortCardName = value; }
            get { return shortCardName; }
        }
        public string CardIndex
        {
            set { cardIndex = value; }
            get { return cardIndex; }
        }
        public string CardPassWord
        {
            set { cardPassWord = value; }
            get { return cardPassWord; }
        }
        public int CardTypeId
        {
            set { cardTypeId = value; }
            get { return cardTypeId; }
        }
        public string CardType
        {
            set { cardType = value; }
            get { return cardType; }
        }
        public double CardCash
        {
            set { cardCash = value; }
            get { return cardCash; }
        }
        public string CardStatus
        {
            set { cardStatus = value; }
            get { return cardStatus; }
        }
        public DateTime TransDate
        {
            set { transDate = value; }
            get { return transDate; }
        }
        public DateTime EndDate
        {
            set { endDate = value; }
            get { return endDate; }
        }
        public string Operatorer
        {
            set { operatorer = value; }
            get { return operatorer; }
        }
        public string Casher
        {
            set { casher = value; }
            get { return casher; }
        }
        public string CardTime
        {
            set { cardTime = value; }
            get { return cardTime; }
        }
        public string CardFaceIndex
        {
            set { cardFaceIndex = value; }
            get { return cardFaceIndex; }
        }
        public DateTime ActiveDate
        {
            set { activeDate = value; }
            get { return activeDate; }
        }
        public string Vin
        {
            set { vin = value; }
            get { return vin; }
        }
        public string DelayPay
        {
            set { delayPay = value; }
            get { return delayPay; }
        }
        public DateTime PreActiveDate
        {
            set { preActiveDate = value; }
            get { return preActiveDate; }
        }
        public string VacaTimes
        {
            set { vacaTimes = value; }
            get { return vacaTimes; }
        }
        public string MsgTime
        {
            set { msgTime = value; }
            get { return msgTime; }
        }
        public string TransLeft
        {
            set { transLeft = value; }
            get { return transLeft; }
        }
        public DateTime TransferDate
        {
            set { transferDate = value; }
            get { return transferDate; }
        }
        public string VacLeftDays
        {
            set { vacLeftDays = value; }
            get { return vacLeftDays; }
        }
        public double PresentMoney
        {
            set { presentMoney = value; }
            get { return presentMoney; }
        }
        public int MemberId
        {
            set { memberId = value; }
            get { return memberId; }
        }
        public double SumUp
        {
            set { sumUp = value; }
            get { return sumUp; }
        }
        public int CardState
        {
            set { cardState = value; }
            get { return cardState; }
        }
        public int ShopNum
        {
            set { shopNum = value; }
            get { return shopNum; }
        }
        public double Discount
        {
            set { discount = value; }
            get { return discount; }
        }
        public double DiscountPrice
        {
            set { discountPrice = value; }
            get { return discountPrice; }
        }
        public int CardDay
        {
            set { cardDay = value; }
            get { return cardDay; }
        }
        public string Ptid
        {
            set { ptid = value; }
            get { return ptid; }
        }
        public DateTime Outtime
        {
            set { outtime = value; }
            get { return outtime; }
        }
        public int Zsts
        {
            set { zsts = value; }
            get { return zsts; }
        }
        public int Zscs
        {
            set { zscs = value; }
            get { return zscs; }
        }
        public double Bankamoney
        {
            set { bankamoney = value; }
            get { return bankamoney; }
        }
        public int Daofangcount
        {
            set { daofangcount = value; }
            get { return daofangcount; }
        }
        /// <summary>
        /// The lower-case property fingerinfo reads and writes the field finger. Output keyed on
        /// public properties, such as XML serialization, shows it as fingerinfo, while
        /// [Serializable] binary output uses the field name finger.
        /// </summary>
        public string fingerinfo
        {
            set { finger = value; }
            get { return finger; }
        }
        public string Mainsupcard
        {
            set { mainsupcard = value; }
            get { return mainsupcard; }
        }
        public string Maincardnum
        {
            set { maincardnum = value; }
            get { return maincardnum; }
        }
        /// <summary>
        /// 原始成交人名
        /// </summary>
        public string Originalsalername1
        {
            // Originalsalername1 wraps the field Originalsalername, so the field carries the name
            // without the suffix. The field stays null until assigned.
            set { Originalsalername = value; }
            get { return Originalsalername; }
        }

        /// <summary>
        /// 该卡消费方式(1代表会员通用、2代表限定已购项目、3代表限定已购项目以外的项目)
        /// </summary>
        public string Consumption
        {
            // Stored as free text. The class accepts any string, including values outside the
            // codes listed above, and holds an empty string by default.
            get { return consumption; }
            set { consumption = value; }
        }
        #endregion Model
    }
}
