/*
 * Holds one record of six values, each stored in a private field and exposed by a get/set property
 * without conversion or checks. The strings start as String.Empty and shopId at 0.
 */
using System;
namespace vallatro.Models
{ 
	/// <summary>
	/// Tc_project_timesetup:实体类(属性说明自动提取数据库字段的描述信息)
    /// 计时方式 Models
	/// </summary>
	[Serializable]
	public class Tc_project_timesetup
	{
		public Tc_project_timesetup()
		{}
        #region Model
        private int timeId;
        private string timeName=string.Empty;
        /// <summary>
        /// TimeUnit is free text; no setter restricts it to particular values, so any string is
        /// accepted.
        /// </summary>
        private string timeUnit=string.Empty;
        /// <summary>
        /// Times is a string, so numeric use needs parsing, and int.Parse on the default
        /// String.Empty throws FormatException; int.TryParse returns false instead.
        /// </summary>
        private string times=string.Empty;
        private string nowtime=string.Empty;
        private int shopId;
        public int ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }
		/// <summary>
        /// 计时方式Id
		/// </summary>
		public int TimeId
		{
			set{ timeId=value;}
			get{return timeId;}
		}
		/// <summary>
        /// 计时方式Name
		/// </summary>
		public string TimeName
		{
			set{ timeName=value;}
			get{return timeName;}
		}
		/// <summary>
        /// 计时单位（时/分）
		/// </summary>
		public string TimeUnit
		{
			set{ timeUnit=value;}
			get{return timeUnit;}
		}
		/// <summary>
        /// 计时时间长短
		/// </summary>
		public string Times
		{
			set{ times=value;}
			get{return times;}
		}
		/// <summary>
        /// 添加时间
		/// </summary>
		public string Nowtime
		{
			set{ nowtime=value;}
			get{return nowtime;}
		}
		#endregion Model

	}
}
