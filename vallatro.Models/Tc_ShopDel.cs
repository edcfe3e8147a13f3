/*
 * Holds one record as eight private fields, each exposed by a get/set property that stores and
 * returns the value with no checks or conversion. After the empty constructor, the ints are 0, the
 * strings are String.Empty and Shop_delTime is DateTime.MinValue, so an unset time can only be
 * detected by comparing it with that value.
 */
using System;

namespace vallatro.Models
{
    /// <summary>
    /// 3·29 新增【停业审批</summary>
    [Serializable]
    public class Tc_ShopDel
    {
        public Tc_ShopDel() { }
        private int shopDel_ID;
        private string shop_id = String.Empty;
        private string shop_name = String.Empty;
        private int shop_delNum;
        private string shop_delReason = String.Empty;
        private string user_name = String.Empty;
        private int branch_ID;
        /// <summary>
        /// Under [Serializable], binary serialization writes private fields by name, so renaming a
        /// field here breaks reading data that was serialized earlier.
        /// </summary>
        private DateTime shop_delTime;
        public int ShopDel_ID { get { return shopDel_ID; } set { shopDel_ID = value; } }
        public string Shop_id { get { return shop_id; } set { shop_id = value; } }
        public string Shop_name { get { return shop_name; } set { shop_name = value; } }
        public int Shop_delNum { get { return shop_delNum; } set { shop_delNum = value; } }
        public string Shop_delReason { get { return shop_delReason; } set { shop_delReason = value; } }
        public string User_name { get { return user_name; } set { user_name = value; } }
        public int Branch_ID { get { return branch_ID; } set { branch_ID = value; } }
        public DateTime Shop_delTime { get { return shop_delTime; } set { shop_delTime = value; } }
    }
}
