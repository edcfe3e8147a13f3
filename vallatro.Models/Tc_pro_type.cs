/*
 * Holds one record of four values, each stored in a private field and returned unchanged by its
 * property. The strings start as String.Empty and the ints at 0.
 */
using System;
namespace vallatro.Models
{ 
	/// <summary>
	/// Tc_pro_type:实体类(属性说明自动提取数据库字段的描述信息)
    /// 项目分类对象层
	/// </summary>
	[Serializable]
	public class Tc_pro_type
	{
		public Tc_pro_type()
		{}
        #region Model
        private int proTypeId;
        private string proName=string.Empty;
        /// <summary>
        /// proAddTime is a string, not a DateTime, so sorting by it is lexical: "10" sorts before
        /// "9". Date order holds only for fixed-width values.
        /// </summary>
        private string proAddTime=string.Empty;
        private int shopId;
		/// <summary>
        /// 项目分类Id
		/// </summary>
		public int ProTypeId
		{
			set{ proTypeId=value;}
			get{return proTypeId;}
		}
		/// <summary>
        /// 项目分类名字
		/// </summary>
		public string ProName
		{
			set{ proName=value;}
			get{return proName;}
		}
		/// <summary>
        /// 分类添加时间
		/// </summary>
		public string ProAddTime
		{
			set{ proAddTime=value;}
			get{return proAddTime;}
		}

        public int ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }
		#endregion Model

	}
}
