/*
 * Holds one record of eight values. Each property stores and returns its private field with no
 * checks, and the constructor leaves every field at its default of 0 or false.
 */
using System;
namespace vallatro.Models
{ 
	/// <summary>
	/// Tc_pro_Folding:实体类(属性说明自动提取数据库字段的描述信息)
    /// 计时价格设置对象层
	/// </summary>
	[Serializable]
	public class Tc_pro_Folding
	{
		public Tc_pro_Folding()
		{}
        #region Model
        private int timeValueId;
        /// <summary>
        /// StartMoney, StartTime, MaxTimeSemi and MaxTimeWhole are int, so a fractional value has
        /// to be cast before assignment and the cast drops the fraction: (int)12.9 stores 12.
        /// </summary>
        private int startMoney;
        private int startTime;
        private int maxTimeSemi;
        private int maxTimeWhole;
        /// <summary>
        /// isPrecise starts as false, so a new object has the flag off until it is set.
        /// </summary>
        private bool isPrecise;
        /// <summary>
        /// tiemsetupid keeps this spelling, which also appears in Tc_pro_timevalue; code that maps
        /// by name has to match it exactly.
        /// </summary>
        private int tiemsetupid;
        private int shopId;
        public int ShopId
        {
            get { return shopId; }
            set { shopId = value; }
        }
		/// <summary>
        /// 计时价格设置Id
		/// </summary>
		public int TimeValueId
		{
			set{ timeValueId=value;}
			get{return timeValueId;}
		}
		/// <summary>
        /// 起步金额
		/// </summary>
		public int StartMoney
		{
			set{ startMoney=value;}
			get{return startMoney;}
		}
		/// <summary>
        /// 起步时间
		/// </summary>
		public int StartTime
		{
			set{ startTime=value;}
			get{return startTime;}
		}
		/// <summary>
        /// 半小时渐减金额
		/// </summary>
		public int MaxTimeSemi
		{
			set{ maxTimeSemi=value;}
			get{return maxTimeSemi;}
		}
		/// <summary>
        /// 至高限额
		/// </summary>
		public int MaxTimeWhole
		{
			set{ maxTimeWhole=value;}
			get{return maxTimeWhole;}
		}
		/// <summary>
        /// 开启折避
		/// </summary>
		public bool IsPrecise
		{
			set{ isPrecise=value;}
			get{return isPrecise;}
		}
		/// <summary>
		/// 综合计算方式Id
		/// </summary>
		public int Tiemsetupid
		{
            set { tiemsetupid = value; }
            get { return tiemsetupid; }
		}
		#endregion Model

	}
}
