/*
 * Holds one user record as a plain serializable data object, where each public property reads and
 * writes one private field with no checks, conversions or links between fields. Most text fields
 * start as empty strings, but Ufinger, IsCoach and Isw start as null, so code that reads text
 * properties has to allow for both until they are set.
 */
using System;

namespace vallatro.Models
{
	[Serializable]
	public class Tc_users_info
	{
		/// <summary>
		/// These default to zero, and IsLogin and Isstate are ints rather than bools, so any
		/// integer can be stored in them.
		/// </summary>
		private int uId, depId, levelId, age, classId, isLogin, shopId, authId, isstate;
		private string uName = string.Empty, loginName = string.Empty, uPass = string.Empty, empNo = string.Empty, cardNo = string.Empty, sex = string.Empty, phone = string.Empty, address = string.Empty, job = string.Empty;
		private string isAbw = string.Empty, oper = string.Empty, shopNum = string.Empty;
		/// <summary>
		/// isw and isCoach have no initializer, unlike onjob, so their getters return null until
		/// they are assigned.
		/// </summary>
		private string onjob = string.Empty, isw, isCoach;
		private string ufinger;
		/// <summary>
		/// Both dates hold DateTime.MinValue until they are set.
		/// </summary>
		private DateTime inDay, brithday;
		public Tc_users_info()
		{ }

		public string Ufinger
		{
			get{return ufinger;}
			set{ufinger=value;}
		}

		public string IsCoach
		{
			get{return isCoach;}
			set{isCoach=value;}
		}
		public string Isw
		{
			get{return isw;}
			set{isw=value;}
		}
		#region Model

		public int UId
		{
			set{ uId = value; }
			get{return uId;}
		}
		public string UName
		{
			set{ uName = value; }
			get{return uName;}
		}
		public string LoginName
		{
			set{ loginName = value; }
			get{return loginName;}
		}
		/// <summary>
		/// The password text is stored and returned exactly as given, with no hashing or masking
		/// here.
		/// </summary>
		public string UPass
		{
			set{ uPass = value; }
			get{return uPass;}
		}
		public string EmpNo
		{
			set{ empNo = value; }
			get{return empNo;}
		}
		public int DepId
		{
			set{ depId = value; }
			get{ return depId;}
		}
		public string CardNo
		{
			set{ cardNo = value; }
			get{return cardNo;}
		}
		public System.DateTime InDay
		{
			set{ inDay = value; }
			get{return inDay;}
		}
		public int LevelId
		{
			set{ levelId = value; }
			get{return levelId;} 
		}
		public string Sex
		{
			set{ sex = value; }
			get{return sex;}
		}
		public int Age
		{
			set{ age = value; }
			get{return age;}
		}
		public System.DateTime Brithday
		{
			set{ brithday = value; }
			get{return brithday;}
		}
		public string Phone
		{
			set{ phone = value; }
			get{return phone;}
		}
		public string Address
		{
			set{ address = value; }
			get{return address;}
		}
		public string Job
		{
			set{ job = value; }
			get{return job;}
		}
		public int ClassId
		{
			set{ classId = value; }
			get{return classId;}
		}
		public string IsAbw
		{
			set{ isAbw = value; }
			get{return isAbw;}
		}
		public string Oper
		{
			set{ oper = value; }
			get{return oper;}
		}
		public int IsLogin
		{
			set{ isLogin = value; }
			get{return isLogin;}
		}
		public string ShopNum
		{
			set{ shopNum = value; }
			get{return shopNum;}
		}
		public int ShopId
		{
			set{ shopId = value; }
			get{return shopId;}
		}
		public int AuthId
		{
			set{ authId = value; }
			get{return authId; }
		}
		public int Isstate
		{
			set{isstate = value;}
			get{ return isstate;}
		}
		public string Onjob
		{
			set{onjob = value;}
			get{ return onjob;}
		}

		/// <summary>
		/// The setter keeps the caller's array reference and the getter hands back that same
		/// reference, so changing the array's bytes later also changes this object's image.
		/// </summary>
		private byte[] headimage;
		public byte[] Headimage
		{
			set{headimage = value;}
			get{ return headimage;}
		}

		#endregion Model

	}
}
