/*
 * Serializable record that ties a user to a date and a shop, with PiId and FkId as further integer
 * values, and no checking in any accessor.
 */
using System;
namespace vallatro.Models
{
	/// <summary>
	/// Tc_users_push:Tc_users_push
	/// </summary> 
	[Serializable]
	public class Tc_users_push
	{
		public Tc_users_push()
		{}
		#region Model
		private int pushId,piId,fkId,shopId;
		/// <summary>
		/// UId is a string here, unlike the int UId in the other user models, so matching these
		/// records against them needs a conversion.
		/// </summary>
		private string uId=string.Empty;
		private DateTime theDate;
		public int PushId
		{
			set{ pushId=value;}
			get{return pushId;}
		}
		
		public string UId
		{
			set{ uId=value;}
			get{return uId;}
		}
		public int PiId
		{
			set{ piId=value;}
			get{return piId;}
		}
		public int FkId
		{
			set{fkId =value;}
			get{ return fkId;}
		}
		public int ShopId
		{
			set{shopId = value;}
			get{ return shopId;}
		}

		public System.DateTime TheDate
		{
			set{ theDate=value;}
			get{return theDate;}
		}
		#endregion Model

	}
}
