/*
 * Holds one record of five values, each passed through a get/set property with no checks; all
 * fields start at 0.
 */
using System;
namespace vallatro.Models
{ 
	/// <summary>
	/// Tc_pro_timevalue:实体类(属性说明自动提取数据库字段的描述信息)
    /// 时间和金额对应对象层
	/// </summary>
	[Serializable]
	public class Tc_pro_timevalue
	{
		public Tc_pro_timevalue()
		{}
        #region Model
        private int timeValueId;
        /// <summary>
        /// Nothing enforces ValueStart &lt;= ValueEnd: ValueStart 2.0 with ValueEnd 1.0 is
        /// accepted, so range lookups must handle reversed or overlapping pairs.
        /// </summary>
        private double valueStart;
        private double valueEnd;
        /// <summary>
        /// ValueOK is double, so exact equality tests on it can fail after arithmetic, because 0.1
        /// + 0.2 != 0.3.
        /// </summary>
        private double valueOK;
        private int tiemsetupid;
		/// <summary>
        /// 时间和金额对应Id
		/// </summary>
		public int TimeValueId
		{
			set{ timeValueId=value;}
			get{return timeValueId;}
		}
		/// <summary>
        /// 开始时间
		/// </summary>
		public double ValueStart
		{
			set{ valueStart=value;}
			get{return valueStart;}
		}
		/// <summary>
        /// 结束时间
		/// </summary>
		public double ValueEnd
		{
			set{ valueEnd=value;}
			get{return valueEnd;}
		}
		/// <summary>
        /// 计算结果
		/// </summary>
		public double ValueOK
		{
			set{ valueOK=value;}
			get{return valueOK;}
		}
		/// <summary>
        /// 计时方式配置表的Id
		/// </summary>
		public int Tiemsetupid
		{
			set{ tiemsetupid=value;}
			get{return tiemsetupid;}
		}
		#endregion Model

	}
}
