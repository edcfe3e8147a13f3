/*
 * Links a card record to a receiving shop as a serializable data object with an auto-increment id,
 * a shop name and the shop's numeric id. The name and the id are stored independently, so nothing
 * here keeps them consistent.
 */
using System;

namespace vallatro.Models
{
	/// <summary>
	/// 数据实体类Tc_cardshop_info 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
	public class Tc_cardshop_info
	{ 
		#region basic
		private int cardshopid;
        /// <summary>
        /// 自增
        /// </summary>
        public int Cardshopid
        {
            set { cardshopid = value; }
            get { return cardshopid; }
        }
		private string shopName=string.Empty;
        /// <summary>
        /// 门店名称
        /// </summary>
        public string ShopName
        {
            set { shopName = value; }
            get { return shopName; }
        }
		private int cardinfoid;
        /// <summary>
        /// 接收的门店ID
        /// </summary>
        public int Cardinfoid
        {
            set { cardinfoid = value; }
            get { return cardinfoid; }
        }
		#endregion basic

	}
}
