/*
 * Holds one record of nine values, each stored in a private field and exposed by a get/set
 * property without checks. Times of day are strings, the two counts are ints, and toUpdate is a
 * DateTime that reads DateTime.MinValue until set. Nothing here derives the counts from the time
 * strings, so a caller must keep them consistent.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// Tc_users_check:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class Tc_users_check
    {
        public Tc_users_check()
        { }
        #region Model
        private int ckId;
        private int uId;
        /// <summary>
        /// goTime and backTime are text; DateTime.Parse on their default String.Empty throws
        /// FormatException, so test for empty first or use TryParse.
        /// </summary>
        private string goTime=string.Empty;
        /// <summary>
        /// lateTime and earTime accept any int, including negatives; no range is enforced.
        /// </summary>
        private int lateTime;
        private string backTime=string.Empty;
        private int earTime;
        /// <summary>
        /// state is free text compared case-sensitively by ==.
        /// </summary>
        private string state=string.Empty;
        private DateTime toUpdate;
        private int shopId;
        public int CkId
        {
            set { ckId = value; }
            get { return ckId; }
        }
        public int UId
        {
            set { uId = value; }
            get { return uId; }
        }
        public string GoTime
        {
            set { goTime = value; }
            get { return goTime; }
        }
        public int LateTime
        {
            set { lateTime = value; }
            get { return lateTime; }
        }
        public string BackTime
        {
            set { backTime = value; }
            get { return backTime; }
        }
        public int EarTime
        {
            set { earTime = value; }
            get { return earTime; }
        }
        public string State
        {
            set { state = value; }
            get { return state; }
        }
        public DateTime ToUpdate
        {
            set { toUpdate = value; }
            get { return toUpdate; }
        }
        public int ShopId
        {
            set { shopId = value; }
            get { return shopId; }
        }
        #endregion Model

    }
}
