/*
 * Holds one record of three values, each passed through a get/set property with no validation;
 * Name starts as String.Empty and the ints at 0.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_users_auth:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_users_auth
    {
        public Tc_users_auth()
        { }
        #region Model
        private int authId;
        /// <summary>
        /// Name accepts any string, including duplicates and null; no uniqueness is enforced here.
        /// </summary>
        private string name=string.Empty;
        private int shopid;
        public int AuthId
        {
            set { authId = value; }
            get { return authId; }
        }
        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        #endregion Model

    }
}
