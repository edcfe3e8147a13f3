/*
 * Holds one payment record split across amount fields such as Cash, Unionpay, Voucher, Qiandan,
 * Zhifubao, Weixin and Deposit, beside a total Money, member, shop, operator and related ids and
 * an add time. Every amount is a string and the class never adds them. Money is therefore not
 * derived from the other amount fields and can differ from their sum.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_money_type 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_money_type 
    {
        public Tc_money_type()
        { }
        #region Model
        private int mtypeid;
        /// <summary>
        /// The amount fields start as "0" rather than empty. Parsing a fresh object's amounts with
        /// decimal.Parse therefore gives 0 instead of throwing a FormatException on an empty
        /// string.
        /// </summary>
        private string cash = "0";
        private string unionpay = "0";
        private string voucher = "0";
        private string checker = "0";
        private string buyer = "0";
        private string other = "0";
        /// <summary>
        /// Money also starts at "0". Setting Cash to "80" and Weixin to "20" leaves Money at "0"
        /// unless "100" is written to it.
        /// </summary>
        private string money = "0";
        /// <summary>
        /// memberId and remark have no initializer and are null until assigned, unlike moneytype,
        /// addtime and oper, which start empty.
        /// </summary>
        private string memberId;
        private int shopID;
        private string moneytype= string.Empty;
        /// <summary>
        /// Addtime is text, not a DateTime. Ordering these strings compares characters, which
        /// follows time order only when every value uses the same fixed-width format.
        /// </summary>
        private string addtime= string.Empty;
        private string qiandan = "0";
        private string keep = "0";
        private string card = "0";
        private int conId;
        private string remark;
        /// <summary>
        /// Oper is text here, whereas Tc_member_process.Oper is an int.
        /// </summary>
        private string oper= string.Empty;
        /// <summary>
        /// Uid and ConId are ints that default to 0, while MemberId is a string.
        /// </summary>
        private int uid;
        private string zhifubao = "0";
        private string weixin = "0";
        private string deposit = "0";

        public int Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        public int ConId
        {
            get { return conId; }
            set { conId = value; }
        }

        public string Oper
        {
            get { return oper; }
            set { oper = value; }
        }

        public int Mtypeid
        {
            set { mtypeid = value; }
            get { return mtypeid; }
        }
        public string Cash
        {
            set { cash = value; }
            get { return cash; }
        }
        public string Unionpay
        {
            set { unionpay = value; }
            get { return unionpay; }
        }
        public string Voucher
        {
            set { voucher = value; }
            get { return voucher; }
        }
        public string Checker
        {
            set { checker = value; }
            get { return checker; }
        }
        public string Buyer
        {
            set { buyer = value; }
            get { return buyer; }
        }
        public string Other
        {
            set { other = value; }
            get { return other; }
        }
        public string Money
        {
            set { money = value; }
            get { return money; }
        }
        public string MemberId
        {
            set { memberId = value; }
            get { return memberId; }
        }
        public string Moneytype
        {
            set { moneytype = value; }
            get { return moneytype; }
        }
        public string Addtime
        {
            set { addtime = value; }
            get { return addtime; }
        }
        public string Qiandan
        {
            set { qiandan = value; }
            get { return qiandan; }
        }
        public string Keep
        {
            set { keep = value; }
            get { return keep; }
        }
        public int ShopID
        {
            set { shopID = value; }
            get { return shopID; }
        }
        public string Card
        {
            set { card = value; }
            get { return card; }
        }

        /// <summary>
        /// 支付宝
        /// </summary>
        public string Zhifubao
        {
            get { return zhifubao; }
            set { zhifubao = value; }
        }

        /// <summary>
        /// 微信
        /// </summary>
        public string Weixin
        {
            get { return weixin; }
            set { weixin = value; }
        }

        /// <summary>
        /// 押金
        /// </summary>
        public string Deposit
        {
            get { return deposit; }
            set { deposit = value; }
        }
        #endregion Model
    }
}
