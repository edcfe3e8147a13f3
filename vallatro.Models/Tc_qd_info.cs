/*
 * Holds one record of four values, each passed through a get/set property with no checks; Username
 * starts as String.Empty and the ints at 0.
 */
using System;
namespace vallatro.Models
{
    /// <summary>
    /// Tc_qd_info:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_qd_info
    {
        public Tc_qd_info()
        { }
        #region Model
        private int qdid;
        /// <summary>
        /// userid and username are set independently; nothing here keeps them in step.
        /// </summary>
        private int userid;
        private string username=string.Empty;
        private int shopid;
        public int Qdid
        {
            set { qdid = value; }
            get { return qdid; }
        }
        public string Username
        {
            set { username = value; }
            get { return username; }
        }
        public int Userid
        {
            set { userid = value; }
            get { return userid; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        #endregion Model

    }
}
