/*
 * Holds one flat set of client values as a mutable data object with no behavior of its own. Every
 * property reads or writes its private backing field directly, with no validation, conversion or
 * change tracking. Most text fields start as string.Empty so readers can call string methods
 * without a null check, but dlyx and xjpd start as null. Amounts such as the payment fields are
 * kept as raw strings, so parsing and summing them is left to the caller; Cmoney is the only
 * numeric amount.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 客户信息表 M对应的类
    /// </summary>
    public class Tc_client_message
    {
        /// <summary>
        /// Integer ids and states default to 0 when unset, so a 0 here cannot be told apart from an
        /// id that was never assigned.
        /// </summary>
        private int clientid;
        /// <summary>
        /// Text fields are initialized to string.Empty rather than null, but a setter can still
        /// store null because no setter guards against it.
        /// </summary>
        private string name = string.Empty;
        private string sex = string.Empty;
        private string birthday = string.Empty;
        private string mailbox = string.Empty;
        private string phone = string.Empty;
        private string credentials = string.Empty;
        private string code = string.Empty;
        private string address = string.Empty;
        private string remark = string.Empty;
        /// <summary>
        /// Cardtypeid, Sourceid, Shopid and Uid are plain ints; nothing here checks that they refer
        /// to anything that exists.
        /// </summary>
        private int cardtypeid;
        private string quote = string.Empty;
        private int sourceid;
        /// <summary>
        /// Tracktime, like Birthday, is a string rather than a DateTime, so its format is whatever
        /// the caller stored and any date parsing is the caller's job.
        /// </summary>
        private string tracktime = string.Empty;
        private string trackdescription = string.Empty;
        private int shopid;
        private int uid;
        /// <summary>
        /// The money values in this class, here and in the payment fields further down, are
        /// strings; an empty or non-numeric value is stored as is, and any caller converting them
        /// must handle that.
        /// </summary>
        private string yuanshimoney = string.Empty;
        /// <summary>
        /// The explicit 0 here and on addtime matches the default an int field would get anyway.
        /// </summary>
        private int addday = 0;
        private int addtime = 0;
        /// <summary>
        /// Unlike the other text fields, dlyx and xjpd have no initializer, so their properties
        /// return null until set.
        /// </summary>
        private string dlyx;
        private string xjpd;
        /// <summary>
        /// DateTime fields are value types and hold DateTime.MinValue until assigned, which callers
        /// may need to treat as "not set".
        /// </summary>
        private DateTime cactivedate;
        private DateTime cpreactivedate;
        private int ccardstate;
        /// <summary>
        /// This is the one amount held as a number (double) rather than as text.
        /// </summary>
        private double cmoney;
        private DateTime tijiaotime;
        private int htcardstate;
        private DateTime shenhetime;
        private string hetongid = string.Empty;
        private string shenheyijian = string.Empty;
        private string ccardindex = string.Empty;
        private string ccardfaceindex = string.Empty;
        private string qqmsn = string.Empty;
        private string jjlxr = string.Empty;
        private string lxrphone = string.Empty;
        private string tjmember = string.Empty;
        private string tjmembercard = string.Empty;
        private string guoji = string.Empty;
        private string company = string.Empty;
        private string cardremark = string.Empty;
        private string jihuofangshi = string.Empty;
        private string tijiaoren = string.Empty;
        private string shiyingfw = string.Empty;
        private string shoufeixm = string.Empty;
        private string shoukuanstatus = string.Empty;
        private string xianjinmoney = string.Empty;
        private string zhipiaomoney = string.Empty;
        private string yinhakamoney = string.Empty;
        private string qitamoney = string.Empty;

        /// <summary>
        /// Each property below passes straight through to its field: any value, null included, is
        /// accepted without checks, and the getter returns exactly what was last set.
        /// </summary>
        public string Qitamoney
        {
            get { return qitamoney; }
            set { qitamoney = value; }
        }

        public string Yinhakamoney
        {
            get { return yinhakamoney; }
            set { yinhakamoney = value; }
        }

        public string Zhipiaomoney
        {
            get { return zhipiaomoney; }
            set { zhipiaomoney = value; }
        }

        public string Xianjinmoney
        {
            get { return xianjinmoney; }
            set { xianjinmoney = value; }
        }

        public string Shoukuanstatus
        {
            get { return shoukuanstatus; }
            set { shoukuanstatus = value; }
        }

        public string Shoufeixm
        {
            get { return shoufeixm; }
            set { shoufeixm = value; }
        }

        public string Shiyingfw
        {
            get { return shiyingfw; }
            set { shiyingfw = value; }
        }

        public string Tijiaoren
        {
            get { return tijiaoren; }
            set { tijiaoren = value; }
        }

        public string Jihuofangshi
        {
            get { return jihuofangshi; }
            set { jihuofangshi = value; }
        }

        public string Cardremark
        {
            get { return cardremark; }
            set { cardremark = value; }
        }

        public string Company
        {
            get { return company; }
            set { company = value; }
        }

        public string Guoji
        {
            get { return guoji; }
            set { guoji = value; }
        }

        public string Tjmembercard
        {
            get { return tjmembercard; }
            set { tjmembercard = value; }
        }

        public string Tjmember
        {
            get { return tjmember; }
            set { tjmember = value; }
        }

        public string Lxrphone
        {
            get { return lxrphone; }
            set { lxrphone = value; }
        }

        public string Jjlxr
        {
            get { return jjlxr; }
            set { jjlxr = value; }
        }

        public string Qqmsn
        {
            get { return qqmsn; }
            set { qqmsn = value; }
        }

        public string Ccardindex
        {
            get { return ccardindex; }
            set { ccardindex = value; }
        }

        public string Ccardfaceindex
        {
            get { return ccardfaceindex; }
            set { ccardfaceindex = value; }
        }

        public string Shenheyijian
        {
            get { return shenheyijian; }
            set { shenheyijian = value; }
        }

        public DateTime Shenhetime
        {
            get { return shenhetime; }
            set { shenhetime = value; }
        }

        public int Htcardstate
        {
            get { return htcardstate; }
            set { htcardstate = value; }
        }

        public string Hetongid
        {
            get { return hetongid; }
            set { hetongid = value; }
        }

        public DateTime Tijiaotime
        {
            get { return tijiaotime; }
            set { tijiaotime = value; }
        }

        /// <summary>
        /// Returns 0 until set, since the double field has no initializer.
        /// </summary>
        public double Cmoney
        {
            get { return cmoney; }
            set { cmoney = value; }
        }

        public DateTime Cactivedate
        {
            get { return cactivedate; }
            set { cactivedate = value; }
        }

        public DateTime Cpreactivedate
        {
            get { return cpreactivedate; }
            set { cpreactivedate = value; }
        }

        public int Ccardstate
        {
            get { return ccardstate; }
            set { ccardstate = value; }
        }

        /// <summary>
        /// May return null, because the xjpd field has no initializer.
        /// </summary>
        public string Xjpd
        {
            get { return xjpd; }
            set { xjpd = value; }
        }

        /// <summary>
        /// May return null, because the dlyx field has no initializer.
        /// </summary>
        public string Dlyx
        {
            get { return dlyx; }
            set { dlyx = value; }
        }

        public int Clientid
        {
            get { return clientid; }
            set { clientid = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        public string Birthday
        {
            get { return birthday; }
            set { birthday = value; }
        }

        public string Mailbox
        {
            get { return mailbox; }
            set { mailbox = value; }
        }

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        public string Credentials
        {
            get { return credentials; }
            set { credentials = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        public int Cardtypeid
        {
            get { return cardtypeid; }
            set { cardtypeid = value; }
        }

        public string Quote
        {
            get { return quote; }
            set { quote = value; }
        }

        public int Sourceid
        {
            get { return sourceid; }
            set { sourceid = value; }
        }

        public string Tracktime
        {
            get { return tracktime; }
            set { tracktime = value; }
        }

        /// <summary>
        /// Exposes the trackdescription field under the spelling Trackdscription; code that binds
        /// by property name, such as reflection or data binding, must use this exact name.
        /// </summary>
        public string Trackdscription
        {
            get { return trackdescription; }
            set { trackdescription = value; }
        }

        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }

        public int Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        /// <summary>
        /// Returns string.Empty, not "0", until set, so numeric parsing of an unset value needs its
        /// own empty check.
        /// </summary>
        public string Yuanshimoney
        {
            get { return yuanshimoney; }
            set { yuanshimoney = value; }
        }

        public int Addday
        {
            get { return addday; }
            set { addday = value; }
        }

        public int Addtime
        {
            get { return addtime; }
            set { addtime = value; }
        }
    }
}
