/*
 * Stores one member picture record: an image id, two name texts, a member number and the raw
 * picture bytes, each behind a plain get/set property.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体类Tc_member_image 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_member_image 
    {
        public Tc_member_image()
        { }
        #region Model
        private int imId;
        private string name= string.Empty;
        private string shortName= string.Empty;
        private int memberid;
        /// <summary>
        /// Picbuf stores and returns the array reference itself, so changing an element through the
        /// getter changes this object's image. The field stays null until a buffer is assigned.
        /// </summary>
        private byte[] picbuf;
        public int ImId
        {
            set { imId = value; }
            get { return imId; }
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
        public int Memberid
        {
            set { memberid = value; }
            get { return memberid; }
        }
        public byte[] Picbuf
        {
            set { picbuf = value; }
            get { return picbuf; }
        }
        #endregion Model
    }
}
