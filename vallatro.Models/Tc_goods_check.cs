/*
 * Serializable record of one stock check of goods item GiId. It holds a PaperNum and a CheckNum, a
 * cause, a checker, shop and type, the check time and an IsOk flag, all behind unchecked get/set
 * properties.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_goods_check
    {
        #region 基本属性

        private int gcId;
        private int giId;
        /// <summary>
        /// PaperNum and CheckNum are independent ints and no difference is stored. Callers compute
        /// it, for example 10 and 8 giving 2.
        /// </summary>
        private int paperNum;
        private int checkNum;
        private string cause = String.Empty;
        private string checker = String.Empty;
        private string pwd = String.Empty;

        public int GcId
        {
            get { return gcId; }
            set { gcId = value; }
        }
        public int GiId
        {
            get { return giId; }
            set { giId = value; }
        }
        public int PaperNum
        {
            get { return paperNum; }
            set { paperNum = value; }
        }
        public int CheckNum
        {
            get { return checkNum; }
            set { checkNum = value; }
        }
        public string Cause
        {
            get { return cause; }
            set { cause = value; }
        }
        public string Checker
        {
            get { return checker; }
            set { checker = value; }
        }
        public string Pwd
        {
            get { return pwd; }
            set { pwd = value; }
        }
        /// <summary>
        /// The auto-properties start at false, 0, null and DateTime.MinValue. CheckType starts
        /// null, unlike the field-backed strings, which start empty.
        /// </summary>
        public bool IsOk { get; set; }
        /// <summary>
        /// 门店ID
        /// </summary>
        public int ShopId { get; set; }
        /// <summary>
        /// 盘点类型
        /// </summary>
        public String CheckType { get; set; }
        /// <summary>
        /// 盘点时间
        /// </summary>
        public DateTime InDate { get; set; }
        #endregion
    }
}
