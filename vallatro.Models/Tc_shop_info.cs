/*
 * Holds one record of four values, each stored in a private field and returned unchanged by its
 * property. The class overrides neither Equals nor ==, so two instances with identical values
 * still compare unequal.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_shop_info:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_shop_info
    {
        public Tc_shop_info()
        { }
        #region Model
        private int shopid;
        private string shopname=string.Empty;
        /// <summary>
        /// shopnum is a string, so leading zeros are kept: "007" and "7" are different values.
        /// </summary>
        private string shopnum=string.Empty;
        private string explain=string.Empty;
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        public string Shopname
        {
            set { shopname = value; }
            get { return shopname; }
        }
        public string Shopnum
        {
            set { shopnum = value; }
            get { return shopnum; }
        }
        public string Explain
        {
            set { explain = value; }
            get { return explain; }
        }
        #endregion Model
    }
}
