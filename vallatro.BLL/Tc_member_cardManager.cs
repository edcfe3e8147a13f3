/*
 * Business layer for member cards. Most methods forward directly to Tc_member_cardService, while a
 * few query the database themselves through DBHelper. GetTc_Membet_ByKH_id runs a parameterized
 * lookup by card index and password and maps one row into a Tc_member_card. The GetCardCondition
 * methods build search SQL text by appending a filter for each non-empty argument, passing each
 * string through EscapeSql before placing it inside quotes, and return the rows as a DataTable.
 * Nothing here keeps state between calls.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;
using vallatro.DAL;
using System.Collections.Generic;


namespace vallatro.BLL
{
    public static class Tc_member_cardManager
    {
        /// <summary>
        /// Forwards the shop and date range to the service, which returns raw rows as a DataTable
        /// rather than mapped objects.
        /// </summary>
        public static DataTable GetBySomes(int shopId ,DateTime start,DateTime end)
        {
            return Tc_member_cardService.GetBySomes(shopId , start, end);
        }

        public static IList<Tc_member_card> GetTc_member_cardByStutas()
        {
            return Tc_member_cardService.GetTc_member_cardByStutas();
        }

        public static Tc_member_card GetByMemberId(int memberId)
        {
            return Tc_member_cardService.GetByMemberId(memberId);
        }

        public static Tc_member_card GetByCardId(int cardid)
        {
            return Tc_member_cardService.GetByCardId(cardid);
        }

        /// <summary>
        /// Takes the card id as a string, where GetByCardId takes an int; both are resolved only by
        /// the service.
        /// </summary>
        public static Tc_member_card GetByCardId2(string cardid)
        {
            return Tc_member_cardService.GetByCardId2(cardid);
        }

        public static Tc_member_card GetBySome(string cardIndex)
        {
            return Tc_member_cardService.GetBySome(cardIndex);
        }

        public static void ModifyCardNameByCardIndex(string cardName,string cardIndex)
        {
            Tc_member_cardService.ModifyCardNameByCardIndex(cardName, cardIndex);
        }

        public static void ModifycashByCardIndex(string cardIndex, double cardCash)
        {
            Tc_member_cardService.ModifycashByCardIndex(cardIndex, cardCash );
        }

        public static void ModifyouttimeByCardIndex(string cardIndex,DateTime outtime)
        {
            Tc_member_cardService.ModifyouttimeByCardIndex(cardIndex, outtime);

        }

        /// <summary>
        /// nowtime reaches the service as a string, so the caller decides its text format.
        /// </summary>
        public static void ModifydaofangcountByCardIndex(string cardIndex, int daofangcount,string nowtime)
        {
            Tc_member_cardService.ModifydaofangcountByCardIndex(cardIndex, daofangcount, nowtime);
        }

        public static void ModifyByCardIndex(string cardIndex,string cardTime)
        {
            Tc_member_cardService.ModifyByCardIndex(cardIndex, cardTime);
        }

        /// <summary>
        /// para is passed by ref, so the service may assign a new array to the caller's variable
        /// along with returning the SQL text for this card index and time.
        /// </summary>
        public static string GetSql_SqlParameter(string cardIndex,string cardTime, ref SqlParameter[] para)
        {
            return Tc_member_cardService.GetSql_SqlParameter(cardIndex, cardTime, ref para);
        }

        public static Tc_member_card GetByCardIndexShopId(string cardIndex)
        {
            return Tc_member_cardService.GetByCardIndexShopId(cardIndex);
        }

        public static Tc_member_card GetByCardIndex(string cardIndex)
        {
            return Tc_member_cardService.GetByCardIndex(cardIndex);
        }

        public static Tc_member_card GetByBcard(string Bcard)
        {
            return Tc_member_cardService.GetByBcard(Bcard);
        }

        public static Tc_member_card AddTc_member_card(Tc_member_card tc_member_card)
        {
            return Tc_member_cardService.AddTc_member_card(tc_member_card);
        }

        public static void DeleteTc_member_card(Tc_member_card tc_member_card)
        {
            Tc_member_cardService.DeleteTc_member_card(tc_member_card);
        }

        public static void DeleteTc_member_cardById(int cardId)
        {
            Tc_member_cardService.DeleteTc_member_cardByCardId(cardId);
        }

        /// <summary>
        /// Returns the service's int result unchanged, as do updata_active, updata_cardstatus and
        /// ModifyTc_member_cardBycardindex below.
        /// </summary>
        public static int ModifyTc_member_card(Tc_member_card tc_member_card)
        {
            return Tc_member_cardService.ModifyTc_member_card(tc_member_card);
        }

        public static int updata_active(string cardindex)
        {
            return Tc_member_cardService.updata_active(cardindex);
        }

        public static int updata_cardstatus(string cardindex)
        {
            return Tc_member_cardService.updata_cardstatus(cardindex);
        }

        public static int ModifyTc_member_cardBycardindex(string cardstatus,string cardindex)
        {
            return Tc_member_cardService.ModifyTc_member_cardBycardindex( cardstatus, cardindex);
        }

        public static IList<Tc_member_card> GetAllTc_member_cards(int shopid)
        {
            return Tc_member_cardService.GetAllTc_member_cards(shopid);
        }

        public static Tc_member_card GetTc_member_cardByCardId(int cardId)
        {
            return Tc_member_cardService.GetTc_member_cardByCardId(cardId);
        }

        /// <summary>
        /// Looks up a card by its card index and password, queried here directly rather than
        /// through the service. Returns null when DBHelper yields no table.
        /// </summary>
        public static Tc_member_card GetTc_Membet_ByKH_id(string kahao_id,string password)
        {
            // Both values are bound as SqlParameters, so the index and password are never spliced
            // into the SQL text.
            string sql = "select * from dbo.tc_member_card where cardIndex = @kahao_id and cardpassword=@password";
            SqlParameter[] para =
            {
                new SqlParameter("@kahao_id",kahao_id),
                new SqlParameter("@password",password)

            };
            try
            {
                // DBHelper.GetReader hands back a DataTable despite its name.
                DataTable reader = DBHelper.GetReader(sql, para);

                if (reader != null)
                {
                    Tc_member_card tc_member_card;
                    tc_member_card = new Tc_member_card();
                    // Only the first row is read. Each column is cast straight to its property
                    // type, so a column holding DBNull or a different CLR type throws
                    // InvalidCastException, which the catch below reports and rethrows.
                    tc_member_card.CardId = (int)reader.Rows[0]["cardId"];
                    tc_member_card.Name = (string)reader.Rows[0]["Name"];
                    tc_member_card.UId = (string)reader.Rows[0]["uId"];
                    tc_member_card.CardTypeId = (int)reader.Rows[0]["cardTypeId"];
                    tc_member_card.CardName = (string)reader.Rows[0]["CardName"];
                    tc_member_card.ShortCardName = (string)reader.Rows[0]["ShortCardName"];
                    tc_member_card.CardIndex = (string)reader.Rows[0]["CardIndex"];
                    tc_member_card.CardPassWord = (string)reader.Rows[0]["CardPassWord"];
                    tc_member_card.CardType = (string)reader.Rows[0]["CardType"];
                    tc_member_card.CardCash =(double)reader.Rows[0]["CardCash"];
                    tc_member_card.CardStatus = (string)reader.Rows[0]["CardStatus"];
                    tc_member_card.TransDate = (DateTime)reader.Rows[0]["TransDate"];
                    tc_member_card.EndDate = (DateTime)reader.Rows[0]["EndDate"];
                    tc_member_card.Operatorer = (string)reader.Rows[0]["Operatorer"];
                    tc_member_card.Casher = (string)reader.Rows[0]["Casher"];
                    tc_member_card.CardTime = (string)reader.Rows[0]["CardTime"];
                    tc_member_card.CardFaceIndex = (string)reader.Rows[0]["CardFaceIndex"];
                    tc_member_card.ActiveDate = (DateTime)reader.Rows[0]["ActiveDate"];
                    tc_member_card.Vin = (string)reader.Rows[0]["Vin"];
                    tc_member_card.DelayPay = (string)reader.Rows[0]["DelayPay"];
                    tc_member_card.PreActiveDate = (DateTime)reader.Rows[0]["PreActiveDate"];
                    tc_member_card.VacaTimes = (string)reader.Rows[0]["VacaTimes"];
                    tc_member_card.MsgTime = (string)reader.Rows[0]["MsgTime"];
                    tc_member_card.TransLeft = (string)reader.Rows[0]["TransLeft"];
                    tc_member_card.TransferDate = (DateTime)reader.Rows[0]["TransferDate"];
                    tc_member_card.VacLeftDays = (string)reader.Rows[0]["VacLeftDays"];
                    tc_member_card.PresentMoney = (double)reader.Rows[0]["PresentMoney"];
                    tc_member_card.MemberId = (int)reader.Rows[0]["memberId"];
                    tc_member_card.SumUp = (double)reader.Rows[0]["sumUp"];
                    tc_member_card.CardState = (int)reader.Rows[0]["CardState"];
                    tc_member_card.ShopNum = (int)reader.Rows[0]["ShopNum"];
                    tc_member_card.Discount = (double)reader.Rows[0]["Discount"];
                    tc_member_card.DiscountPrice = (double)reader.Rows[0]["DiscountPrice"];
                    tc_member_card.Consumption = (string)reader.Rows[0]["Consumption"];
                    // Convert.ToInt32 accepts any convertible numeric value here, where a direct
                    // (int) cast would throw. For example, a stored 30 typed as decimal or bigint
                    // becomes the int 30.
                    tc_member_card.CardDay = Convert.ToInt32(reader.Rows[0]["cardday"]);
                    tc_member_card.fingerinfo = (string)reader.Rows[0]["finger"];
                    tc_member_card.Mainsupcard = (string)reader.Rows[0]["mainsupcard"];
                    tc_member_card.Maincardnum = (string)reader.Rows[0]["maincardnum"];
                    tc_member_card.Bankamoney = (double)reader.Rows[0]["bankamoney"];
                    tc_member_card.Daofangcount = (int)reader.Rows[0]["daofangcount"];
                    // The Originalsalername column fills the property named Originalsalername1.
                    tc_member_card.Originalsalername1 = (string)reader.Rows[0]["Originalsalername"];
                    return tc_member_card;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception E)
            {
                // Writes the message to the console, then rethrows so the caller still sees the
                // failure.
                Console.WriteLine(E.Message);
                throw E;
            }
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Null stays null, and string concatenation then inserts it as
        /// empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Searches cards with optional filters. A zero shopId and null or empty strings leave
        /// their filter out, so with all defaults every card is returned.
        /// </summary>
        public static DataTable GetCardCondition(int shopId, string cardType, string cardstatu, string name, string cardNo,string phone, string zjNo,string zfk)
        {
            // The LEFT JOINs keep a card even when no member, user or shop row matches; those
            // columns are then null. shengyudays counts days from now to EndDate, so an EndDate
            // ten days ahead gives 10 and a past date gives a negative number. WHERE 1 = 1 lets
            // every later filter start with " and".
            string Sql = @"SELECT
	                            ca.cardId,
	                            Mid,
	                            info.name,
	                            CardIndex,
	                            CardFaceIndex,
	                            CardName,
	                            CardCash,
	                            CardTime,
	                            CardStatus,
	                            TransDate,
                                ca.preActiveDate,
	                            ActiveDate,
	                            ca.EndDate,
                                DateDiff(dd,GETDATE(),enddate)as shengyudays,
                                ca.bankamoney,
                                ca.zsts,
                                ca.zscs,
                                ca.finger,
                                ca.outtime,
	                            info.Phone,
	                            info.Age,
	                            integral,
	                            Email,
	                            usinfo.uname Casher,
	                            info.Sex,
	                            birdthday,
	                            info.Address,
	                            Postnum,
                                ca.cardday,
	                            adescribe,
                                ca.daofangcount,
                                ca.finger,
                                ca.mainsupcard,
                                ca.Originalsalername,
                                shop.shopname
                            FROM
	                                tc_member_card AS ca
                                LEFT JOIN tc_member_info info ON info.Mid = ca.MemberId
                                LEFT JOIN tc_users_info usinfo ON ca.uId = usinfo.uId
                                LEFT JOIN tc_shop_info shop ON shop.shopid = ca.shopNum
                            WHERE
	                            1 = 1 ";
            // shopId is an int and is appended unquoted; 0 means all shops, and the else branch
            // appends only a no-op condition.
            if(shopId!=0)
            {
                Sql = Sql + " and ca.ShopNum = " + shopId;
            }
            else
            {
                Sql = Sql + " and 1=1 ";
            }
            if (cardType != null && cardType != "")
            {
                Sql = Sql + " and ca.CardName ='" + EscapeSql(cardType) + "'";
            }
            
            if (cardstatu != null && cardstatu != "")
            {
                Sql = Sql + " and ca.CardStatus ='" + EscapeSql(cardstatu) + "'";
            }

            if (name != null && name != "")
            {
                // Matches the text anywhere in the member's name; for example, "Li" matches both
                // "Lily" and "Ali".
                Sql = Sql + " and info.Name  like '%" + EscapeSql(name) + "%'";
            }
            
            if (cardNo != null && cardNo != "")
            {
                // One card number is checked against both the card index and the face index.
                Sql = Sql + " and (ca.CardIndex='" + EscapeSql(cardNo) + "' or ca.cardFaceIndex='"+EscapeSql(cardNo) +"' )";
            }

            // The phone box's placeholder prompt text is treated like an empty value. The pattern
            // has only a leading %, so it matches phones ending in the input; for example, 1234
            // matches 13800001234.
            if (phone != null && phone != "" && phone != "可输手机号后四位")
            {
                Sql = Sql + " and info.Phone like'%" + EscapeSql(phone) +"'";
            }
            if (zjNo != null && zjNo != "")
            {
                // zjNo is compared with the info.Age column.
                Sql = Sql + " and info.Age='" + EscapeSql(zjNo) + "'";
            }
            // A null or empty zfk is set to the all-cards value, so only an explicit other value
            // adds a mainsupcard filter.
            if(zfk=="" || zfk == null)
            {
                zfk = "全部";
            }
            if(zfk!="全部")
            {
                Sql = Sql + " and ca.mainsupcard='" + EscapeSql(zfk) + "'";
            }
            // Highest cardId comes first.
            Sql += " ORDER BY ca.cardId DESC";
            return DBHelper.GetDataSet(Sql);
        }
        /// <summary>
        /// Works like GetCardCondition but filters only on shop, card name and status. Its joins
        /// are written in the WHERE clause, so they act as inner joins: a card with no matching
        /// member or user row is left out. The rows are not ordered.
        /// </summary>
        public static DataTable GetCardCondition2(int shopId, string cardType, string cardstatu)
        {
            string Sql = @"select ca.cardId,info.name,CardIndex,cardFaceIndex,CardName,CardCash,CardTime,cardday,CardStatus,TransDate,ActiveDate, ca.EndDate,info.Phone,info.Age,Email, usinfo.uname  Casher,info.Sex,birdthday,info.Address,Postnum,adescribe from tc_member_info as info,tc_member_card  as ca, tc_users_info usinfo where 1=1 and info.Mid=ca.MemberId and ca.uId=usinfo.uId";
            if (shopId != 0)
            {
                Sql = Sql + " and ca.ShopNum = " + shopId;
            }
            if (cardType != null && cardType != "")
            {
                Sql = Sql + " and ca.CardName ='" + EscapeSql(cardType) + "'";
            }

            if (cardstatu != null && cardstatu != "")
            {
                Sql = Sql + " and ca.CardStatus ='" + EscapeSql(cardstatu) + "'";
            }

            return DBHelper.GetDataSet(Sql);
        }
        /// <summary>
        /// Finds cards whose index or face index equals cardorfaceindex within one shop. shopid is
        /// compared as a quoted string. Both filters always apply, so a null argument becomes a
        /// match against empty text.
        /// </summary>
        public static DataTable GetCardCondition3(string cardorfaceindex,string shopid)
        {
            string Sql = @"select ca.cardId,info.name,CardIndex,cardFaceIndex,CardName,CardCash,CardTime,cardday,CardStatus,TransDate,ActiveDate, ca.EndDate,info.Phone,info.Age,Email, usinfo.uname  Casher,info.Sex,birdthday,info.Address,Postnum,adescribe from tc_member_info as info,tc_member_card  as ca, tc_users_info usinfo where 1=1 and info.Mid=ca.MemberId and ca.uId=usinfo.uId and (ca.cardIndex='"+EscapeSql(cardorfaceindex)+ "' or ca.cardFaceIndex='" + EscapeSql(cardorfaceindex) + "') and shopid='"+EscapeSql(shopid)+"'";

            return DBHelper.GetDataSet(Sql);
        }

        /// <summary>
        /// para is passed by ref in both overloads, so the service may replace the caller's array
        /// while returning the SQL text built for the card.
        /// </summary>
        public static string GetSql_Par(Tc_member_card tc_member_card, ref SqlParameter[] para)
        {
            return Tc_member_cardService.GetSql_Par(tc_member_card, ref para);
        }

        public static string GetSql_SqlParameter(Tc_member_card tc_member_card, ref SqlParameter[] para)
        {
            return Tc_member_cardService.GetSql_SqlParameter(tc_member_card, ref para);
        }
    }
}
