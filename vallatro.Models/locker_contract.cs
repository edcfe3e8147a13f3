/*
 * Holds one staff contract as a data object. It has an auto-increment id, personal and card text
 * fields, a birthday, contract start and end dates, monthly and yearly pay, contract type and
 * state codes, submit and review times and a shop number. Every property reads or writes its own
 * private field, and no value is derived from another. Unlike the other classes in this namespace,
 * it carries no Serializable attribute, so it cannot go through binary serialization the way they
 * can.
 */
using System;

namespace vallatro.Models
{
	/// <summary>
	/// 员工合同。
	/// </summary>
	public class locker_contract
	{
		#region Model
		//无用
		private string name=string.Empty;
		//无用
		private string sex=string.Empty;
		//无用
		private string phone=string.Empty;
		//无用
		private string dianhua=string.Empty;
		//无用
		private string shenfenzheng=string.Empty;
		//无用
        private string cardno = string.Empty;
		//无用
        private string cardfaceno = string.Empty;
       //无用
        private string youxiang = string.Empty;
		//无用
        private string address = string.Empty;
		//无用
        private string qqmsn = string.Empty;
		//无用
        private string zgtype = string.Empty;
		//无用
        private string zgname = string.Empty;
		//无用
        private string zgremark = string.Empty;
		//无用
        private string shenheyj = string.Empty;
		//无用
        private string shenheyuangong = string.Empty;
		//无用
        private string htbianhao = string.Empty;

        /// <summary>
        /// Fields declared without an access modifier, like this one, are private by default in C#.
        /// </summary>
        int zgid;
        /// <summary>
        /// 自增
        /// </summary>
        public int Zgid
        {
            set { zgid = value; }
            get { return zgid; }
        }
        //无用
        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        //无用
        public string Sex
        {
            set { sex = value; }
            get { return sex; }
        }
        //无用
        public string Phone
        {
            set { phone = value; }
            get { return phone; }
        }
        //无用
        public string Dianhua
        {
            set { dianhua = value; }
            get { return dianhua; }
        }
        //无用
        public string Shenfenzheng
        {
            set { shenfenzheng = value; }
            get { return shenfenzheng; }
        }
        //无用
        public string Cardno
        {
            set { cardno = value; }
            get { return cardno; }
        }
        //无用
        public string Cardfaceno
        {
            set { cardfaceno = value; }
            get { return cardfaceno; }
        }
        //无用
        public string Youxiang
        {
            set { youxiang = value; }
            get { return youxiang; }
        }
        //无用
        public string Address
        {
            set { address = value; }
            get { return address; }
        }
        /// <summary>
        /// 生日
        /// </summary>
        DateTime birthday;
        /// <summary>
        /// Birthday is a DateTime here and defaults to DateTime.MinValue, whereas Tc_client_info
        /// keeps its birthday as text.
        /// </summary>
        public DateTime Birthday
        {
            set { birthday = value; }
            get { return birthday; }
        }
        //无用
        public string Qqmsn
        {
            set { qqmsn = value; }
            get { return qqmsn; }
        }
        //无用
        public string Zgtype
        {
            set { zgtype = value; }
            get { return zgtype; }
        }
        //无用
        public string Zgname
        {
            set { zgname = value; }
            get { return zgname; }
        }
        //无用
        public string Zgremark
        {
            set { zgremark = value; }
            get { return zgremark; }
        }

       
        

        /// <summary>
        /// 开始日期
        /// </summary>
        DateTime zgstarttime;
        /// <summary>
        /// The start and end dates are independent; the class never compares them, so an end date
        /// before the start date is stored as given.
        /// </summary>
        public DateTime Zgstarttime
        {
            set { zgstarttime = value; }
            get { return zgstarttime; }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        DateTime zgendtime;
        public DateTime Zgendtime
        {
            set { zgendtime = value; }
            get { return zgendtime; }
        }
        /// <summary>
        /// Zgysmoney and Htmoney are independent: setting the monthly pay to 5000 leaves the yearly
        /// pay at 0, because nothing multiplies by 12 or divides back.
        /// </summary>
        double zgysmoney;
        /// <summary>
        /// 工资(月薪)
        /// </summary>
        public double Zgysmoney
        {
            set { zgysmoney = value; }
            get { return zgysmoney; }
        }
        double htmoney;
        /// <summary>
        /// 年薪
        /// </summary>
        public double Htmoney
        {
            set { htmoney = value; }
            get { return htmoney; }
        }
        /// <summary>
        /// Httype is a plain int, so codes outside the listed 1 to 4 are accepted unchanged, and a
        /// new contract holds 0.
        /// </summary>
        int httype;
        /// <summary>
        /// 合同类别[1:试用期合同;2:固定劳动合同;3:无固劳动合同;4::其他]
        /// </summary>
        public int Httype
        {
            set { httype = value; }
            get { return httype; }
        }
        /// <summary>
        /// Htcardstate starts at 0, which is none of the listed states 1 to 3, so callers can read
        /// 0 as a state that was never set.
        /// </summary>
        int htcardstate;
        /// <summary>
        /// 合同状态[1:申请中，2，审核已通过，3：审核未通过]
        /// </summary>
        public int Htcardstate
        {
            set { htcardstate = value; }
            get { return htcardstate; }
        }
        /// <summary>
        /// Tijiaotime and Shenhetime stay DateTime.MinValue until assigned, and their order is not
        /// checked here.
        /// </summary>
        DateTime tijiaotime;
        /// <summary>
        /// 提交时间
        /// </summary>
        public DateTime Tijiaotime
        {
            set { tijiaotime = value; }
            get { return tijiaotime; }
        }
        DateTime shenhetime;
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime Shenhetime
        {
            set { shenhetime = value; }
            get { return shenhetime; }
        }
        /// <summary>
        /// Shopid is an int here, as in Tc_auth_info, so a contract can be matched to a permission
        /// row's shop without conversion.
        /// </summary>
        int shopid;
        /// <summary>
        /// 门店编号
        /// </summary>
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        //无用
        public string Shenheyj
        {
            set { shenheyj = value; }
            get { return shenheyj; }
        }
        //无用
        public string Shenheyuangong
        {
            set { shenheyuangong = value; }
            get { return shenheyuangong; }
        }
        //无用
        public string Htbianhao
        {
            set { htbianhao = value; }
            get { return htbianhao; }
        }

        #endregion Model
    }
}
