/*
 * Business-layer entry points for member records. Most methods pass straight through to
 * Tc_member_infoService. Five methods build their own SQL and hand it to Tc_member_cardService,
 * DBHelper or Tc_member_infoService: the card list search, the member update, the advanced
 * screening query and the two date-based member lookups. GetAllList and updateMemberandCard send
 * their values as SqlParameter objects. GetMemberSreening and the two date lookups write the
 * values into the SQL text, and the screening query first runs its string filters through SqlText
 * to double single quotes. No state is kept between calls, so the methods can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using vallatro.Models;
using vallatro.DAL;
using System.Data.SqlClient;
namespace vallatro.BLL
{
    public static class Tc_member_infoManager
    {
        #region getmodel
         //根据姓名，手机查询会员信息
        public static Tc_member_info GetBySome(string name, string mobile)
        {
            // Both arguments reach the service unchanged, so any matching, trimming or null
            // handling of name and mobile happens there.
            return Tc_member_infoService.GetBySome(name,mobile);
        }
        //根据姓名，手机查询会员信息(数据集)
        public static DataTable dtfind(string name, string mobile)
        {
            // Takes the same two filters as GetBySome, but the rows come back as a DataTable
            // instead of one Tc_member_info.
            return Tc_member_infoService.dtfind(name, mobile);
        }
         #endregion
         #region 增删查改
        /// <summary>
        /// 增加Tc_member_info
        /// </summary>
        /// <param name="tc_member_info"></param>
         public static Tc_member_info AddTc_member_info(Tc_member_info tc_member_info)
         {
             // The return value is whatever the service hands back after the insert; this layer
             // makes no checks first.
             return Tc_member_infoService.AddTc_member_info(tc_member_info);
         }
        /// <summary>
        /// 删除Tc_member_info
        /// </summary>
        /// <param name="tc_member_info"></param>
         public static void DeleteTc_member_info(Tc_member_info tc_member_info)
         {
             Tc_member_infoService.DeleteTc_member_info(tc_member_info);
        }
        /// <summary>
        /// 删除Tc_member_info
        /// </summary>
        /// <param name="mid"></param>
        public static void DeleteTc_member_infoById(int mid)
        {
            // Forwards to the service's ByMid delete, so the int given here is treated as the
            // member's mid.
            Tc_member_infoService.DeleteTc_member_infoByMid(mid);
        }
        /// <summary>
        /// 修改Tc_member_info
        /// </summary>
        /// <param name="tc_member_info"></param>
        public static void ModifyTc_member_info(Tc_member_info tc_member_info)
         {
             Tc_member_infoService.ModifyTc_member_info(tc_member_info);
        }
        /// <summary>
        /// 取所有Tc_member_info
        /// </summary>
        /// <returns></returns>
         public static IList<Tc_member_info> GetAllTc_member_infos()
         {
             return Tc_member_infoService.GetAllTc_member_infos();
         }
        /// <summary>
        /// 通过mid获取
        /// </summary>
        /// <param name="mid"></param>
        /// <returns></returns>
        public static Tc_member_info GetTc_member_infoByMid(int mid)
        {
            return Tc_member_infoService.GetTc_member_infoByMid(mid);
        }
        public static IList<Tc_member_card> GetAllList(String CardIndex, String age,  String phone, string name,string shopid)
        {
            String sql;
            // The where 1=1 seed lets every optional filter below be appended the same way, with a
            // leading " and ".
            sql = "select a.* from  tc_member_card a where 1=1 ";
            
            // An empty CardIndex skips the card filter. Otherwise the value must equal either the
            // face number or the card index exactly.
            if (CardIndex != "")
            {
                sql += " and (CardFaceIndex = @CardIndex or cardindex=@CardIndex)";
            }
            // The three age and phone branches are mutually exclusive, and the hint text
            // "可输手机号后四位" counts as no phone. Age alone, phone alone, or both together each produce
            // a single memberId sub-select. For example, age "3" with phone "1234" takes only the
            // third branch.
            if (age != "" && (phone == "" || phone == "可输手机号后四位"))
            {
                sql += " and memberId in(select mid from dbo.tc_member_info where age like @age)";
            }
            if (phone != "" && phone != "可输手机号后四位" && age == "")
            {
                sql += " and memberId in(select mid from dbo.tc_member_info where phone like @phone)";
            }
            if (age != "" && phone != "" && phone != "可输手机号后四位")
            {
                sql += "  and memberId in(select mid from dbo.tc_member_info where age like @age and phone like @phone )";
            }
            if (name != "")
            {
                sql += " and name like @name";
            }
                // The shop filter is always appended, so results never span shops: only cards
                // whose shopnum equals shopid are returned.
                sql += " and a.shopnum=@shopid";
            // All five parameters are always supplied, even when a clause above did not add their
            // placeholder. @age and @name are wrapped as %value%, but @phone gets only a leading
            // %. So "1234" becomes "%1234" and matches phones ending in those digits.
            SqlParameter[] para = new SqlParameter[]{
                new SqlParameter("@CardIndex", CardIndex),
                new SqlParameter("@age", "%" + age +"%"),
                new SqlParameter("@phone", "%" + phone),
                new SqlParameter("@shopid", shopid),          
                new SqlParameter("@name", "%" + name +"%")
              };
            return Tc_member_cardService.GetTc_member_cardsBySql(sql, para);
           
        }
        //修改会员信息集
        public static int updateMemberandCard(Tc_member_info info)
        {
            // Overwrites every listed column of the one tc_member_info row chosen by mid. Only the
            // member table is touched, and columns not named here keep their stored values.
            string sql = "update Tc_member_info set Name=@Name,Sex=@Sex,Age=@Age," +
                            "Postnum = @Postnum,Email = @Email,Birdthday =@Birdthday,Address =@Address," +
                            " Phone =@Phone,adescribe=@adescribe where mid = @mid";
            // SqlClient binds parameters by name, so their order here is free, but each name must
            // match its placeholder in the SQL text.
            SqlParameter[] para ={

                                    new SqlParameter("@mid", info.Mid),
                                    new SqlParameter("@Name", info.Name),
                                    new SqlParameter("@Sex", info.Sex),
                                    new SqlParameter("@Age", info.Age),
                                    new SqlParameter("@Phone", info.Phone),
                                    new SqlParameter("@Birdthday", info.Birdthday),
                                    new SqlParameter("@Address", info.Address),
                                    new SqlParameter("@Postnum", info.Postnum),
                                    new SqlParameter("@Email", info.Email),
                                    new SqlParameter("@adescribe", info.Adescribe)
                                };

            // Returns whatever DBHelper.ExecuteCommand reports for the update, unchanged.
            return DBHelper.ExecuteCommand(sql,para);
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' literal in the
            // screening SQL; for example ab'c becomes ab''c. A null input comes back as null,
            // which the string concatenation in the callers then treats as empty.
            return value == null ? value : value.Replace("'", "''");
        }

        #region 高级搜索
        /// <summary>
        /// 高级搜索
        /// <param name="shopName">门店名称</param>
        /// <param name="ShopNum">门店ID</param>
        /// <param name="cardType">卡种类型</param>
        /// <param name="cardStatus">卡种状态</param>
        /// <param name="sex">性别</param>
        /// <param name="guwen">开卡人</param>
        /// <param name="miaoshu">描述</param>
        /// <param name="birthday">生日区间起始点</param>
        /// <param name="birthday1">生日区间结束点</param>
        /// <param name="EndDate">截至日期区间起始点</param>
        /// <param name="EnddateE">截至日期区间结束点</param>
        /// <param name="TransDate">发卡日期区间起始点</param>
        /// <param name="TransDateE">发卡日期区间结束点</param>
        /// <param name="ActiveDate">首次消费日期区间起始点</param>
        /// <param name="ActiveDateE">首次消费日期区间结束点</param>
        /// <param name="wdstart">未到店期区间起始点</param>
        /// <param name="wdend">未到店日期区间结束点</param>
        /// <param name="CardCash">余额区间起始点</param>
        /// <param name="CardCashC">余额区间结束点</param>
        /// <param name="age">年龄区间起始点</param>
        /// <param name="age1">年龄区间结束点</param>
        /// <param name="sourceid">来源ID</param>
        /// <param name="interid">介绍人ID</param>
        /// <param name="zfk">子父卡类别</param>
        /// <param name="outtype">距离含义</param>
        /// <param name="outnum">距离天数</param>
        /// <returns></returns>
        #endregion
        public static DataTable GetMemberSreening(string shopName, int ShopNum, string cardType, string cardStatus,
                                                   string sex, string guwen, string miaoshu,
                                                   string birthday, string birthday1, string EndDate, string EnddateE,
                                                   string TransDate, string TransDateE, string ActiveDate, string ActiveDateE,
                                                   string wdstart, string wdend, double CardCash, double CardCashC, string age, string age1,
                                                   int sourceid, int interid, string zfk, string outtype, int outnum,
                                                   string salerauthstr, int salerauthid)
        {
            // The select list mixes card (ca), member (info), user and shop columns, and computes
            // endtime1 as ActiveDate + cardday. Any column added here must also be added to the
            // group by clause at the end, or SQL Server rejects the query.
            string strSql = "select ca.cardId,Mid,info.name ,info.adescribe,info.integral, ca.uId,ca.cardindex,cardfaceindex,CardName,ca.CardCash," +
                 "CardTime,CardStatus,TransDate,preActiveDate,ActiveDate,EndDate,ActiveDate+cardday endtime1," +
                 "bankamoney,ca.zsts,ca.zscs,info.Phone,info.Age, Email,ca.Casher,info.Sex,birdthday,info.Address,ca.mainsupcard," +
                 "ca.daofangcount,ca.outtime,useinfo.loginname,";

            strSql += "ca.Originalsalername,shop.shopname ";
            // Left joins keep cards that have no member, consumption, locker, shop or user row.
            // The joins to tc_consume_info and Locker_name can repeat a card once for each
            // matching row there.
            strSql +=" from  tc_member_card  as ca " +
                "left join tc_member_info as info on info.Mid=ca.MemberId " +
                "left join  tc_consume_info as c on c.membercard=ca.CardIndex " +
                "LEFT JOIN Locker_name AS lo ON lo.locker_user = ca.cardIndex  left join tc_shop_info shop on shop.shopid=ca.shopnum "
                + " LEFT JOIN tc_users_info useinfo ON ca.uid = useinfo.uid ";

            strSql += " where 1=1 ";
            // Every shop name except "管理中心" restricts results to ShopNum's cards; that one name
            // sees the cards of all shops.
            if (shopName != "管理中心")
            {
                strSql += " and ca.ShopNum= " + ShopNum.ToString();
            }
            // A sourceid or interid of 0 means no filter; any other value is written into the SQL
            // as an integer.
            if (sourceid != 0)
            {
                strSql += " and info.sourceid=" + sourceid.ToString();
            }
            if (interid != 0)
            {
                strSql += " and info.interid=" + interid.ToString();
            }
            // For these string filters, both null and "" mean no filter. Other values go through
            // SqlText and must match exactly, except miaoshu, which is matched as a %...%
            // substring.
            if (cardType != null && cardType != "")
            {
                strSql += " and ca.CardName= '" + SqlText(cardType) + "'";
            }
            if (cardStatus != null && cardStatus != "")
            {
                strSql += " and ca.CardStatus= '" + SqlText(cardStatus) + "'";
            }
            if (sex != null && sex != "")
            {
                strSql += " and info.Sex = '" + SqlText(sex) + "'";
            }
            if (guwen != null && guwen != "")
            {
                strSql += " and useinfo.loginName= '" + SqlText(guwen) + "'";
            }
            // zfk adds a filter unless it is exactly "全部". A null zfk is not "全部", and
            // SqlText(null) concatenates as empty, so null yields mainsupcard=''.
            if (zfk != "全部")
            {
                strSql += " and ca.mainsupcard='" + SqlText(zfk) + "'";
            }
            if (miaoshu != null && miaoshu != "")
            {
                strSql += " and info.Adescribe like '%" + SqlText(miaoshu) + "%'";
            }
            // Any salerauthstr other than "全部" requires the opening user's authId to equal
            // salerauthid; the string itself serves only as the switch.
            if (salerauthstr != "全部")
            {
                strSql += " and useinfo.authId=" + salerauthid.ToString();
            }
            // The birthday range compares day of year only, so the birth year is ignored and a
            // range may wrap past year end. Both ends must be set, and Convert.ToDateTime throws
            // FormatException on text it cannot parse.
            if (birthday != "--请选择--" && birthday1 != "--请选择--")
            {
                DateTime birthdayEnd = Convert.ToDateTime(birthday1);//生日区间结束点
                DateTime birthdayStart = Convert.ToDateTime(birthday);//生日区间起始点
                TimeSpan birthdaySpan = birthdayEnd - birthdayStart;//生日时间偏移数
                // yearDays is the length of the start date's year (365 or 366), read as the day of
                // year of 31 December.
                int yearDays = new DateTime(birthdayStart.Year, 12, 31).DayOfYear;//起始点当年天数
                // Worked example with the start on day 60 of a 365-day year and a 9-day span: a
                // birthday on day 64 gives (64-60+365)%365 = 4 ≤ 9, so it matches. A start on day
                // 362 with a 6-day span and a birthday on day 2 gives (2-362+365)%365 = 5 ≤ 6, so
                // ranges that cross year end still work. Rows with an empty Birdthday are
                // excluded.
                strSql += " and (DATEPART(dayofyear, CONVERT(datetime, Birdthday))-DATEPART(dayofyear, CONVERT(datetime, '" + birthday + "'))+" + yearDays + ")%" + yearDays + "<="
                    + (birthdaySpan.Days).ToString() + "   and Birdthday!='' ";
            }
            // Each date filter is switched on by its start value alone, and the end value is then
            // used as given. Appending 00:00:00 and 23:59:59 makes both end days inclusive.
            if (EndDate != "--请选择--")
            {
                strSql += " and  CONVERT(datetime,ca.EndDate) between '" + SqlText(EndDate) + " 00:00:00 'and '" + SqlText(EnddateE) + " 23:59:59 '";
            }
            if (TransDate != "--请选择--")
            {
                strSql += " and  CONVERT(datetime,ca.TransDate) between '" + SqlText(TransDate) + " 00:00:00'and '" + SqlText(TransDateE) + " 23:59:59 '";
            }
            if (ActiveDate != "--请选择--")
            {
                strSql += " and  CONVERT(datetime,ca.ActiveDate) between  '" + SqlText(ActiveDate) + " 00:00:00' and '" + SqlText(ActiveDateE) + " 23:59:59 '";
            }
            if (wdstart != "--请选择--")
            {
                // Unlike the other date filters, this one uses not between: cards whose outtime
                // falls inside the chosen span are dropped.
                strSql += " and  CONVERT(datetime,ca.outtime) not between  '" + SqlText(wdstart) + " 00:00:00' and '" + SqlText(wdend) + " 23:59:59 '";
            }
            // The balance clause is left out only when CardCash is exactly -0.123. Otherwise both
            // doubles are written into the SQL in their default text form.
            if (CardCash != -0.123)
            {
                strSql += " and  CONVERT(datetime,ca.CardCash) between " + CardCash + " and " + CardCashC;
            }
            // The age clause is added when age is not null and age1 is not empty. datediff(year,
            // ...) counts calendar-year boundaries crossed, so someone born in the last days of a
            // year counts one year older from the first day of the next.
            if (age != null && age1 != "")
            {
                strSql += " and  datediff(year, info.birdthday,GETDATE()) between '" + SqlText(age) + "' and '" + SqlText(age1) + "'";
            }
            // An outnum of 0 skips this filter. With outtype "等于", both bounds are the single day
            // outnum days before today. Any other outtype starts the range at 1900-1-1, so outtime
            // must fall on or before that day. For example, outnum 30 selects cards marked exactly
            // 30 days ago, or at least 30 days ago.
            if (outnum != 0)
            {
                string outtimeStart = "";
                string outtimeEnd = "";
                if (outtype == "等于")
                {
                    outtimeStart = DateTime.Now.AddDays(-outnum).ToString("yyyy-MM-dd");
                    outtimeEnd = DateTime.Now.AddDays(-outnum).ToString("yyyy-MM-dd");
                }
                else
                {
                    outtimeStart = "1900-1-1";
                    outtimeEnd = DateTime.Now.AddDays(-outnum).ToString("yyyy-MM-dd");
                }
                strSql += " and  CONVERT(datetime,ca.outtime) " + " between  '" + outtimeStart + " 00:00:00' and '" + outtimeEnd + " 23:59:59 '";

            }

            // The group by repeats every selected column, using ActiveDate + cardday for endtime1.
            // This collapses rows repeated by the joins into one row per distinct combination of
            // selected values.
            strSql += "group by ca.cardId,Mid,info.name,info.integral,ca.uId,ca.cardindex,cardFaceIndex,CardName,ca.CardCash,CardTime,CardStatus,TransDate,preActiveDate,ActiveDate,EndDate,(ActiveDate + cardday),bankamoney,ca.zsts,ca.zscs,info.Phone,info.Age,Email,ca.Casher,info.Sex,birdthday,info.Address,ca.mainsupcard,ca.daofangcount,ca.outtime,info.adescribe,useinfo.loginname,ca.Originalsalername,shop.shopname";

            return DBHelper.GetDataSet(strSql);
        }
        /// <summary>
        /// 根据月份显示会员
        /// </summary>
        /// <param name="time"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static IList<Tc_member_info> _GetMembersByBirthDay(int time, int unit)
        {
            // catch with a bare throw rethrows, so exceptions reach the caller unchanged.
            try
            {
                string dateStr = string.Empty;
                string SQL;
                dateStr = System.DateTime.Now.ToString("yyyy-MM-dd");
                // unit 1 moves the target by time days and unit 2 by time months; any other unit
                // keeps today. A negative time looks backwards.
                if (unit == 1)//天
                {
                    dateStr = System.DateTime.Now.AddDays(time).ToString("yyyy-MM-dd");
                }
                else if (unit == 2)//月
                {
                    dateStr = System.DateTime.Now.AddMonths(time).ToString("yyyy-MM-dd");
                }
                
                // Matches month and day only: positions 6-7 and 9-10 pick MM and dd out of
                // yyyy-MM-dd text, so Birdthday must be stored in that layout for a member to be
                // found. For example, time=3 with unit=1 finds members whose birthday falls three
                // days from now, whatever their birth year.
                SQL = "select * from tc_member_info  where SUBSTRING(Birdthday,6,2)=substring('" + dateStr + "',6,2) and substring(Birdthday,9,2)=substring('" + dateStr + "',9,2)";
                return Tc_member_infoService.GetTc_member_infosBySql(SQL);
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// 根据月份显示会员
        /// </summary>
        /// <param name="time"></param>
        /// <param name="unit"></param>
        /// <returns></returns>
        public static IList<Tc_member_info> _GetMembersByCards(int time, int unit)
        {
            try
            {
                string dateStr = string.Empty;
                string SQL;
                dateStr = System.DateTime.Now.ToString("yyyy-MM-dd");
                // The target date is chosen as in _GetMembersByBirthDay: time days for unit 1,
                // time months for unit 2, today otherwise.
                if (unit == 1)//天
                {
                    dateStr = System.DateTime.Now.AddDays(time).ToString("yyyy-MM-dd");
                }
                else if (unit == 2)//月
                {
                    dateStr = System.DateTime.Now.AddMonths(time).ToString("yyyy-MM-dd");
                }

                // Unlike the birthday lookup, this compares year, month and day, returning members
                // who own at least one card whose enddate is exactly the target date. The IN
                // sub-select lists a member once even when several cards match.
                SQL = "select * from tc_member_info where mid in ( select memberId from tc_member_card where datepart(year,enddate)= substring('" + dateStr + "',1,4) and datepart(month,enddate)= substring('" + dateStr + "',6,2)  and datepart(day,enddate)= substring('" + dateStr + "',9,2) )";
                return Tc_member_infoService.GetTc_member_infosBySql(SQL);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
