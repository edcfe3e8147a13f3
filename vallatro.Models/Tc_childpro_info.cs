using System;

namespace vallatro.Models
{
	/// <summary>
	/// 数据实体类Tc_childpro_info 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class Tc_childpro_info
	{
		#region Model
		private int cid;
		private string cname=string.Empty;
		/// <summary>
		/// Zero until assigned. Negative values are accepted.
		/// </summary>
		private int cday;
		/// <summary>
		/// The setter takes any decimal. Nothing here limits it to the 0 and 1 cases in the comment
		/// or to values between them.
		/// </summary>
		private decimal cmoney;
		private int proid;
		private string creamrk=string.Empty;

		/// <summary>
		/// id
		/// </summary>
		public int Cid
		{
			set{ cid=value;}
			get{return cid;}
		}
		/// <summary>
		/// 名称
        /// [议单中储蓄充值编号为：0  系统自动创建]
		/// </summary>
		public string Cname
		{
			set{ cname=value;}
			get{return cname;}
		}
		/// <summary>
		/// 天数
		/// </summary>
		public int Cday
		{
			set{ cday=value;}
			get{return cday;}
		}
		/// <summary>
		/// 会员卡折扣
		/// [Cmoney为1:原价,为0：只充值时间不扣费]
		/// </summary>
		public decimal Cmoney
		{
			set{ cmoney=value;}
			get{return cmoney;}
		}
		/// <summary>
		/// 项目ID
		/// </summary>
		public int Proid
		{
			set{ proid=value;}
			get{return proid;}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public string Creamrk
		{
			set{ creamrk=value;}
			get{return creamrk;}
		}
		#endregion Model

	}
}
