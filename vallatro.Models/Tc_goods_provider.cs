/*
 * Serializable provider record: id, shop id, name, linkman, phone, address, fax, email, web
 * address and a pay status string. Each is a plain get/set property, and every string field starts
 * empty.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
   public class Tc_goods_provider
    {
      
        #region 基本属性

        private int proId;
        /// <summary>
        /// shopid defaults to 0 and is not checked against any shop.
        /// </summary>
        private int shopid;
        private String proName = String.Empty;
        private String linkman = String.Empty;
        /// <summary>
        /// Tel, Fax, Email and WebAddress are free strings with no format checks, so any text,
        /// including null, can be stored.
        /// </summary>
        private String tel = String.Empty;
        private String address = String.Empty;
        private String fax = String.Empty;
        private String email = String.Empty;
        private String webAddress = String.Empty;
        /// <summary>
        /// PayStatus is a string rather than a flag, so callers must agree on its values.
        /// </summary>
        private String payStatus = String.Empty;

        public int ProId
        {
            get { return proId; }
            set { proId = value; }
        }
        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }
        public string ProName
        {
            get { return proName; }
            set { proName = value; }
        }
        public string Linkman
        {
            get { return linkman; }
            set { linkman = value; }
        }
        public string Tel
        {
            get { return tel; }
            set { tel = value; }
        }
        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        public string WebAddress
        {
            get { return webAddress; }
            set { webAddress = value; }
        }
        public string PayStatus
        {
            get { return payStatus; }
            set { payStatus = value; }
        }

        #endregion
    }
}
