/*
 * Serializable description of a goods item. It holds ids for the item, type, provider and shop,
 * plus the name, type name, in and out prices, unit, stock limits, barcode, brand, model, sale
 * type, valid date, state, remark and a Number count. Each property only reads or writes its
 * value, so every consistency rule between them lives in callers.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_goods_info
    {
        #region 基本属性

        private int giId;
        private String goodsName = String.Empty;
        private int gtId;
        /// <summary>
        /// GoodsInPrice and GoodsOutPrice are double, so sums over many prices can pick up small
        /// rounding errors. Nothing requires GoodsOutPrice to be at least GoodsInPrice.
        /// </summary>
        private double goodsInPrice;
        private double goodsOutPrice;
        private String goodsUnit = String.Empty;
        /// <summary>
        /// minStore and maxStore are double and unchecked, so a minimum of 10 with a maximum of 5
        /// is accepted.
        /// </summary>
        private double minStore;
        private double maxStore;
        private String barCode = String.Empty;
        private String brand = String.Empty;
        private String model = String.Empty;
        private String saleType = String.Empty;
        private int proId;
        private int shopId;
        /// <summary>
        /// validDate is DateTime.MinValue until set, and any code treating it as a deadline must
        /// handle that value.
        /// </summary>
        private DateTime validDate;
        private String remark = String.Empty;
        /// <summary>
        /// typeName is stored next to gtId, but nothing keeps the two in step.
        /// </summary>
        private String typeName = String.Empty;
        /// <summary>
        /// state has no initializer, so State is null on a new object while the other strings start
        /// empty.
        /// </summary>
        private String state;
        public String State
        {
            get { return state; }
            set { state = value; }
        }
        /// <summary>
        /// 门店ID
        /// </summary>
        public int ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        public int ProId
        {
            get { return proId; }
            set { proId = value; }
        }
        public String TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }
        public int GiId
        {
            get { return giId; }
            set { giId = value; }
        }
        public string GoodsName
        {
            get { return goodsName; }
            set { goodsName = value; }
        }
        public int GtId
        {
            get { return gtId; }
            set { gtId = value; }
        }
        public double GoodsInPrice
        {
            get { return goodsInPrice; }
            set { goodsInPrice = value; }
        }
        public double GoodsOutPrice
        {
            get { return goodsOutPrice; }
            set { goodsOutPrice = value; }
        }
        public string GoodsUnit
        {
            get { return goodsUnit; }
            set { goodsUnit = value; }
        }
        /// <summary>
        /// 下限
        /// </summary>
        public double MinStore
        {
            get { return minStore; }
            set { minStore = value; }
        }
        public double MaxStore
        {
            get { return maxStore; }
            set { maxStore = value; }
        }
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand
        {
            get { return brand; }
            set { brand = value; }
        }
        public string Model
        {
            get { return model; }
            set { model = value; }
        }
        public string SaleType
        {
            get { return saleType; }
            set { saleType = value; }
        }
        public DateTime ValidDate
        {
            get { return validDate; }
            set { validDate = value; }
        }
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>数量</summary>
        public Int32 Number { get; set; }
        #endregion
    }
}
