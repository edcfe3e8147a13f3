/*
 * Serializable settings record for late arrivals of one user, linked by UId, whose properties only
 * read and write their fields, with no validation.
 */
using System;
namespace vallatro.Models
{
	/// <summary>
	/// Tc_users_late:Tc_users_late
	/// </summary> 
	[Serializable]
	public class Tc_users_late
	{
		public Tc_users_late()
		{}
		#region Model
		private int lateId;
		private int uId;
		/// <summary>
		/// The three money amounts are doubles that default to zero.
		/// </summary>
		private double money,overMoney,maxMoney;
		/// <summary>
		/// The limits and the type are kept as text and start empty, so a numeric limit such as
		/// MaxMinute has to be parsed by the caller before use.
		/// </summary>
		private string state=string.Empty,maxMinute=string.Empty,maxTime=string.Empty,disType=string.Empty;
		public int LateId
		{
			set{ lateId=value;}
			get{return lateId;}
		}
		/// <summary>
		/// 处理方式：独自处理，合并处理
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
		/// 迟到的最多次数
		/// </summary> 
		public string MaxMinute
		{
			set{ maxMinute=value;}
			get{return maxMinute;}
		}
		public double Money
		{
			set{ money=value;}
			get{return money;}
		}
		public double OverMoney
		{
			set{ overMoney=value;}
			get{return overMoney;}
		}
		public double MaxMoney
		{
			set{ maxMoney=value;}
			get{return maxMoney;}
		}

		public string MaxTime
		{
			set{ maxTime=value;}
			get{return maxTime;}
		}

		public string  DisType
		{
			set{ disType=value;}
			get{return disType;}
		}
		#endregion Model

	}
}
