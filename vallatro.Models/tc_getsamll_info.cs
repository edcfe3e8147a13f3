/*
 * Serializable per-shop record: Samllstart and Samllend strings, Numone and Numtwo strings, and an
 * id. Each value is behind a plain get/set property.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_getsamll_info
    {
        #region 属性的定义
        private int id;
        /// <summary>
        /// All four values are strings, and ordinal comparison as text puts "10" before "9". Parse
        /// them before any range check.
        /// </summary>
        private string samllstart = String.Empty;
        private string samllend = String.Empty;
        /// <summary>
        /// shopid is 0 until assigned.
        /// </summary>
        private int shopid;
        private string numone = String.Empty;
        private string numtwo = String.Empty;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        public string Samllstart
        {
            get { return samllstart; }
            set { samllstart = value; }
        }
        public string Samllend
        {
            get { return samllend; }
            set { samllend = value; }
        }
        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }
        public string Numone
        {
            get { return numone; }
            set { numone = value; }
        }
        public string Numtwo
        {
            get { return numtwo; }
            set { numtwo = value; }
        }
        #endregion
    }
}
