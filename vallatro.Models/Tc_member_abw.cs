/*
 * Links a name to a member through MemberId, with AbwId as the record's own number. It has three
 * pass-through properties; the name starts empty and both numbers start at zero.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_member_abw 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_member_abw
    {
        public Tc_member_abw()
        { }
        #region Model
        private int abwId;
        private int memberId;
        /// <summary>
        /// Initialised to string.Empty so Name reads as empty, not null, on a fresh object.
        /// </summary>
        private string name=string.Empty;
        public int AbwId
        {
            set { abwId = value; }
            get { return abwId; }
        }
        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        public int MemberId
        {
            set { memberId = value; }
            get { return memberId; }
        }
        #endregion Model

    }
}
