/*
 * Serializable record of goods coming in: item and provider ids, barcode and goods name, a count,
 * date, shop, the person's name, a remark and a status flag. Each value is exposed through a plain
 * get/set property.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_goods_in
    {
        #region 基本属性

        private int inId;
        private int giId;
        /// <summary>
        /// Number is an unchecked int, so zero or negative counts are stored as given.
        /// </summary>
        private int number;
        /// <summary>
        /// inDate is DateTime.MinValue until set.
        /// </summary>
        private DateTime inDate;
        private int proId;
        private string barCode = String.Empty;
        private int shopId;
        private String inMan = String.Empty;
        private String remark = String.Empty;
        /// <summary>
        /// inStatus is false by default, so a new record reads as the false state until a caller
        /// sets it.
        /// </summary>
        private bool inStatus;
        /// <summary>
        /// goodsName is stored on its own. Nothing here keeps it in step with GiId or BarCode.
        /// </summary>
        private String goodsName = String.Empty;
        /// <summary>货物名称</summary>
        public string GoodsName
        {
            get { return goodsName; }
            set { goodsName = value; }
        }

        public int InId
        {
            get { return inId; }
            set { inId = value; }
        }
        public int GiId
        {
            get { return giId; }
            set { giId = value; }
        }
        public int Number
        {
            get { return number; }
            set { number = value; }
        }
        public DateTime InDate
        {
            get { return inDate; }
            set { inDate = value; }
        }
        public int ProId
        {
            get { return proId; }
            set { proId = value; }
        }
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }
        public int ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }
        public string InMan
        {
            get { return inMan; }
            set { inMan = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public bool InStatus
        {
            get { return inStatus; }
            set { inStatus = value; }
        }
        #endregion
    }
}
