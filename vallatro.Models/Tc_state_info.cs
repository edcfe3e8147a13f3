/*
 * Holds one record of four values, each passed through a get/set property without checks.
 * Statename and Explain start as String.Empty, and Id and Shopid at 0.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_state_info:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_state_info
    {
        public Tc_state_info()
        { }
        #region Model
        private int id;
        /// <summary>
        /// == compares Statename ordinally and case-sensitively, so values differing only in case
        /// do not match.
        /// </summary>
        private string statename=string.Empty;
        private string explain=string.Empty;
        private int shopid;
        public int Id
        {
            set { id = value; }
            get { return id; }
        }
        public string Statename
        {
            set { statename = value; }
            get { return statename; }
        }
        public string Explain
        {
            set { explain = value; }
            get { return explain; }
        }
        public int Shopid
        {
            set { shopid = value; }
            get { return shopid; }
        }
        #endregion Model
    }
}
