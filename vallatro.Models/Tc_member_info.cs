/*
 * Holds one member's profile: identity, sex, age, birthday, join date, contact details, a message
 * consent text, points, address, description, image text and client, source and inter ids. All
 * properties are simple get/set pairs over private fields. Sourcename is declared before its
 * field, which changes nothing because member order within a class has no effect. Nothing ties
 * Sourceid to Sourcename, so each must be set on its own.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_member_info 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_member_info
    {
        public Tc_member_info()
        { }
        #region Model

        public string Sourcename
        {
            get { return sourcename; }
            set { sourcename = value; }
        }
        private int mid;
        private string name= string.Empty;
        private string shortName= string.Empty;
        private string sex= string.Empty;
        /// <summary>
        /// Age and Birdthday are both strings and are not linked, so setting a birthday does not
        /// recompute the age.
        /// </summary>
        private string age= string.Empty;
        private string birdthday= string.Empty;
        /// <summary>
        /// InDate defaults to DateTime.MinValue until it is set.
        /// </summary>
        private DateTime inDate;
        private string phone= string.Empty;
        /// <summary>
        /// IfAcceptMsg is free text, and the class does not restrict it to any set of values.
        /// </summary>
        private string ifAcceptMsg= string.Empty;
        /// <summary>
        /// Integral is a double while TotalIntegral is text, so combining them needs parsing.
        /// TotalIntegral "150" and Integral 20.5 stay separate values here.
        /// </summary>
        private double integral;
        private string address= string.Empty;
        private string postnum= string.Empty;
        private string adescribe= string.Empty;
        private string totalIntegral= string.Empty;
        private string mobile= string.Empty;
        private string email= string.Empty;
        private string century= string.Empty;
        /// <summary>
        /// MsgTime is a DateTime defaulting to DateTime.MinValue, whereas Tc_member_card keeps its
        /// MsgTime as a string.
        /// </summary>
        private DateTime msgTime;
        private string mimage= string.Empty;
        /// <summary>
        /// Clientid, Sourceid and Interid default to 0 when not assigned.
        /// </summary>
        private int clientid;
        private int sourceid;
        /// <summary>
        /// sourcename has no initializer, so Sourcename returns null on a fresh object, unlike the
        /// other strings, which start empty.
        /// </summary>
        private string sourcename;
        private int interid;
        public int Mid
        {
            set { mid = value; }
            get { return mid; }
        }
        public int Clientid
        {
            set { clientid = value;}
            get { return clientid; }
        }

        public int Sourceid
        {
            set { sourceid = value; }
            get { return sourceid; }
        }

        public int Interid
        {
            set { interid = value; }
            get { return interid; }
        }
        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        public string ShortName
        {
            set { shortName = value; }
            get { return shortName; }
        }
        public string Sex
        {
            set { sex = value; }
            get { return sex; }
        }
        public string Age
        {
            set { age = value; }
            get { return age; }
        }
        public string Birdthday
        {
            set { birdthday = value; }
            get { return birdthday; }
        }
        public DateTime InDate
        {
            set { inDate = value; }
            get { return inDate; }
        }
        public string Phone
        {
            set { phone = value; }
            get { return phone; }
        }
        public string IfAcceptMsg
        {
            set { ifAcceptMsg = value; }
            get { return ifAcceptMsg; }
        }
        public double Integral
        {
            set { integral = value; }
            get { return integral; }
        }
        public string Address
        {
            set { address = value; }
            get { return address; }
        }
        public string Postnum
        {
            set { postnum = value; }
            get { return postnum; }
        }
        public string Adescribe
        {
            set { adescribe = value; }
            get { return adescribe; }
        }
        public string TotalIntegral
        {
            set { totalIntegral = value; }
            get { return totalIntegral; }
        }
        public string Mobile
        {
            set { mobile = value; }
            get { return mobile; }
        }
        public string Email
        {
            set { email = value; }
            get { return email; }
        }
        public string Century
        {
            set { century = value; }
            get { return century; }
        }
        public DateTime MsgTime
        {
            set { msgTime = value; }
            get { return msgTime; }
        }
        public string Mimage
        {
            set { mimage = value; }
            get { return mimage; }
        }
        #endregion Model
    }
}
