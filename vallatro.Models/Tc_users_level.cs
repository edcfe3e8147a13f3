/*
 * Serializable pay-level record holding a level name, its base amount and the shop it belongs to,
 * each reached through a plain property.
 */
using System;
namespace vallatro.Models
{
	/// <summary>
	/// Tc_users_level:Tc_users_level
	/// </summary> 
	[Serializable]
	public class Tc_users_level
	{
		public Tc_users_level()
		{}
		#region Model
		private int lId;
		/// <summary>
		/// levelName has no initializer, so LevelName is null until it is set, while BaseMoney and
		/// Shopid default to zero.
		/// </summary>
		private string levelName;
		private double baseMoney;
		private int shopid;

		public string LevelName
		{
			set{ levelName=value;}
			get{return levelName;}
		}
		public int Shopid
		{
			set{ shopid=value;}
			get{return shopid;}
		}

		public int LId
		{
			set{ lId=value;}
			get{return lId;}
		}
		/// <summary>
		/// 基础工资
		/// </summary>
		public double BaseMoney
		{
			set{ baseMoney=value;}
			get{return baseMoney;}
		}
		#endregion Model

	}
}
