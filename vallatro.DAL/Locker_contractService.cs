/*
 * Writes contract records to the locker_contract table through DBHelper with insert, update and
 * delete; no read method exists in this class. Insert and update share one parameter builder that
 * maps every field of a locker_contract object to a same-named parameter, so both statements must
 * keep using those names. The delete needs both the contract key and the shop, while the update is
 * matched on the key alone.
 */
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Locker_contractService
    {
        /// <summary>
        /// Nothing is returned, so the caller does not learn any key the database assigns to the
        /// new row.
        /// </summary>
        public static void AddLocker_contract(locker_contract contract)
        {
            string sql = "insert into locker_contract (Name, Sex, Phone, Dianhua, Shenfenzheng, Cardno, Cardfaceno, Youxiang, Address, Birthday, Qqmsn, Zgtype, Zgname, Zgremark, Zgstarttime, Zgendtime, Zgysmoney, Htmoney, Httype, Htcardstate, Tijiaotime, Shenhetime, Shopid, Shenheyj, Shenheyuangong, Htbianhao) values (@Name, @Sex, @Phone, @Dianhua, @Shenfenzheng, @Cardno, @Cardfaceno, @Youxiang, @Address, @Birthday, @Qqmsn, @Zgtype, @Zgname, @Zgremark, @Zgstarttime, @Zgendtime, @Zgysmoney, @Htmoney, @Httype, @Htcardstate, @Tijiaotime, @Shenhetime, @Shopid, @Shenheyj, @Shenheyuangong, @Htbianhao)";
            DBHelper.ExecuteCommand(sql, GetParameters(contract));
        }

        /// <summary>
        /// Matched on Zgid only, without checking Shopid, and every listed column, Shopid included,
        /// is overwritten from the object; a Zgid that matches no row changes nothing.
        /// </summary>
        public static void ModifyLocker_contract(locker_contract contract)
        {
            string sql = "update locker_contract set Name = @Name, Sex = @Sex, Phone = @Phone, Dianhua = @Dianhua, Shenfenzheng = @Shenfenzheng, Cardno = @Cardno, Cardfaceno = @Cardfaceno, Youxiang = @Youxiang, Address = @Address, Birthday = @Birthday, Qqmsn = @Qqmsn, Zgtype = @Zgtype, Zgname = @Zgname, Zgremark = @Zgremark, Zgstarttime = @Zgstarttime, Zgendtime = @Zgendtime, Zgysmoney = @Zgysmoney, Htmoney = @Htmoney, Httype = @Httype, Htcardstate = @Htcardstate, Tijiaotime = @Tijiaotime, Shenhetime = @Shenhetime, Shopid = @Shopid, Shenheyj = @Shenheyj, Shenheyuangong = @Shenheyuangong, Htbianhao = @Htbianhao where Zgid = @Zgid";
            DBHelper.ExecuteCommand(sql, GetParameters(contract));
        }

        /// <summary>
        /// Both values must match the same row; for example Zgid 5 with a Shopid other than that
        /// row's shop deletes nothing.
        /// </summary>
        public static void DeleteLocker_contract(int zgid, int shopid)
        {
            DBHelper.ExecuteCommand("delete from locker_contract where Zgid = @Zgid and Shopid = @Shopid", new SqlParameter("@Zgid", zgid), new SqlParameter("@Shopid", shopid));
        }

        private static SqlParameter[] GetParameters(locker_contract contract)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@Zgid", contract.Zgid),
                new SqlParameter("@Name", contract.Name),
                new SqlParameter("@Sex", contract.Sex),
                new SqlParameter("@Phone", contract.Phone),
                new SqlParameter("@Dianhua", contract.Dianhua),
                new SqlParameter("@Shenfenzheng", contract.Shenfenzheng),
                new SqlParameter("@Cardno", contract.Cardno),
                new SqlParameter("@Cardfaceno", contract.Cardfaceno),
                new SqlParameter("@Youxiang", contract.Youxiang),
                new SqlParameter("@Address", contract.Address),
                new SqlParameter("@Birthday", contract.Birthday),
                new SqlParameter("@Qqmsn", contract.Qqmsn),
                new SqlParameter("@Zgtype", contract.Zgtype),
                new SqlParameter("@Zgname", contract.Zgname),
                new SqlParameter("@Zgremark", contract.Zgremark),
                new SqlParameter("@Zgstarttime", contract.Zgstarttime),
                new SqlParameter("@Zgendtime", contract.Zgendtime),
                new SqlParameter("@Zgysmoney", contract.Zgysmoney),
                new SqlParameter("@Htmoney", contract.Htmoney),
                new SqlParameter("@Httype", contract.Httype),
                new SqlParameter("@Htcardstate", contract.Htcardstate),
                new SqlParameter("@Tijiaotime", contract.Tijiaotime),
                new SqlParameter("@Shenhetime", contract.Shenhetime),
                new SqlParameter("@Shopid", contract.Shopid),
                new SqlParameter("@Shenheyj", contract.Shenheyj),
                new SqlParameter("@Shenheyuangong", contract.Shenheyuangong),
                new SqlParameter("@Htbianhao", contract.Htbianhao)
            };
        }
    }
}
