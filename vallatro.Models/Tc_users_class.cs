/*
 * Holds one record of five values, each passed through a get/set property with no checks; strings
 * start as String.Empty and the ints at 0. Unlike most of these models, it has no shop id field.
 */
using System;
namespace vallatro.Models
{ 
	/// <summary>
	/// Tc_users_class:实体类(属性说明自动提取数据库字段的描述信息)
    /// 员工所属团队 Models
	/// </summary>
	[Serializable]
	public class Tc_users_class
	{
		public Tc_users_class()
		{}
        #region Model
        private int cId;
        private int uId;
        private string className=string.Empty;
        /// <summary>
        /// typeId accepts any int; nothing here checks it against a known set of values.
        /// </summary>
        private int typeId;
        private string remark=string.Empty;

        public int UId
        {
            get { return uId; }
            set { uId = value; }
        }
		/// <summary>
        /// 所属团队Id
		/// </summary>
		public int CId
		{
			set{ cId=value;}
			get{return cId;}
		}
		/// <summary>
        /// 所属团队Name
		/// </summary>
		public string ClassName
		{
			set{ className=value;}
			get{return className;}
		}
		/// <summary>
        /// //分类
		/// </summary>
		public int TypeId
		{
			set{ typeId=value;}
			get{return typeId;}
		}
		/// <summary>
        /// //备注
		/// </summary>
		public string Remark
		{
			set{ remark=value;}
			get{return remark;}
		}
		#endregion Model

	}
}
