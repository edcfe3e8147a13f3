/*
 * Holds one flat set of values as a mutable data object in which every property reads or writes
 * its private field directly, with no validation and no derived values. Amounts come in two forms:
 * Coprice, Money and Htmoney are double, while the payment fields are raw strings, so totals and
 * parsing are left to callers. The class does not tie Money to Coprice, Conum or Givenum. Text
 * fields start as string.Empty, and DateTime fields read as DateTime.MinValue until assigned.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    ///教练合同实体
    /// </summary>
    public class tc_coach_contract
    {
        private int id;
        private string name = string.Empty;
        private string sex = string.Empty;
        /// <summary>
        /// Birhtday is spelled this way in both the field and property names, so code that binds by
        /// name must use this spelling.
        /// </summary>
        private DateTime birhtday;
        /// <summary>
        /// NumId is a string, so leading zeros or letters in the value are preserved.
        /// </summary>
        private string numId = string.Empty;
        private string address = string.Empty;
        private string company = string.Empty;
        private string email = string.Empty;
        private string phone = string.Empty;
        private string dhphone = string.Empty;
        private string coname = string.Empty;
        private string colevel = string.Empty;
        private int coid;
        private string coptname = string.Empty;
        private string cophone = string.Empty;
        private string coremark = string.Empty;
        /// <summary>
        /// Coprice, Money and Htmoney are double while the payment fields below are strings, so
        /// mixing them requires explicit conversion.
        /// </summary>
        private double coprice;
        /// <summary>
        /// Conum and Givenum are separate ints defaulting to 0; nothing here adds them or checks
        /// that they are non-negative.
        /// </summary>
        private int conum;
        private int givenum;
        private double money;
        /// <summary>
        /// Htstate and Httype are plain ints with no range enforced; 0 is both the default and a
        /// value that can be assigned, so the two cannot be told apart.
        /// </summary>
        private int htstate;
        private int httype;
        private double htmoney;
        private string tijiaoren = string.Empty;
        /// <summary>
        /// The DateTime fields here and below hold DateTime.MinValue until assigned.
        /// </summary>
        private DateTime tijiaotime;
        private string shoukuanren = string.Empty;
        private DateTime shoukuantime;
        private string shenheren = string.Empty;
        private DateTime shenhetime;
        private string shenheremark = string.Empty;
        private int shopid;
        private string cohtid = string.Empty;
        private string shoukuanstatus = string.Empty;
        private DateTime activedate;
        private DateTime enddate;
        private string cardindex = string.Empty;
        private string cardfaceindex = string.Empty;
        /// <summary>
        /// Payment amounts are kept as text, empty by default and stored unchanged, so any numeric
        /// total over them must parse each one and handle empty or malformed values.
        /// </summary>
        private string xianjinmoney = string.Empty;
        private string zhipiaomoney = string.Empty;
        private string yinhakamoney = string.Empty;
        private string qitamoney = string.Empty;
        /// <summary>
        /// Uid and Saleuid are two separate int ids; both default to 0 and neither is validated.
        /// </summary>
        private int uid;
        private int saleuid;

        #region Model

        /// <summary>
        /// The properties from here on pass straight through to their fields, and each getter
        /// returns exactly the last value set, including null for a string one.
        /// </summary>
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

        public int Uid
        {
            get { return uid; }
            set { uid = value; }
        }

        /// <summary>
        /// Nothing ties Enddate to Activedate, so an Enddate earlier than Activedate is accepted.
        /// </summary>
        public DateTime Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }

        public DateTime Activedate
        {
            get { return activedate; }
            set { activedate = value; }
        }

        public string Cardfaceindex
        {
            get { return cardfaceindex; }
            set { cardfaceindex = value; }
        }

        public string Cardindex
        {
            get { return cardindex; }
            set { cardindex = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        public string Shoukuanstatus
        {
            get { return shoukuanstatus; }
            set { shoukuanstatus = value; }
        }

        public string Cohtid
        {
            get { return cohtid; }
            set { cohtid = value; }
        }

        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }

        public string Shenheremark
        {
            get { return shenheremark; }
            set { shenheremark = value; }
        }

        public string Shenheren
        {
            get { return shenheren; }
            set { shenheren = value; }
        }

        public DateTime Shenhetime
        {
            get { return shenhetime; }
            set { shenhetime = value; }
        }

        public string Shoukuanren
        {
            get { return shoukuanren; }
            set { shoukuanren = value; }
        }

        public DateTime Shoukuantime
        {
            get { return shoukuantime; }
            set { shoukuantime = value; }
        }

        public string Tijiaoren
        {
            get { return tijiaoren; }
            set { tijiaoren = value; }
        }

        public DateTime Tijiaotime
        {
            get { return tijiaotime; }
            set { tijiaotime = value; }
        }

        /// <summary>
        /// Htmoney is independent of Money and Coprice, so setting one does not update the others.
        /// </summary>
        public double Htmoney
        {
            get { return htmoney; }
            set { htmoney = value; }
        }

        public int Httype
        {
            get { return httype; }
            set { httype = value; }
        }

        public int Htstate
        {
            get { return htstate; }
            set { htstate = value; }
        }

        public string Coremark
        {
            get { return coremark; }
            set { coremark = value; }
        }

        public string Cophone
        {
            get { return cophone; }
            set { cophone = value; }
        }

        public string Coptname
        {
            get { return coptname; }
            set { coptname = value; }
        }

        public string Colevel
        {
            get { return colevel; }
            set { colevel = value; }
        }

        public int Givenum
        {
            get { return givenum; }
            set { givenum = value; }
        }

        public int Conum
        {
            get { return conum; }
            set { conum = value; }
        }

        public double Coprice
        {
            get { return coprice; }
            set { coprice = value; }
        }

        public string Coname
        {
            get { return coname; }
            set { coname = value; }
        }

        public int Coid
        {
            get { return coid; }
            set { coid = value; }
        }

        public string Dhphone
        {
            get { return dhphone; }
            set { dhphone = value; }
        }

        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        public string Company
        {
            get { return company; }
            set { company = value; }
        }

        public string NumId
        {
            get { return numId; }
            set { numId = value; }
        }

        public DateTime Birhtday
        {
            get { return birhtday; }
            set { birhtday = value; }
        }

        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Money is stored as assigned and not computed: for example, Coprice 100 and Conum 10
        /// leave Money at 0 until it is set explicitly.
        /// </summary>
        public double Money
        {
            get { return money; }
            set { money = value; }
        }

        public int Saleuid
        {
            get { return saleuid; }
            set { saleuid = value; }
        }

        #endregion Model
    }
}
