/*
 * Small serializable holder for a ServiceId, an ESQ string and a shop name. Both strings start
 * empty and every property stores its value unchecked.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_consume_service
    {
        #region 属性定义
        private int serviceId;
        public int ServiceId
        {
            get { return serviceId; }
            set { serviceId = value; }
        }
        private String eSQ = String.Empty;
        public String ESQ
        {
            get { return eSQ; }
            set { eSQ = value; }
        }
        private String shopName = String.Empty;
        public String ShopName
        {
            get { return shopName; }
            set { shopName = value; }
        }
        #endregion
    }
}
