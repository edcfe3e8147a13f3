/*
 * Holds one outgoing text-message row: target mobile, content, a status flag, creation, planned
 * and actual send times, a user id and two message type texts. The properties are pass-through
 * accessors that neither convert nor check values. The string fields start empty, so they never
 * read as null unless null is assigned.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_MobileSend 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_MobileSend 
    {
        public Tc_MobileSend()
        { }
        #region Model
        private int iD;
        private string mobile= string.Empty;
        private string content = string.Empty;
        private int flag;
        private DateTime sendDate;
        private DateTime createDate;
        /// <summary>
        /// The delayed send time is kept as text, unlike the DateTime fields around it, so
        /// comparing it with a time means parsing it first. The class itself never does this.
        /// </summary>
        private string delaySendTime= string.Empty;
        private DateTime realSendTime;
        /// <summary>
        /// UserId is a string here, whereas Tc_MobileGet stores its user number as an int, so
        /// moving a value between the two needs a conversion.
        /// </summary>
        private string userId= string.Empty;
        private  string msg_type = string.Empty;
        private string msg_autoType = string.Empty;
        public int ID
        {
            set { iD = value; }
            get { return iD; }
        }
        public string Mobile
        {
            set { mobile = value; }
            get { return mobile; }
        }
        public string Content
        {
            set { content = value; }
            get { return content; }
        }
        public int Flag
        {
            set { flag = value; }
            get { return flag; }
        }
        public DateTime SendDate
        {
            set { sendDate = value; }
            get { return sendDate; }
        }
        public DateTime CreateDate
        {
            set { createDate = value; }
            get { return createDate; }
        }
        public string DelaySendTime
        {
            set { delaySendTime = value; }
            get { return delaySendTime; }
        }
        public DateTime RealSendTime
        {
            set { realSendTime = value; }
            get { return realSendTime; }
        }
        public string UserId
        {
            set { userId = value; }
            get { return userId; }
        }

        public string Msg_type
        {
            get { return msg_type; }
            set { msg_type = value; }
        }

        public string Msg_autoType
        {
            get { return msg_autoType; }
            set { msg_autoType = value; }
        }
        #endregion Model
    }
}
