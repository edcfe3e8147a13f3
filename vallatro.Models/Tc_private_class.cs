/*
 * Holds one record of five values, each stored in a private field and exposed by a get/set
 * property that neither checks nor converts. The strings start as String.Empty and the ints at 0.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_private_class:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_private_class
    {
        public Tc_private_class()
        { }
        #region Model
        private int id;
        private string pname=string.Empty;
        private string remark=string.Empty;
        private int shopid;
        /// <summary>
        /// Classenable is a string rather than a bool, so == compares it ordinally and
        /// case-sensitively, and the default String.Empty matches no non-empty value.
        /// </summary>
        private string classenable=string.Empty;
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        public string Pname
        {
            set { pname = value; }
            get { return pname; }
        }
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        public string Classenable
        {
            set { classenable = value; }
            get { return classenable; }
        }
        #endregion Model
    }
}
