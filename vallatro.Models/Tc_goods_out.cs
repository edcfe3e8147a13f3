/*
 * Serializable record of goods going out. It has the same shape as the incoming record, with
 * OutId, OutDate, OutMan and OutStatus in place of the incoming names. Every property is a plain
 * get/set.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_goods_out
    {
        #region 基本属性

        private int outId;
        private int giId;
        /// <summary>
        /// Number is an unchecked int, so zero or negative counts are stored as given.
        /// </summary>
        private int number;
        /// <summary>
        /// outDate is DateTime.MinValue until a caller sets it.
        /// </summary>
        private DateTime outDate;
        private int proId;
        private String barCode = String.Empty;
        private int shopId;
        private String outMan = String.Empty;
        private String remark = String.Empty;
        /// <summary>
        /// outStatus is false on a new object.
        /// </summary>
        private bool outStatus;
        /// <summary>
        /// goodsName is stored on its own. Nothing here keeps it in step with GiId or BarCode.
        /// </summary>
        private String goodsName = String.Empty;

        /// <summary>商品名称</summary>
        public string GoodsName
        {
            get { return goodsName; }
            set { goodsName = value; }
        }

        public int OutId
        {
            get { return outId; }
            set { outId = value; }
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

        public DateTime OutDate
        {
            get { return outDate; }
            set { outDate = value; }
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

        public string OutMan
        {
            get { return outMan; }
            set { outMan = value; }
        }

        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public bool OutStatus
        {
            get { return outStatus; }
            set { outStatus = value; }
        }
        #endregion
    }
}
