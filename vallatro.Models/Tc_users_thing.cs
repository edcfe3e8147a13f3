/*
 * Serializable per-user rule record holding a handling state, an hourly amount and a maximum, each
 * exposed through a plain property.
 */
using System;
namespace vallatro.Models
{
	/// <summary>
	/// Tc_users_thing:Tc_users_thing
	/// </summary> 
	[Serializable]
	public class Tc_users_thing
	{
		public Tc_users_thing()
		{}
		#region Model
		private int thId;
		private int uId;
		/// <summary>
		/// The hourly and maximum amounts are strings that start empty, so any pay calculation has
		/// to convert them first.
		/// </summary>
		private string state=string.Empty,hourMoney=string.Empty,maxMoney=string.Empty;
		public int ThId
		{
			set{ thId=value;}
			get{return thId;}
		}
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
