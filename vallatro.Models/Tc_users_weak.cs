/*
 * Serializable per-user deduction rule, linked by UId, holding how deductions are handled and the
 * amounts they use; the accessors do nothing beyond field access.
 */
using System;
namespace vallatro.Models
{
	/// <summary>
	/// Tc_users_weak:Tc_users_weak
	/// </summary> 
	[Serializable]
	public class Tc_users_weak
	{
		public Tc_users_weak()
		{}
		#region Model
		private int weakId;
		private int uId;
		/// <summary>
		/// HourMoney and MaxMoney are text and start empty, so the caller converts them before any
		/// arithmetic, and State chooses the handling mode only through its stored text.
		/// </summary>
		private string state=string.Empty,hourMoney=string.Empty,maxMoney=string.Empty;
		public int WeakId
		{
			set{ weakId=value;}
			get{return weakId;}
		}
		/// <summary>
		/// 处理方式：按小时扣款，直接扣款
		/// </summary>
		public string State
		{
			set{ state=value;}
			get{return state;}
		}
		public int UId
		{
			set{ uId=value;}
			get{return uId;}
		}
		/// <summary>
		/// 小时工资
		/// </summary>
		public string HourMoney
		{
			set{ hourMoney=value;}
			get{return hourMoney;}
		}
		/// <summary>
		/// 最多工资
		/// </summary>
		public string MaxMoney
		{
			set{ maxMoney=value;}
			get{return maxMoney;}
		}
		#endregion Model

	}
}
