/*
 * Serializable goods type: an id, a type name, a shop id and three integral settings, each behind
 * a plain get/set property with no checks.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_goods_type
    {
        #region 基本属性

        private int gtId;
        private String typeName = String.Empty;
        /// <summary>
        /// The three integral settings are strings, so a numeric value must be parsed before use.
        /// Each one starts empty rather than null.
        /// </summary>
        private String integralType = String.Empty;
        private String integralValue = String.Empty;
        private String exchangeIntegralValue = String.Empty;
        /// <summary>
        /// 门店ID
        /// </summary>
        private int shopid;
        /// <summary>
        /// 门店ID
        /// </summary>
        public int Shopid
        {
            // Shopid is 0 until assigned.
            get { return shopid; }
            set { shopid = value; }
        }
        /// <summary>
        /// GtId defaults to 0, which a caller cannot tell apart from an unassigned id using this
        /// class alone.
        /// </summary>
        public int GtId
        {
            get { return gtId; }
            set { gtId = value; }
        }

        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }

        public string IntegralType
        {
            get { return integralType; }
            set { integralType = value; }
        }

        public string IntegralValue
        {
            get { return integralValue; }
            set { integralValue = value; }
        }

        public string ExchangeIntegralValue
        {
            get { return exchangeIntegralValue; }
            set { exchangeIntegralValue = value; }
        }
        #endregion
    }
}
