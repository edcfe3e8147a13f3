/*
 * Serializable record of one key: its id, number, face number, a state code, the bound card string
 * and the shop id. Each value is stored through a plain get/set property.
 */
using System;

namespace vallatro.Models
{
    [Serializable]
    public class Tc_key_info
    {
        #region 属性定义
        /// <summary>
        /// 钥匙ID
        /// </summary>
        private int keyid;
        /// <summary>
        /// 钥匙编号
        /// </summary>
        private string keyno = String.Empty;
        /// <summary>
        /// 钥匙状态
        /// </summary>
        private int keystate;
        /// <summary>
        /// 钥匙绑定会员卡ID
        /// </summary>
        private string cardid = String.Empty;
        /// <summary>
        /// 门店ID
        /// </summary>
        private int shopid;
        /// <summary>
        /// 钥匙牌号
        /// </summary>
        private string keyfaceno = String.Empty;
        public int Keyid
        {
            get { return keyid; }
            set { keyid = value; }
        }
        public String Keyno
        {
            get { return keyno; }
            set { keyno = value; }
        }
        /// <summary>
        /// Keystate is a bare int, and this class defines none of its values.
        /// </summary>
        public int Keystate
        {
            get { return keystate; }
            set { keystate = value; }
        }
        /// <summary>
        /// Cardid starts as an empty string. Callers decide what an empty value means and check any
        /// binding themselves.
        /// </summary>
        public String Cardid
        {
            get { return cardid; }
            set { cardid = value; }
        }
        /// <summary>
        /// Shopid is 0 until assigned.
        /// </summary>
        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }
        /// <summary>
        /// Keyfaceno and Keyno are separate strings. Nothing keeps them unique or related to each
        /// other.
        /// </summary>
        public String Keyfaceno
        {
            get { return keyfaceno; }
            set { keyfaceno = value; }
        }
        #endregion
    }
}
