/*
 * Holds one record of five values, each passed straight through a get/set property with no checks.
 * The strings start as String.Empty and the ints at 0.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_printtype_info:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_printtype_info
    {
        public Tc_printtype_info()
        { }
        #region Model
        private int id;
        private string printtype=string.Empty;
        /// <summary>
        /// Number accepts any int, including 0 and negatives.
        /// </summary>
        private int number;
        /// <summary>
        /// Isprint is a string, not a bool, so any test on it is a string comparison; == is ordinal
        /// and case-sensitive, so "A" and "a" differ.
        /// </summary>
        private string isprint=string.Empty;
        private int shopid;
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        public string Printtype
        {
            set { printtype = value; }
            get { return printtype; }
        }
        public int Number
        {
            set { number = value; }
            get { return number; }
        }
        public string Isprint
        {
            set { isprint = value; }
            get { return isprint; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        #endregion Model
    }
}
