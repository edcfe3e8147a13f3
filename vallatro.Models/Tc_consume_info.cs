/*
 * Record of a single consumption: the card, cashier, shop name and shop id, the open and end
 * times, the receivable, received and discount amounts, a state code, and free-text payment mode
 * and remarks. Every property is a plain get/set, some auto-implemented, so nothing here derives
 * one value from another. The class is [Serializable].
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_consume_info
    {
        #region 属性定义
        private int conId;
        private String name = String.Empty;
        private String adescribe = String.Empty;
        private String casher = String.Empty;
        private String membercard = String.Empty;
        private String shopname = String.Empty;
        /// <summary>
        /// Opentime and Endtime start as DateTime.MinValue. Nothing checks that Endtime comes after
        /// Opentime, so a duration taken from an unset pair is meaningless.
        /// </summary>
        private DateTime opentime;
        private DateTime endtime;
        /// <summary>
        /// Constate is a bare int, and this class defines none of its values.
        /// </summary>
        private int constate;
        /// <summary>
        /// Conmoney, SumPay and SumFavPay are all double and are set independently. This class
        /// never computes one of them from the others.
        /// </summary>
        private double conmoney;
        /// <summary>
        /// Confile and Remarks are separate strings that both start empty. Writing one leaves the
        /// other unchanged.
        /// </summary>
        private String confile = String.Empty;
        private String paymode = String.Empty;
        private String remarks = String.Empty;
        public string Paymode
        {
            get { return paymode; }
            set { paymode = value; }
        }
        public string Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }
        /// <summary>
        /// Cardcash is a string, so an amount stored in it must be parsed before use.
        /// </summary>
        public string Cardcash { get; set; }
        /// <summary>
        /// IsTiming is false on a new object until a caller sets it.
        /// </summary>
        public bool IsTiming { get; set; }
        /// <summary>实收金额</summary>
        public double SumPay { get; set; }
        /// <summary>优惠扣款金额</summary>
        public double SumFavPay { get; set; }
        /// <summary>服务ID</summary>
        public int ServiceId { get; set; }
        /// <summary>
        /// 消费ID
        /// </summary>
        public int ConId
        {
            get { return conId; }
            set { conId = value; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// 性质
        /// </summary>
        public String Adescribe
        {
            get { return adescribe; }
            set { adescribe = value; }
        }
        /// <summary>
        /// 收银机
        /// </summary>
        public String Casher
        {
            get { return casher; }
            set { casher = value; }
        }
        /// <summary>
        /// 会员卡
        /// </summary>
        public String Membercard
        {
            get { return membercard; }
            set { membercard = value; }
        }
        /// <summary>
        /// 门店名
        /// </summary>
        public String Shopname
        {
            get { return shopname; }
            set { shopname = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime Opentime
        {
            get { return opentime; }
            set { opentime = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime Endtime
        {
            get { return endtime; }
            set { endtime = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int Constate
        {
            get { return constate; }
            set { constate = value; }
        }
        /// <summary>
        /// 应收金额
        /// </summary>
        public double Conmoney
        {
            get { return conmoney; }
            set { conmoney = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public String Confile
        {
            get { return confile; }
            set { confile = value; }
        }
        /// <summary>
        /// Shopid is stored apart from Shopname, and nothing keeps the two consistent.
        /// </summary>
        public int Shopid { get; set; }
        #endregion
    }
}
