/*
 * Holds one client record, from prospect to member, as a serializable data object. It covers
 * personal and contact details, card type, quote, source, follow-up notes, shop and owning
 * employee, an audit amount and dates, card and contract state, card numbers, emergency contact,
 * referrer, nationality, company and inviter. Every property passes its value straight to a
 * private field without validation or conversion. Most text fields start as string.Empty, but Xjpd
 * and Dlyx start as null, and dates start as DateTime.MinValue.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 数据实体类Tc_client_info 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_client_info
    {
        /// <summary>
        /// The constructor is empty, so a new record carries only the field defaults.
        /// </summary>
        public Tc_client_info()
        { }
        #region Model
        private int clientid;
        /// <summary>
        /// 自增
        /// </summary>
        public int Clientid
        {
            set { clientid = value; }
            get { return clientid; }
        }
        private string name=string.Empty;
        /// <summary>
        /// 意向客户姓名
        /// </summary>
        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        private string sex=string.Empty;
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex
        {
            set { sex = value; }
            get { return sex; }
        }
        /// <summary>
        /// Birthday is kept as text rather than a DateTime, so its format and parsing are up to the
        /// caller; locker_contract, by contrast, stores its Birthday as a DateTime.
        /// </summary>
        private string birthday=string.Empty;
        /// <summary>
        /// 生日
        /// </summary>
        public string Birthday
        {
            set { birthday = value; }
            get { return birthday; }
        }
        private string mailbox=string.Empty;
        /// <summary>
        /// 邮箱
        /// </summary>
        public string Mailbox
        {
            set { mailbox = value; }
            get { return mailbox; }
        }
        private string phone=string.Empty;
        /// <summary>
        /// 电话
        /// </summary>
        public string Phone
        {
            set { phone = value; }
            get { return phone; }
        }
        private string credentials=string.Empty;
        /// <summary>
        /// 身份证号
        /// </summary>
        public string Credentials
        {
            set { credentials = value; }
            get { return credentials; }
        }
        private string code=string.Empty;
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string Code
        {
            set { code = value; }
            get { return code; }
        }
        private string address=string.Empty;
        /// <summary>
        /// 通讯地址
        /// </summary>
        public string Address
        {
            set { address = value; }
            get { return address; }
        }
        private string remark=string.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        /// <summary>
        /// The class stores whatever type id it is given. It neither looks the value up in
        /// Tc_cardtype_info nor checks it, and a new record holds 0.
        /// </summary>
        private int cardtypeid;
        /// <summary>
        /// 类型Id
        /// [意向客户类型ID;ID(Tc_cardtype_info)为属性为[意向],怕其他影响将空串["",相当于是没有设置]放在Tc_cardtype_info表后面]
        /// </summary>
        public int Cardtypeid
        {
            set { cardtypeid = value; }
            get { return cardtypeid; }
        }
        /// <summary>
        /// Quote is text while Cmoney is a double; nothing converts between them.
        /// </summary>
        private string quote=string.Empty;
        /// <summary>
        /// 报价
        /// </summary>
        public string Quote
        {
            set { quote = value; }
            get { return quote; }
        }
        private int sourceid;
        /// <summary>
        /// 来源
        /// </summary>
        public int Sourceid
        {
            set { sourceid = value; }
            get { return sourceid; }
        }
        /// <summary>
        /// The follow-up time is stored as text, so it cannot be compared as a date without
        /// parsing.
        /// </summary>
        private string tracktime=string.Empty;
        /// <summary>
        /// 跟踪时间
        /// </summary>
        public string Tracktime
        {
            set { tracktime = value; }
            get { return tracktime; }
        }
        private string trackdescription=string.Empty;
        /// <summary>
        /// 跟踪描述
        /// </summary>
        public string Trackdscription
        {
            // The property is named Trackdscription while its field is trackdescription.
            // Serializers that use property names, such as XmlSerializer, emit the property
            // spelling, while binary serialization uses the field name.
            set { trackdescription = value; }
            get { return trackdescription; }
        }
        private int shopid;
        /// <summary>
        /// 门店编号
        /// </summary>
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        private int uid;
        /// <summary>
        /// 所属员工(employee)
        /// </summary>
        public int Uid
        {
            set { uid = value; }
            get { return uid; }
        }
        /// <summary>
        /// Cmoney is a double, so sums such as 0.1 + 0.2 yield 0.30000000000000004 rather than
        /// exactly 0.3; round before comparing or displaying amounts.
        /// </summary>
        private double cmoney;
        /// <summary>
        /// 审核金额
        /// </summary>
        public double Cmoney
        {
            set { cmoney = value; }
            get { return cmoney; }
        }
        /// <summary>
        /// The actual and planned activation dates are stored independently and both start at
        /// DateTime.MinValue; nothing copies one into the other.
        /// </summary>
        private DateTime cactivedate;
        /// <summary>
        /// 实际开业时间
        /// [实际开业时间与理论开业时间相同;opertype(1:正常卡(会员卡)代表激活时间)]
        /// </summary>
        public DateTime Cactivedate
        {
            set { cactivedate = value; }
            get { return cactivedate; }
        }
        private DateTime cpractivedeate;
        /// <summary>
        /// 理论开业时间
        /// </summary>
        public DateTime Cpractivedeate
        {
            set { cpractivedeate = value; }
            get { return cpractivedeate; }
        }
        /// <summary>
        /// Ccardstate and Htcardstate are separate ints that both start at 0, and the class does
        /// not tie a change in one to the other.
        /// </summary>
        private int ccardstate;
        /// <summary>
        /// 0:待审：1：
        /// [意向客户30天转意向成员(转成员/1:激活成员)]
        /// </summary>
        public int Ccardstate
        {
            set { ccardstate = value; }
            get { return ccardstate; }
        }
        private int htcardstate;
        /// <summary>
        /// 合同状态
        /// </summary>
        public int Htcardstate
        {
            set { htcardstate = value; }
            get { return htcardstate; }
        }
        /// <summary>
        /// Shenhetime and Tijiaotime start at DateTime.MinValue, and the class does not check that
        /// the review time falls after the submit time.
        /// </summary>
        private DateTime shenhetime;
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime Shenhetime
        {
            set { shenhetime = value; }
            get { return shenhetime; }
        }
        private DateTime tijiaotime;
        /// <summary>
        /// 提交时间
        /// </summary>
        public DateTime Tijiaotime
        {
            set { tijiaotime = value; }
            get { return tijiaotime; }
        }
        private string hetongid=string.Empty;
        /// <summary>
        /// 合同编号
        /// </summary>
        public string Hetongid
        {
            set { hetongid = value; }
            get { return hetongid; }
        }
        private string shenheyijian=string.Empty;
        /// <summary>
        /// 审核意见
        /// </summary>
        public string Shenheyijian
        {
            set { shenheyijian = value; }
            get { return shenheyijian; }
        }
        private string ccardindex=string.Empty;
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string Ccardindex
        {
            set { ccardindex = value; }
            get { return ccardindex; }
        }
        private string ccardfaceindex=string.Empty;
        /// <summary>
        /// 面卡号
        /// </summary>
        public string Ccardfaceindex
        {
            set { ccardfaceindex = value; }
            get { return ccardfaceindex; }
        }
        /// <summary>
        /// Unlike the other text fields, Xjpd has no initializer and starts as null, so on a new
        /// record a call such as Xjpd.Length throws NullReferenceException.
        /// </summary>
        private string xjpd;
        /// <summary>
        /// 新建判断，是为了数据的完整性，存储的时候判断该用户有没有新建
        /// </summary>
        public string Xjpd
        {
            set { xjpd = value; }
            get { return xjpd; }
        }
        /// <summary>
        /// Dlyx also starts as null, whereas Mailbox starts as string.Empty, so the two mail fields
        /// need different empty checks.
        /// </summary>
        private string dlyx;
        /// <summary>
        /// 登录邮箱
        /// </summary>
        public string Dlyx
        {
            set { dlyx = value; }
            get { return dlyx; }
        }
        private string qqmsn=string.Empty;
        /// <summary>
        /// qqMSN
        /// </summary>
        public string Qqmsn
        {
            set { qqmsn = value; }
            get { return qqmsn; }
        }
        private string jjlxr=string.Empty;
        /// <summary>
        /// 紧急联系人
        /// </summary>
        public string Jjlxr
        {
            set { jjlxr = value; }
            get { return jjlxr; }
        }
       
        private string lxrphone=string.Empty;
        /// <summary>
        /// 联系人手机
        /// </summary>
        public string Lxrphone
        {
            set { lxrphone = value; }
            get { return lxrphone; }
        }
        /// <summary>
        /// Tjmember and Tjmembercard are stored separately; setting the referrer's name does not
        /// find or fill in the card number.
        /// </summary>
        private string tjmember=string.Empty;
        /// <summary>
        /// 推荐人姓名
        /// </summary>
        public string Tjmember
        {
            set { tjmember = value; }
            get { return tjmember; }
        }
        private string tjmembercard=string.Empty;
        /// <summary>
        /// 推荐人会员卡号
        /// </summary>
        public string Tjmembercard
        {
            set { tjmembercard = value; }
            get { return tjmembercard; }
        }
        private string guoji=string.Empty;
        /// <summary>
        /// 国籍
        /// </summary>
        public string Guoji
        {
            set { guoji = value; }
            get { return guoji; }
        }
        private string company=string.Empty;
        /// <summary>
        /// 工作公司
        /// </summary>
        public string Company
        {
            set { company = value; }
            get { return company; }
        }
        /// <summary>
        /// The inviter is kept as a person's name, not an id, so the class does not link it to Uid.
        /// </summary>
        private string catchername=string.Empty;
        /// <summary>
        /// 客户邀约人【以人名存储】
        /// </summary>
        public string Catchername
        {
            set { catchername = value; }
            get { return catchername; }
        }
        #endregion Model
    }
}
