/*
 * Holds one record of four values, each stored in a private field and returned unchanged by its
 * property. The strings start as String.Empty and the ints at 0.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_users_dk:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_users_dk
    {
        public Tc_users_dk()
        { }
        #region Model
        private int dkId;
        private int uId;
        /// <summary>
        /// dkTime and dkDate are separate strings, so combining them into a DateTime needs parsing,
        /// and parsing the empty defaults throws FormatException.
        /// </summary>
        private string dkTime=string.Empty;
        private string dkDate=string.Empty;
        public int DkId
        {
            set { dkId = value; }
            get { return dkId; }
        }
        public int UId
        {
            set { uId = value; }
            get { return uId; }
        }
        public string DkTime
        {
            set { dkTime = value; }
            get { return dkTime; }
        }
        public string DkDate
        {
            set { dkDate = value; }
            get { return dkDate; }
        }
        #endregion Model

    }
}
