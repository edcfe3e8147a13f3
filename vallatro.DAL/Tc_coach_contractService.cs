/*
 * Writes tc_coach_contract rows, with an insert and an update only; nothing here reads or deletes
 * them. Both methods take the full 42-entry parameter array from GetParameters, which maps the
 * model's properties to the 41 data columns plus @id. The insert neither selects @@IDENTITY nor
 * returns anything, so the caller's object does not learn the id the row receives. The update
 * finds its row by Id, so it needs an Id that already names a stored row.
 */
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    /// <summary>
    /// The class has no fields. Each call builds its own statement and parameters.
    /// </summary>
    public static class Tc_coach_contractService
    {
        /// <summary>
        /// Has no return value and no identity read-back. The argument's Id is left as it was after
        /// the insert.
        /// </summary>
        public static void AddTc_coach_contract(tc_coach_contract tc_coach_contract)
        {
            // The id column is absent from the insert, so the database supplies it. The @id
            // parameter is still passed but not referenced.
            string sql = "insert into tc_coach_contract (name, sex, birhtday, numId, address, company, email, phone, dhphone, coname, colevel, coid, coptname, cophone, coremark, coprice, conum, givenum, money, htstate, httype, htmoney, tijiaoren, tijiaotime, shoukuanren, shoukuantime, shenheren, shenhetime, shenheremark, shopid, cohtid, shoukuanstatus, activedate, enddate, cardindex, cardfaceindex, xianjinmoney, zhipiaomoney, yinhakamoney, uid, saleuid) values (@name, @sex, @birhtday, @numId, @address, @company, @email, @phone, @dhphone, @coname, @colevel, @coid, @coptname, @cophone, @coremark, @coprice, @conum, @givenum, @money, @htstate, @httype, @htmoney, @tijiaoren, @tijiaotime, @shoukuanren, @shoukuantime, @shenheren, @shenhetime, @shenheremark, @shopid, @cohtid, @shoukuanstatus, @activedate, @enddate, @cardindex, @cardfaceindex, @xianjinmoney, @zhipiaomoney, @yinhakamoney, @uid, @saleuid)";
            // Any result from ExecuteCommand is discarded.
            DBHelper.ExecuteCommand(sql, GetParameters(tc_coach_contract));
        }

        /// <summary>
        /// The method is called by the name as it stands. It returns nothing, so callers cannot see
        /// whether a row matched the Id.
        /// </summary>
        public static void ModfiyTc_coach_contract(tc_coach_contract tc_coach_contract)
        {
            // All 41 data columns, including shopid, uid and saleuid, are overwritten from the
            // object. Any property left at its default replaces the stored value.
            string sql = "update tc_coach_contract set name = @name, sex = @sex, birhtday = @birhtday, numId = @numId, address = @address, company = @company, email = @email, phone = @phone, dhphone = @dhphone, coname = @coname, colevel = @colevel, coid = @coid, coptname = @coptname, cophone = @cophone, coremark = @coremark, coprice = @coprice, conum = @conum, givenum = @givenum, money = @money, htstate = @htstate, httype = @httype, htmoney = @htmoney, tijiaoren = @tijiaoren, tijiaotime = @tijiaotime, shoukuanren = @shoukuanren, shoukuantime = @shoukuantime, shenheren = @shenheren, shenhetime = @shenhetime, shenheremark = @shenheremark, shopid = @shopid, cohtid = @cohtid, shoukuanstatus = @shoukuanstatus, activedate = @activedate, enddate = @enddate, cardindex = @cardindex, cardfaceindex = @cardfaceindex, xianjinmoney = @xianjinmoney, zhipiaomoney = @zhipiaomoney, yinhakamoney = @yinhakamoney, uid = @uid, saleuid = @saleuid where id = @id";
            // The same parameter array as the insert is passed here, and this is the statement
            // that uses @id.
            DBHelper.ExecuteCommand(sql, GetParameters(tc_coach_contract));
        }

        /// <summary>
        /// SqlClient binds by name, so the order of the entries does not matter. Each name must
        /// match a placeholder spelled identically in the SQL, including birhtday.
        /// </summary>
        private static SqlParameter[] GetParameters(tc_coach_contract tc_coach_contract)
        {
            // Amount fields such as money, htmoney, xianjinmoney, zhipiaomoney and yinhakamoney
            // are passed exactly as stored on the object; nothing here totals or checks them
            // against one another.
            return new SqlParameter[]
            {
                new SqlParameter("@id", tc_coach_contract.Id),
                new SqlParameter("@name", tc_coach_contract.Name),
                new SqlParameter("@sex", tc_coach_contract.Sex),
                new SqlParameter("@birhtday", tc_coach_contract.Birhtday),
                new SqlParameter("@numId", tc_coach_contract.NumId),
                new SqlParameter("@address", tc_coach_contract.Address),
                new SqlParameter("@company", tc_coach_contract.Company),
                new SqlParameter("@email", tc_coach_contract.Email),
                new SqlParameter("@phone", tc_coach_contract.Phone),
                new SqlParameter("@dhphone", tc_coach_contract.Dhphone),
                new SqlParameter("@coname", tc_coach_contract.Coname),
                new SqlParameter("@colevel", tc_coach_contract.Colevel),
                new SqlParameter("@coid", tc_coach_contract.Coid),
                new SqlParameter("@coptname", tc_coach_contract.Coptname),
                new SqlParameter("@cophone", tc_coach_contract.Cophone),
                new SqlParameter("@coremark", tc_coach_contract.Coremark),
                new SqlParameter("@coprice", tc_coach_contract.Coprice),
                new SqlParameter("@conum", tc_coach_contract.Conum),
                new SqlParameter("@givenum", tc_coach_contract.Givenum),
                new SqlParameter("@money", tc_coach_contract.Money),
                new SqlParameter("@htstate", tc_coach_contract.Htstate),
                new SqlParameter("@httype", tc_coach_contract.Httype),
                new SqlParameter("@htmoney", tc_coach_contract.Htmoney),
                new SqlParameter("@tijiaoren", tc_coach_contract.Tijiaoren),
                new SqlParameter("@tijiaotime", tc_coach_contract.Tijiaotime),
                new SqlParameter("@shoukuanren", tc_coach_contract.Shoukuanren),
                new SqlParameter("@shoukuantime", tc_coach_contract.Shoukuantime),
                new SqlParameter("@shenheren", tc_coach_contract.Shenheren),
                new SqlParameter("@shenhetime", tc_coach_contract.Shenhetime),
                new SqlParameter("@shenheremark", tc_coach_contract.Shenheremark),
                new SqlParameter("@shopid", tc_coach_contract.Shopid),
                new SqlParameter("@cohtid", tc_coach_contract.Cohtid),
                new SqlParameter("@shoukuanstatus", tc_coach_contract.Shoukuanstatus),
                new SqlParameter("@activedate", tc_coach_contract.Activedate),
                new SqlParameter("@enddate", tc_coach_contract.Enddate),
                new SqlParameter("@cardindex", tc_coach_contract.Cardindex),
                new SqlParameter("@cardfaceindex", tc_coach_contract.Cardfaceindex),
                new SqlParameter("@xianjinmoney", tc_coach_contract.Xianjinmoney),
                new SqlParameter("@zhipiaomoney", tc_coach_contract.Zhipiaomoney),
                new SqlParameter("@yinhakamoney", tc_coach_contract.Yinhakamoney),
                new SqlParameter("@uid", tc_coach_contract.Uid),
                new SqlParameter("@saleuid", tc_coach_contract.Saleuid)
            };
        }
    }
}
