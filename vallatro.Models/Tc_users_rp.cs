/*
 * Serializable log entry for one reward or penalty action on a user, recording what was done, why,
 * how much, by whom and when, plus fields for the user's name and employee number.
 */
using System;
namespace vallatro.Models
{
	/// <summary>
	/// Tc_users_rp:Tc_users_rp
	/// </summary> 
	[Serializable]
	public class Tc_users_rp
	{
		public Tc_users_rp()
		{}
		#region Model
		private int rpId;
		private int uId;
		/// <summary>
		/// opertime holds DateTime.MinValue if it is never assigned.
		/// </summary>
		private DateTime opertime;
		/// <summary>
		/// The amount is kept as text rather than a number, so any total needs the caller to parse
		/// it; all these strings start empty.
		/// </summary>
		private string operType=string.Empty,reason=string.Empty,rpMoney=string.Empty,oper=string.Empty,uname = string.Empty;
		private string empno = string.Empty;
		public int RpId
		{
			set{ rpId=value;}
			get{return rpId;}
		}
		public int UId
		{
			set{ uId=value;}
			get{return uId;}
		}
		/// <summary>
		/// 操作类型
		/// </summary>
		public string OperType
		{
			set{ operType=value;}
			get{return operType;}
		}
		/// <summary>
		/// 操作原因
		/// </summary>
		public string Reason
		{
			set{ reason=value;}
			get{return reason;}
		}
		/// <summary>
		/// 奖罚金额
		/// </summary>
		public string RpMoney
		{
			set{ rpMoney=value;}
			get{return rpMoney;}
		}
		/// <summary>
		/// 操作人
		/// </summary>
		public string Oper
		{
			set{ oper=value;}
			get{return oper;}
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		public System.DateTime Opertime
		{
			set{ opertime=value;}
			get{return opertime;}
		}
		public string Uname
		{
			set{ uname=value;}
			get{return uname;}
		}
		public string Empno
		{
			set{ empno=value;}
			get{return empno;}
		}
		#endregion Model

	}
}
