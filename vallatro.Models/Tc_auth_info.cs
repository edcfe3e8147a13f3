/*
 * Represents one permission row for a user in a shop as a serializable data object. The row has an
 * auto-increment id, the user id, a permission number, a shop id and a long series of boolean
 * flags, one per screen or function. Each flag is a plain property over its own private field, so
 * reading a flag never consults another flag and setting one changes nothing else. Because bool
 * fields default to false and int fields to 0, a newly constructed object grants no permission
 * until each flag is set explicitly.
 */
using System;

namespace vallatro.Models
{
	/// <summary>
	/// 数据实体类Tc_auth_info 。(属性说明自动提取数据库字段的描述信息)
	/// </summary>
    [System.Serializable]
    public class Tc_auth_info
    {
        /// <summary>
        /// The constructor is empty, so every flag keeps its default false and every id stays 0.
        /// Code that builds a permission set from scratch must therefore turn on each granted flag
        /// one by one.
        /// </summary>
        public Tc_auth_info()
        { }

        #region 权限属性

        #region basic

        /// <summary>
        /// 自增ID
        /// </summary>
        private int aId;
        /// <summary>
        /// The summary comments in this class sit on the private fields, so editor tooltips show
        /// them on the field, while each public property carries no description of its own.
        /// </summary>
        public int AId
        {
            get
            {
                return aId;
            }
            set
            {
                aId = value;
            }
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        private int uId;
        /// <summary>
        /// Uid, AuthId and Shopid are plain ints with no lookup or range check; any value,
        /// including 0 or a negative number, is stored as given.
        /// </summary>
        public int UId
        {
            get
            {
                return uId;
            }
            set
            {
                uId = value;
            }
        }
        /// <summary>
        /// 权限编号
        /// </summary>
        private int authId;
        /// <summary>
        /// Because the class is marked Serializable, binary serialization writes every private
        /// field by its field name. Renaming any field here changes the serialized shape, and data
        /// written under the old name will no longer map onto it.
        /// </summary>
        public int AuthId
        {
            get
            {
                return authId;
            }
            set
            {
                authId = value;
            }
        }
        /// <summary>
        /// 门店编号
        /// </summary>
        private int shopid;
        /// <summary>
        /// Shopid is an int here, whereas Tc_Chargeback_Log keeps ShopID as text, so matching a
        /// permission row to a charge record needs a conversion in the calling code.
        /// </summary>
        public int Shopid
        {
            get
            {
                return shopid;
            }
            set
            {
                shopid = value;
            }
        }
        /// <summary>
        /// 其他操作【是判断是否能进入程序的】
        /// </summary>
        private bool qt;
        /// <summary>
        /// Qt is stored like every other flag, and no accessor in this class reads it. If it is
        /// meant to block the other flags, that check has to happen in the caller.
        /// </summary>
        public bool Qt
        {
            get
            {
                return qt;
            }
            set
            {
                qt = value;
            }
        }
        /// <summary>
        /// 添加电话回访
        /// </summary>
        private bool txh;
        /// <summary>
        /// From here on, each permission is a bool field with a matching property. A flag granted
        /// for one feature says nothing about any related feature, and the caller decides what a
        /// false value hides or blocks.
        /// </summary>
        public bool Txh
        {
            get
            {
                return txh;
            }
            set
            {
                txh = value;
            }
        }
        /// <summary>
        /// 课程消费
        /// </summary>
        private bool kdxf;
        public bool Kdxf
        {
            get
            {
                return kdxf;
            }
            set
            {
                kdxf = value;
            }
        }
        /// <summary>
        /// 会员卡
        /// </summary>
        private bool hyk;
        /// <summary>
        /// Hyk and Hyksd, card access and card freezing, are separate fields; turning on one does
        /// not turn on the other.
        /// </summary>
        public bool Hyk
        {
            get
            {
                return hyk;
            }
            set
            {
                hyk = value;
            }
        }
        /// <summary>
        /// 预约
        /// </summary>
        private bool yy;
        public bool Yy
        {
            get
            {
                return yy;
            }
            set
            {
                yy = value;
            }
        }
        /// <summary>
        /// 会员升降
        /// </summary>
        private bool hysx;
        public bool Hysx
        {
            get
            {
                return hysx;
            }
            set
            {
                hysx = value;
            }
        }
        /// <summary>
        /// 积分兑换消费
        /// </summary>
        private bool jfjxf;
        public bool Jfjxf
        {
            get
            {
                return jfjxf;
            }
            set
            {
                jfjxf = value;
            }
        }
        /// <summary>
        /// 员工信息
        /// </summary>
        private bool ygxx;
        /// <summary>
        /// Ygxx, Ygxgsz and Ygqxsz are three independent flags for staff information, staff edits
        /// and staff permission setup. Granting the first leaves the edit and permission-setup
        /// rights false.
        /// </summary>
        public bool Ygxx
        {
            get
            {
                return ygxx;
            }
            set
            {
                ygxx = value;
            }
        }
        /// <summary>
        /// 部门设置
        /// </summary>
        private bool bmsz;
        public bool Bmsz
        {
            get
            {
                return bmsz;
            }
            set
            {
                bmsz = value;
            }
        }
        /// <summary>
        /// 班次设置
        /// </summary>
        private bool bcsz;
        public bool Bcsz
        {
            get
            {
                return bcsz;
            }
            set
            {
                bcsz = value;
            }
        }
        /// <summary>
        /// 调岗设置
        /// </summary>
        private bool tcsz;
        public bool Tcsz
        {
            get
            {
                return tcsz;
            }
            set
            {
                tcsz = value;
            }
        }
        /// <summary>
        /// 员工奖惩
        /// </summary>
        private bool ygjc;
        public bool Ygjc
        {
            get
            {
                return ygjc;
            }
            set
            {
                ygjc = value;
            }
        }
        /// <summary>
        /// 考勤记录查询
        /// </summary>
        private bool kqjlcx;
        public bool Kqjlcx
        {
            get
            {
                return kqjlcx;
            }
            set
            {
                kqjlcx = value;
            }
        }
        /// <summary>
        /// 会员查询
        /// </summary>
        private bool hycx;
        /// <summary>
        /// Hycx and Hytj, member search and member statistics, are set separately, so a user can
        /// search members without seeing the statistics.
        /// </summary>
        public bool Hycx
        {
            get
            {
                return hycx;
            }
            set
            {
                hycx = value;
            }
        }
        /// <summary>
        /// 会员统计
        /// </summary>
        private bool hytj;
        public bool Hytj
        {
            get
            {
                return hytj;
            }
            set
            {
                hytj = value;
            }
        }
        /// <summary>
        /// 会员卡冻
        /// </summary>
        private bool hyksd;
        public bool Hyksd
        {
            get
            {
                return hyksd;
            }
            set
            {
                hyksd = value;
            }
        }
        /// <summary>
        /// 财务管
        /// </summary>
        private bool cwg;
        /// <summary>
        /// Cwg, Cwg_cwg, Cwgsz and Cwggl are four distinct fields despite their shared prefix;
        /// setting one leaves the other three unchanged.
        /// </summary>
        public bool Cwg
        {
            get
            {
                return cwg;
            }
            set
            {
                cwg = value;
            }
        }
        /// <summary>
        /// 排课邀请
        /// </summary>
        private bool plyq;
        /// <summary>
        /// This property uses the compact single-line accessor form but reads and writes its field
        /// exactly as the expanded properties do.
        /// </summary>
        public bool Plyq
        {
            get { return plyq; }
            set { plyq = value; }
        }
        /// <summary>
        /// 货品管理
        /// </summary>
        private bool hpgl;
        public bool Hpgl
        {
            get
            {
                return hpgl;
            }
            set
            {
                hpgl = value;
            }
        }
        /// <summary>
        /// 物品入库
        /// </summary>
        private bool wprk;
        /// <summary>
        /// Wprk and Wpck, stock in and stock out, are granted separately, so a user may hold one
        /// right without the other.
        /// </summary>
        public bool Wprk
        {
            get
            {
                return wprk;
            }
            set
            {
                wprk = value;
            }
        }
        /// <summary>
        /// 物品出库
        /// </summary>
        private bool wpck;
        public bool Wpck
        {
            get
            {
                return wpck;
            }
            set
            {
                wpck = value;
            }
        }
        /// <summary>
        /// 商品查询
        /// </summary>
        private bool spcx;
        public bool Spcx
        {
            get
            {
                return spcx;
            }
            set
            {
                spcx = value;
            }
        }
        /// <summary>
        /// 盘点
        /// </summary>
        private bool pd;
        public bool Pd
        {
            get
            {
                return pd;
            }
            set
            {
                pd = value;
            }
        }
        /// <summary>
        /// 项目设置
        /// </summary>
        private bool xmsz;
        public bool Xmsz
        {
            get
            {
                return xmsz;
            }
            set
            {
                xmsz = value;
            }
        }
        /// <summary>
        /// 创建设置
        /// </summary>
        private bool cdsz;
        /// <summary>
        /// Cdsz and Wcdsz are separate flags; holding the create right does not imply the finish
        /// right.
        /// </summary>
        public bool Cdsz
        {
            get
            {
                return cdsz;
            }
            set
            {
                cdsz = value;
            }
        }
        /// <summary>
        /// 完成创建
        /// </summary>
        private bool wcdsz;
        public bool Wcdsz
        {
            get
            {
                return wcdsz;
            }
            set
            {
                wcdsz = value;
            }
        }
        /// <summary>
        /// 邀约统计
        /// </summary>
        private bool yytj;
        /// <summary>
        /// Yytj and the later Yjtj carry the same description text but are different fields. Code
        /// that grants invitation statistics and code that checks them must both use the same one
        /// of the two.
        /// </summary>
        public bool Yytj
        {
            get
            {
                return yytj;
            }
            set
            {
                yytj = value;
            }
        }
        /// <summary>
        /// 跟踪统计
        /// </summary>
        private bool gztj;
        public bool Gztj
        {
            get
            {
                return gztj;
            }
            set
            {
                gztj = value;
            }
        }
        /// <summary>
        /// 续卡统计
        /// </summary>
        private bool xmtj;
        public bool Xmtj
        {
            get
            {
                return xmtj;
            }
            set
            {
                xmtj = value;
            }
        }
        /// <summary>
        /// 财务统计
        /// </summary>
        private bool cwtj;
        /// <summary>
        /// Cwtj covers financial statistics only; it is independent of the Cwg family of finance
        /// flags above.
        /// </summary>
        public bool Cwtj
        {
            get
            {
                return cwtj;
            }
            set
            {
                cwtj = value;
            }
        }
        /// <summary>
        /// 消课统计
        /// </summary>
        private bool zjtj;
        public bool Zjtj
        {
            get
            {
                return zjtj;
            }
            set
            {
                zjtj = value;
            }
        }
        /// <summary>
        /// 其他统计
        /// </summary>
        private bool qttj;
        public bool Qttj
        {
            get
            {
                return qttj;
            }
            set
            {
                qttj = value;
            }
        }
        /// <summary>
        /// 短信发送
        /// </summary>
        private bool sdfs;
        /// <summary>
        /// Sdfs and Sdmail cover SMS and mail sending separately, so granting one channel does not
        /// grant the other.
        /// </summary>
        public bool Sdfs
        {
            get
            {
                return sdfs;
            }
            set
            {
                sdfs = value;
            }
        }
        /// <summary>
        /// 邮件发送
        /// </summary>
        private bool sdmail;
        public bool Sdmail
        {
            get
            {
                return sdmail;
            }
            set
            {
                sdmail = value;
            }
        }
        /// <summary>
        /// 平台设置
        /// </summary>
        private bool ptsz;
        public bool Ptsz
        {
            get
            {
                return ptsz;
            }
            set
            {
                ptsz = value;
            }
        }
        /// <summary>
        /// 员工信息修改
        /// </summary>
        private bool ygxgsz;
        public bool Ygxgsz
        {
            get
            {
                return ygxgsz;
            }
            set
            {
                ygxgsz = value;
            }
        }
        /// <summary>
        /// 打印水单设置
        /// </summary>
        private bool dyspsz;
        public bool Dyspsz
        {
            get
            {
                return dyspsz;
            }
            set
            {
                dyspsz = value;
            }
        }
        /// <summary>
        /// 店内信息修改
        /// </summary>
        private bool dnxgsz;
        public bool Dnxgsz
        {
            get
            {
                return dnxgsz;
            }
            set
            {
                dnxgsz = value;
            }
        }
        /// <summary>
        /// 员工权限设置
        /// </summary>
        private bool ygqxsz;
        /// <summary>
        /// Ygqxsz concerns permission setup, but nothing in this class restricts who may change a
        /// flag: every setter, including this one, accepts any value from any caller.
        /// </summary>
        public bool Ygqxsz
        {
            get
            {
                return ygqxsz;
            }
            set
            {
                ygqxsz = value;
            }
        }
        /// <summary>
        /// 操作日志
        /// </summary>
        private bool czrz;
        public bool Czrz
        {
            get
            {
                return czrz;
            }
            set
            {
                czrz = value;
            }
        }
        /// <summary>
        /// 添加客户
        /// </summary>
        private bool tjkh;
        public bool Tjkh
        {
            get
            {
                return tjkh;
            }
            set
            {
                tjkh = value;
            }
        }
        /// <summary>
        /// 客户跟踪
        /// </summary>
        private bool khgz;
        public bool Khgz
        {
            get
            {
                return khgz;
            }
            set
            {
                khgz = value;
            }
        }
        /// <summary>
        /// 佣金核价
        /// </summary>
        private bool bghj;
        public bool Bghj
        {
            get
            {
                return bghj;
            }
            set
            {
                bghj = value;
            }
        }
        /// <summary>
        /// 邀约统计
        /// </summary>
        private bool yjtj;
        public bool Yjtj
        {
            get
            {
                return yjtj;
            }
            set
            {
                yjtj = value;
            }
        }
        /// <summary>
        /// 财务跟进
        /// </summary>
        private bool cwg_cwg;
        public bool Cwg_cwg
        {
            get
            {
                return cwg_cwg;
            }
            set
            {
                cwg_cwg = value;
            }
        }
        /// <summary>
        /// 产品预决果比
        /// </summary>
        private bool cwgsz;
        public bool Cwgsz
        {
            get
            {
                return cwgsz;
            }
            set
            {
                cwgsz = value;
            }
        }
        /// <summary>
        /// 佣金
        /// </summary>
        private bool yggl;
        public bool Yggl
        {
            get
            {
                return yggl;
            }
            set
            {
                yggl = value;
            }
        }
        /// <summary>
        /// 库存管理
        /// </summary>
        private bool khgl;
        /// <summary>
        /// Khgl and Kcgl both carry the inventory-management description but are separate fields; a
        /// true value in one leaves the other false.
        /// </summary>
        public bool Khgl
        {
            get
            {
                return khgl;
            }
            set
            {
                khgl = value;
            }
        }
        /// <summary>
        /// 库存管理
        /// </summary>
        private bool kcgl;
        public bool Kcgl
        {
            get
            {
                return kcgl;
            }
            set
            {
                kcgl = value;
            }
        }
        /// <summary>
        /// 项目管理
        /// </summary>
        private bool xmgl;
        public bool Xmgl
        {
            get
            {
                return xmgl;
            }
            set
            {
                xmgl = value;
            }
        }
        /// <summary>
        /// 财务流程管理
        /// </summary>
        private bool cwgl;
        /// <summary>
        /// Cwgl is another finance flag distinct from Cwg, Cwgsz and Cwggl, so finance rights must
        /// be checked against the specific flag a screen needs.
        /// </summary>
        public bool Cwgl
        {
            get
            {
                return cwgl;
            }
            set
            {
                cwgl = value;
            }
        }
        /// <summary>
        /// 信息平台
        /// </summary>
        private bool xxpt;
        public bool Xxpt
        {
            get
            {
                return xxpt;
            }
            set
            {
                xxpt = value;
            }
        }
        /// <summary>
        /// 创始会【店面都看不见,所以默认为false】
        /// </summary>
        private bool csh;
        /// <summary>
        /// Like every flag here, Csh can be set to true by any caller; its false starting value
        /// comes only from the default of a bool field.
        /// </summary>
        public bool Csh
        {
            get
            {
                return csh;
            }
            set
            {
                csh = value;
            }
        }
        /// <summary>
        /// 卡卷兑换
        /// </summary>
        private bool kjdh;
        public bool Kjdh
        {
            get
            {
                return kjdh;
            }
            set
            {
                kjdh = value;
            }
        }
        /// <summary>
        /// 财务跟进管理
        /// </summary>
        private bool cwggl;
        public bool Cwggl
        {
            get
            {
                return cwggl;
            }
            set
            {
                cwggl = value;
            }
        }
        /// <summary>
        /// 教练跟踪
        /// </summary>
        private bool coacherpt;
        /// <summary>
        /// The eight Coacher flags that follow cover coach functions. Each one is independent, so a
        /// coach's rights must be set flag by flag.
        /// </summary>
        public bool Coacherpt
        {
            get
            {
                return coacherpt;
            }
            set
            {
                coacherpt = value;
            }
        }
        /// <summary>
        /// 私课登记
        /// </summary>
        private bool coacherskdj;
        public bool Coacherskdj
        {
            get
            {
                return coacherskdj;
            }
            set
            {
                coacherskdj = value;
            }
        }
        /// <summary>
        /// 手卡登记
        /// </summary>
        private bool coacheryk;
        public bool Coacheryk
        {
            get
            {
                return coacheryk;
            }
            set
            {
                coacheryk = value;
            }
        }
        /// <summary>
        /// 教练客户跟踪
        /// </summary>
        private bool coacherkhgz;
        public bool Coacherkhgz
        {
            get
            {
                return coacherkhgz;
            }
            set
            {
                coacherkhgz = value;
            }
        }
        /// <summary>
        /// 教练邀卡统计
        /// </summary>
        private bool coacheryjcount;
        public bool Coacheryjcount
        {
            get
            {
                return coacheryjcount;
            }
            set
            {
                coacheryjcount = value;
            }
        }
        /// <summary>
        /// 教练业课统计
        /// </summary>
        private bool coacherykcount;
        public bool Coacherykcount
        {
            get
            {
                return coacherykcount;
            }
            set
            {
                coacherykcount = value;
            }
        }
        /// <summary>
        /// 教练常用分析
        /// </summary>
        private bool coacherfp;
        public bool Coacherfp
        {
            get
            {
                return coacherfp;
            }
            set
            {
                coacherfp = value;
            }
        }
        /// <summary>
        /// 教练常用设置
        /// </summary>
        private bool coacherset;
        /// <summary>
        /// Coacherset is the last flag. Because the class has no collection or name-based lookup of
        /// flags, adding a permission means adding another field and property pair.
        /// </summary>
        public bool Coacherset
        {
            get
            {
                return coacherset;
            }
            set
            {
                coacherset = value;
            }
        }

        #endregion
        #endregion
    }
}
