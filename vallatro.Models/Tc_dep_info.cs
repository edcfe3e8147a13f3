/*
 * Holds one record of id and text values as a serializable data object whose properties pass
 * straight through to private fields. DepId and Shopid are ints that default to 0, and every text
 * field starts as string.Empty, so reads return null only if null was assigned.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 实体
    /// </summary>
    [Serializable]
    public class Tc_dep_info
    {
        private int depId;
        /// <summary>
        /// Declared and exposed ahead of the other fields; field order in the class has no effect
        /// on behavior.
        /// </summary>
        private int shopid;

        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }
        private string depName = string.Empty;
        private string depManager = string.Empty;
        private string depPhone = string.Empty;
        private string depAddress = string.Empty;
        private string remark = string.Empty;

        public Tc_dep_info()
        { }

        public int DepId
        {
            get { return depId; }
            set { depId = value; }
        }

        public string DepName
        {
            get { return depName; }
            set { depName = value; }
        }

        public string DepManager
        {
            get { return depManager; }
            set { depManager = value; }
        }

        public string DepPhone
        {
            get { return depPhone; }
            set { depPhone = value; }
        }

        public string DepAddress
        {
            get { return depAddress; }
            set { depAddress = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
    }
}
