using System;

namespace vallatro.Models
{
	/// <summary>
	/// 数据实体类Tc_classes_type 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [Serializable]
	public class Tc_classes_type
	{ 

		#region Model
		private int tId;
		private string typeName=string.Empty;
        private int shopId;
		/// <summary>
		/// TimeRan, StartTime and EndTime are plain strings. Nothing here parses them, keeps them
		/// consistent with each other, or checks that the start comes before the end.
		/// </summary>
		private string timeRan=string.Empty;
		private string startTime=string.Empty;
		private string endTime=string.Empty;

		/// <summary>
		/// Id
		/// </summary>
		public int TId
		{
			set{ tId=value;}
			get{return tId;}
		}
		/// <summary>
		/// 班次名称
		/// </summary>
		public string TypeName
		{
			set{ typeName=value;}
			get{return typeName;}
		}
		/// <summary>
		/// 班次门店
		/// </summary>
		public int ShopId
		{
			set{ shopId=value;}
			get{return shopId;}
		}
		/// <summary>
		/// 班次时间范围
		/// </summary>
		public string TimeRan
		{
			set{ timeRan=value;}
			get{return timeRan;}
		}
		/// <summary>
		/// 开始时间
		/// </summary>
		public string StartTime
		{
			set{ startTime=value;}
			get{return startTime;}
		}
		/// <summary>
		/// 结束时间
		/// </summary>
		public string EndTime
		{
			set{ endTime=value;}
			get{return endTime;}
		}
		#endregion Model

	}
}
