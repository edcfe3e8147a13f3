/*
 * Serializable overtime settings for one user, linked by UId, with an hourly rate and two minute
 * values; the accessors only read and write fields.
 */
using System;
namespace vallatro.Models
{
	/// <summary>
	/// Tc_users_over:Tc_users_over
	/// </summary> 
	[Serializable]
	public class Tc_users_over
	{
		public Tc_users_over()
		{}
		#region Model
		private int overId;
		private int uId;
		private double hourMoney;
		/// <summary>
		/// Minute1 and Minute2 are independent ints that default to zero, and nothing here orders
		/// them or ties them to HourMoney.
		/// </summary>
		private int minute1,minute2;
		private string state=string.Empty;
		public int OverId
		{
			set{ overId=value;}
			get{return overId;}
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
		public double HourMoney
		{
			set{ hourMoney=value;}
			get{return hourMoney;}
		}
		public int Minute1
		{
			set{ minute1=value;}
			get{return minute1;}
		}
		public int Minute2
		{
			set{ minute2=value;}
			get{return minute2;}
		}
		#endregion Model

	}
}
