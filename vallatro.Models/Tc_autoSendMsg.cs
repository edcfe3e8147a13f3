/*
 * Holds the settings of one automatic message rule as a serializable data object. The settings are
 * a name, a send offset made of a sign text, a number and a unit, an enable switch, SMS text, a
 * repeat count and cycle unit, mail body, subject and start time, and a record flag. The class
 * only stores these values; it schedules and sends nothing itself.
 */
using System;

namespace vallatro.Models
{
	/// <summary>
	/// 数据实体类Tc_autoSendMsg 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tc_autoSendMsg
	{ 
		#region Model
		private int as_ID;
		private string as_name=string.Empty;
		private string as_diffoption=string.Empty;
		/// <summary>
		/// As_timeNum only makes sense together with As_diffoption and As_timeUnit, yet the three
		/// are stored separately and never combined or validated here, so a number with an empty
		/// unit is accepted.
		/// </summary>
		private int as_timeNum;
		private string as_timeUnit=string.Empty;
		private bool as_isEnable;
		private string as_content=string.Empty;
		/// <summary>
		/// The repeat count defaults to 0 and, like its cycle unit, is stored without any check.
		/// </summary>
		private int as_cycleNum;
		private string as_cycleUnit=string.Empty;
		private string as_mailContent=string.Empty;
		private string as_mailTitle=string.Empty;
		/// <summary>
		/// This date stays DateTime.MinValue until a caller sets it; a MinValue here means no start
		/// time was given.
		/// </summary>
		private DateTime as_mailStartTime;
		private bool as_IsSendRecord;

		public int As_ID
		{
			set{ as_ID=value;}
			get{return as_ID;}
		}
		public string As_name
		{
			set{ as_name=value;}
			get{return as_name;}
		}
		/// <summary>
		/// 与操作天数符号【大于或小于0】
		/// </summary>
		public string As_diffoption
		{
			set{ as_diffoption=value;}
			get{return as_diffoption;}
		}
		/// <summary>
		/// 发送时间【操作时间前或后N次发送】
		/// </summary>
		public int As_timeNum
		{
			set{ as_timeNum=value;}
			get{return as_timeNum;}
		}
		/// <summary>
		/// 发送时间单位【操作时间前[后]N[日/月/年]发送】
		/// </summary>
		public string As_timeUnit
		{
			set{ as_timeUnit=value;}
			get{return as_timeUnit;}
		}
		/// <summary>
		/// 是否启用
		/// </summary>
		public bool As_isEnable
		{
			set{ as_isEnable=value;}
			get{return as_isEnable;}
		}
		/// <summary>
		/// 发送短信内容
		/// </summary>
		public string As_content
		{
			set{ as_content=value;}
			get{return as_content;}
		}
		/// <summary>
		/// 循环发送次数
		/// </summary>
		public int As_cycleNum
		{
			set{ as_cycleNum=value;}
			get{return as_cycleNum;}
		}
		/// <summary>
		/// 循环发送周期
		/// </summary>
		public string As_cycleUnit
		{
			set{ as_cycleUnit=value;}
			get{return as_cycleUnit;}
		}
		/// <summary>
		/// 发送邮件内容
		/// </summary>
		public string As_mailContent
		{
			set{ as_mailContent=value;}
			get{return as_mailContent;}
		}
		/// <summary>
		/// 发送邮件的主题
		/// </summary>
		public string As_mailTitle
		{
			set{ as_mailTitle=value;}
			get{return as_mailTitle;}
		}
		public DateTime As_mailStartTime
		{
			set{ as_mailStartTime=value;}
			get{return as_mailStartTime;}
		}
		/// <summary>
		/// As_mailStartTime值：TRUE会员进店前查询.且创始会的,记录发送或不发送
		/// </summary>
		public bool As_IsSendRecord
		{
			set{ as_IsSendRecord=value;}
			get{return as_IsSendRecord;}
		}
		#endregion Model

	}
}
