/*
 * Carries one text-message row: a mobile number, content, two timestamps, a processing flag with
 * its description text and a user number. Every property writes straight to its field with no
 * validation, so nothing stops GetDate from being earlier than SendDate.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_MobileGet 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_MobileGet 
    {
        public Tc_MobileGet()
		{		}
        #region Model
        private int iD;
        private string mobile= string.Empty;
        private string content= string.Empty;
        /// <summary>
        /// Unset dates stay at DateTime.MinValue rather than null, so a missing time has to be
        /// tested against that value.
        /// </summary>
        private DateTime sendDate;
        private DateTime getDate;
        /// <summary>
        /// As a byte, DoFlag holds only 0 through 255. Casting an int variable holding 256 to byte
        /// gives 0 in an unchecked context.
        /// </summary>
        private byte doFlag;
        private string doDecp= string.Empty;
        private int userId;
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
        public DateTime SendDate
        {
            set { sendDate = value; }
            get { return sendDate; }
        }
        public DateTime GetDate
        {
            set { getDate = value; }
            get { return getDate; }
        }
        public byte DoFlag
        {
            set { doFlag = value; }
            get { return doFlag; }
        }
        public string DoDecp
        {
            set { doDecp = value; }
            get { return doDecp; }
        }
        public int UserId
        {
            set { userId = value; }
            get { return userId; }
        }
        #endregion Model
    }
}
