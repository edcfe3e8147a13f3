/*
 * Holds one record of twenty-nine values in private fields, each read and written through a
 * get/set property that does no checking. Every string field starts as String.Empty, every number
 * at 0, and the two DateTime fields, yaddtime and cancelyuyueTime, at DateTime.MinValue. Five
 * fields are declared after the Model region, and Onetype uses its field before the field's
 * declaration. C# allows a member to refer to a field declared later in the class, so their
 * position has no effect on behavior. Under [Serializable], the private field names form the
 * serialized shape.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_place_yuyue:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_place_yuyue
    {
        public Tc_place_yuyue()
        { }
        #region Model
        private int yuyueid;
        private int shopid;
        private int pdid;
        /// <summary>
        /// Ystime, Yetime and Yyear are text, so this class does no parsing and does not check that
        /// the end follows the start.
        /// </summary>
        private string ystime=string.Empty;
        private string yetime=string.Empty;
        private string yyear=string.Empty;
        /// <summary>
        /// Yphone is a string, so leading zeros and separators are kept exactly as assigned;
        /// storing it as a number would drop a leading 0.
        /// </summary>
        private string yphone=string.Empty;
        private string yname=string.Empty;
        private int ytype;
        /// <summary>
        /// ymoney and yjmoney are double, so sums are approximate: 0.1 + 0.2 yields
        /// 0.30000000000000004, not 0.3.
        /// </summary>
        private double ymoney;
        /// <summary>
        /// ystate, ytype, ytimes and isbao are plain ints with no allowed range enforced here; any
        /// int value, including negatives, is accepted.
        /// </summary>
        private int ystate;
        /// <summary>
        /// yaddtime reads DateTime.MinValue until assigned; compare with DateTime.MinValue to
        /// detect an unset time.
        /// </summary>
        private DateTime yaddtime;
        private string ymeberid=string.Empty;
        private string yremark=string.Empty;
        private string ycall=string.Empty;
        private string ymoneytype=string.Empty;
        private string ybianhao=string.Empty;
        private int ytimes;
        private string ycaozuo=string.Empty;
        private string ykefu=string.Empty;
        private int isbao;
        private string cardnum=string.Empty;
        /// <summary>
        /// cancelyuyueTime also starts at DateTime.MinValue, so an object that was never cancelled
        /// reports that value rather than null.
        /// </summary>
        private DateTime cancelyuyueTime;
        private string cancelusername=string.Empty;
        public int Yuyueid
        {
            set { yuyueid = value; }
            get { return yuyueid; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        public int Pdid
        {
            set { pdid = value; }
            get { return pdid; }
        }
        public string Ystime
        {
            set { ystime = value; }
            get { return ystime; }
        }
        public string Yetime
        {
            set { yetime = value; }
            get { return yetime; }
        }
        public string Yyear
        {
            set { yyear = value; }
            get { return yyear; }
        }
        public string Yphone
        {
            set { yphone = value; }
            get { return yphone; }
        }
        public string Yname
        {
            set { yname = value; }
            get { return yname; }
        }
        public int Ytype
        {
            set { ytype = value; }
            get { return ytype; }
        }
        public double Ymoney
        {
            set { ymoney = value; }
            get { return ymoney; }
        }
        public int Ystate
        {
            set { ystate = value; }
            get { return ystate; }
        }
        public DateTime Yaddtime
        {
            set { yaddtime = value; }
            get { return yaddtime; }
        }
        public string Ymeberid
        {
            set { ymeberid = value; }
            get { return ymeberid; }
        }
        public string Yremark
        {
            set { yremark = value; }
            get { return yremark; }
        }
        public string Ycall
        {
            set { ycall = value; }
            get { return ycall; }
        }
        public string Ymoneytype
        {
            set { ymoneytype = value; }
            get { return ymoneytype; }
        }

        /// <summary>
        /// Onetype reads and writes the onetype field declared after the Model region, which starts
        /// as String.Empty.
        /// </summary>
        public string Onetype
        {
            get { return onetype; }
            set { onetype = value; }
        }
        public string Ybianhao
        {
            set { ybianhao = value; }
            get { return ybianhao; }
        }
        public int Ytimes
        {
            set { ytimes = value; }
            get { return ytimes; }
        }
        public string Ycaozuo
        {
            set { ycaozuo = value; }
            get { return ycaozuo; }
        }
        public string Ykefu
        {
            set { ykefu = value; }
            get { return ykefu; }
        }
        public int Isbao
        {
            set { isbao = value; }
            get { return isbao; }
        }
        public string Cardnum
        {
            set { cardnum = value; }
            get { return cardnum; }
        }
        #endregion Model
        /// <summary>
        /// These four fields sit outside the Model region but serialize and behave like the others;
        /// extendTime starts at 0 and yjmoney at 0.0.
        /// </summary>
        private string onetype = string.Empty;
        private int extendTime;
        private string zhijiekoufei = string.Empty;
        private double yjmoney;
        public string Zhijiekoufei
        {
            set { zhijiekoufei = value; }
            get { return zhijiekoufei; }
        }
        public double Yjmoney
        {
            get { return yjmoney; }
            set { yjmoney = value; }
        }
        public int ExtendTime
        {
            get { return extendTime; }
            set { extendTime = value; }
        }
        public DateTime CancelyuyueTime
        {
            set { cancelyuyueTime = value; }
            get { return cancelyuyueTime; }
        }
        public string Cancelusername
        {
            set { cancelusername = value; }
            get { return cancelusername; }
        }

        /// <summary>
        /// twotype starts as String.Empty like the other strings, so Twotype never returns null
        /// unless null is assigned.
        /// </summary>
        private string twotype = string.Empty;
        public string Twotype { get { return twotype; } set { twotype = value; } }

    }
}
