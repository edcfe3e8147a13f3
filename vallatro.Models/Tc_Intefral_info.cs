/*
 * Carries amounts for the shop, goods and stored categories, each as a value field and an integral
 * field, plus Once_Integral. The record is tied to a Shop_Id and keyed by Integral_id. Every
 * property only reads or writes its private field. The class is [Serializable], so the runtime
 * serializer copies the private fields by name, and renaming a field changes the stored form.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_Intefral_info
    {
        #region 属性定义
        private int integral_id;
        /// <summary>
        /// These are decimal, so base-ten amounts such as 0.1 are held exactly. Each value and
        /// integral field is independent: nothing here computes one from the other or rejects
        /// negatives.
        /// </summary>
        private decimal shop_Value;
        private decimal shop_Integral;
        private decimal goods_Value;
        private decimal goods_Integral;
        private decimal stored_Value;
        private decimal stored_Integral;
        private int shop_Id;
        /// <summary>
        /// Once_Integral, like every field in this class, is 0 on a new object until a caller sets
        /// it.
        /// </summary>
        private decimal once_Integral;
        public int Integral_id
        {
            get
            {
                return this.integral_id;
            }
            set
            {
                this.integral_id = value;
            }
        }
        public decimal Shop_Value
        {
            get
            {
                return this.shop_Value;
            }
            set
            {
                this.shop_Value = value;
            }
        }
        public decimal Shop_Integral
        {
            get
            {
                return this.shop_Integral;
            }
            set
            {
                this.shop_Integral = value;
            }
        }
        public decimal Goods_Value
        {
            get
            {
                return this.goods_Value;
            }
            set
            {
                this.goods_Value = value;
            }
        }
        public decimal Goods_Integral
        {
            get
            {
                return this.goods_Integral;
            }
            set
            {
                this.goods_Integral = value;
            }
        }
        public decimal Stored_Value
        {
            get
            {
                return this.stored_Value;
            }
            set
            {
                this.stored_Value = value;
            }
        }
        public decimal Stored_Integral
        {
            get
            {
                return this.stored_Integral;
            }
            set
            {
                this.stored_Integral = value;
            }
        }
        public int Shop_Id
        {
            get
            {
                return this.shop_Id;
            }
            set
            {
                this.shop_Id = value;
            }
        }
        public decimal Once_Integral
        {
            get
            {
                return this.once_Integral;
            }
            set
            {
                this.once_Integral = value;
            }
        }
        #endregion
    }
}
