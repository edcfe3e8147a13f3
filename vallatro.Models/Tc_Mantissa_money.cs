/*
 * Holds one record of an MId, a type text, a shop number and remarks as plain get/set properties
 * with no checks. A new instance starts with both strings empty and both numbers zero.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// [Serializable] lets the runtime's binary serializers copy the four private fields directly,
    /// bypassing the properties.
    /// </summary>
    [Serializable]
    public class Tc_Mantissa_money
    {
        public Tc_Mantissa_money()
        { }
        #region Model
        private int mId;
        private string mType= string.Empty;
        private int shopID;
        private string remarks= string.Empty;
        /// <summary>
        /// 零头款项Id
        /// </summary>
        public int MId
        {
            set { mId = value; }
            get { return mId; }
        }
        /// <summary>
        /// 类型
        /// </summary>
        public string MType
        {
            set { mType = value; }
            get { return mType; }
        }
        /// <summary>
        /// 门店Id
        /// </summary>
        public int ShopID
        {
            set { shopID = value; }
            get { return shopID; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks
        {
            set { remarks = value; }
            get { return remarks; }
        }
        #endregion Model

    }
}
