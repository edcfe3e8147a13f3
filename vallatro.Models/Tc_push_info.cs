/*
 * Holds one record of seven values, each stored in a private field and returned unchanged by its
 * property. The strings start as String.Empty and the ints at 0.
 */
using System;
namespace vallatro.Models
{ 
	/// <summary>
	/// Tc_push_info:实体类(属性说明自动提取数据库字段的描述信息)
    /// 营销推送设置对象层
	/// </summary>
	[Serializable]
	public class Tc_push_info
	{
		public Tc_push_info()
		{}
        #region Model
        private int piId;
        private string pushType=string.Empty;
        /// <summary>
        /// typeId is an int kept separately from the pushType string; nothing keeps the two
        /// consistent, so a caller can set one without the other.
        /// </summary>
        private int typeId;
        /// <summary>
        /// Way, ThePer and TheMode are free text with no allowed-value check, and == compares them
        /// case-sensitively.
        /// </summary>
        private string way=string.Empty;
        private string thePer=string.Empty;
        private string theMode=string.Empty;
        private int shopid;
        public int Shopid
        {
            get { return shopid; }
            set { shopid = value; }
        }
		/// <summary>
        /// 营销推送Id
		/// </summary>
		public int PiId
		{
			set{ piId=value;}
			get{return piId;}
		}
		/// <summary>
        /// 推送类型Name
		/// </summary>
		public string PushType
		{
			set{ pushType=value;}
			get{return pushType;}
		}
		/// <summary>
        /// 推送类型Id
		/// </summary>
		public int TypeId
		{
			set{ typeId=value;}
			get{return typeId;}
		}
		/// <summary>
        /// 通知方式
		/// </summary>
		public string Way
		{
			set{ way=value;}
			get{return way;}
		}
		/// <summary>
        /// 推送对象
		/// </summary>
		public string ThePer
		{
			set{ thePer=value;}
			get{return thePer;}
		}
		/// <summary>
        /// 推送模式
		/// </summary>
		public string TheMode
		{
			set{ theMode=value;}
			get{return theMode;}
		}
		#endregion Model

	}
}
