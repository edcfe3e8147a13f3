/*
 * Persists Tc_auth_info rows through DBHelper. Each row ties a uId, an authId and a shopid to a
 * long set of bool columns. Reads go through GetTc_auth_infosBySql and the row mapper
 * GetTc_auth_info, and inserts and updates share the parameter array from GetParameters. The
 * column list is written out four times: in the insert text, the update text, the mapper and the
 * parameter builder. The four copies must agree name for name, or the statement using the
 * out-of-step copy fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_auth_infoService
    {
        public static Tc_auth_info AddTc_auth_info(Tc_auth_info tc_auth_info)
        {
            // Every @name here must be supplied by GetParameters. A placeholder without a matching
            // parameter makes SQL Server reject the batch because the variable is undeclared.
            string sql = "insert into Tc_auth_info (uId, authId, shopid, qt, txh, kdxf, hyk, yy, hysx, jfjxf, ygxx, bmsz, bcsz, tcsz, ygjc, kqjlcx, hycx, hytj, hyksd, cwg, plyq, hpgl, wprk, wpck, spcx, pd, xmsz, cdsz, wcdsz, yytj, gztj, xmtj, cwtj, zjtj, qttj, sdfs, sdmail, ptsz, ygxgsz, dyspsz, dnxgsz, ygqxsz, czrz, tjkh, khgz, bghj, yjtj, cwg_cwg, cwgsz, yggl, khgl, kcgl, xmgl, cwgl, xxpt, csh, kjdh, cwggl, coacherpt, coacherskdj, coacheryk, coacherkhgz, coacheryjcount, coacherykcount, coacherfp, coacherset) values (@uId, @authId, @shopid, @qt, @txh, @kdxf, @hyk, @yy, @hysx, @jfjxf, @ygxx, @bmsz, @bcsz, @tcsz, @ygjc, @kqjlcx, @hycx, @hytj, @hyksd, @cwg, @plyq, @hpgl, @wprk, @wpck, @spcx, @pd, @xmsz, @cdsz, @wcdsz, @yytj, @gztj, @xmtj, @cwtj, @zjtj, @qttj, @sdfs, @sdmail, @ptsz, @ygxgsz, @dyspsz, @dnxgsz, @ygqxsz, @czrz, @tjkh, @khgz, @bghj, @yjtj, @cwg_cwg, @cwgsz, @yggl, @khgl, @kcgl, @xmgl, @cwgl, @xxpt, @csh, @kjdh, @cwggl, @coacherpt, @coacherskdj, @coacheryk, @coacherkhgz, @coacheryjcount, @coacherykcount, @coacherfp, @coacherset); select @@IDENTITY";
            int newId = Convert.ToInt32(DBHelper.GetDataSet(sql, GetParameters(tc_auth_info)).Rows[0][0]);
            return GetTc_auth_infoByAId(newId);
        }

        /// <summary>
        /// Deletes by AId only; the other fields of the argument are not consulted.
        /// </summary>
        public static void DeleteTc_auth_info(Tc_auth_info tc_auth_info)
        {
            DeleteTc_auth_infoByAId(tc_auth_info.AId);
        }

        public static void DeleteTc_auth_infoByAId(int aId)
        {
            DBHelper.ExecuteCommand("delete from Tc_auth_info where aId = @aId", new SqlParameter("@aId", aId));
        }

        /// <summary>
        /// Overwrites every column of the row with this AId, including uId, authId and shopid. A
        /// caller changing one flag must therefore pass an object whose other flags are already
        /// correct, such as one just loaded by GetByUId. The affected-row count is discarded, so an
        /// unknown AId changes nothing without notice.
        /// </summary>
        public static void ModifyTc_auth_info(Tc_auth_info tc_auth_info)
        {
            string sql = "update Tc_auth_info set uId = @uId, authId = @authId, shopid = @shopid, qt = @qt, txh = @txh, kdxf = @kdxf, hyk = @hyk, yy = @yy, hysx = @hysx, jfjxf = @jfjxf, ygxx = @ygxx, bmsz = @bmsz, bcsz = @bcsz, tcsz = @tcsz, ygjc = @ygjc, kqjlcx = @kqjlcx, hycx = @hycx, hytj = @hytj, hyksd = @hyksd, cwg = @cwg, plyq = @plyq, hpgl = @hpgl, wprk = @wprk, wpck = @wpck, spcx = @spcx, pd = @pd, xmsz = @xmsz, cdsz = @cdsz, wcdsz = @wcdsz, yytj = @yytj, gztj = @gztj, xmtj = @xmtj, cwtj = @cwtj, zjtj = @zjtj, qttj = @qttj, sdfs = @sdfs, sdmail = @sdmail, ptsz = @ptsz, ygxgsz = @ygxgsz, dyspsz = @dyspsz, dnxgsz = @dnxgsz, ygqxsz = @ygqxsz, czrz = @czrz, tjkh = @tjkh, khgz = @khgz, bghj = @bghj, yjtj = @yjtj, cwg_cwg = @cwg_cwg, cwgsz = @cwgsz, yggl = @yggl, khgl = @khgl, kcgl = @kcgl, xmgl = @xmgl, cwgl = @cwgl, xxpt = @xxpt, csh = @csh, kjdh = @kjdh, cwggl = @cwggl, coacherpt = @coacherpt, coacherskdj = @coacherskdj, coacheryk = @coacheryk, coacherkhgz = @coacherkhgz, coacheryjcount = @coacheryjcount, coacherykcount = @coacherykcount, coacherfp = @coacherfp, coacherset = @coacherset where aId = @aId";
            DBHelper.ExecuteCommand(sql, GetParameters(tc_auth_info));
        }

        public static IList<Tc_auth_info> GetAllTc_auth_infos()
        {
            return GetTc_auth_infosBySql("select * from Tc_auth_info");
        }

        /// <summary>
        /// Returns the first row for this uId, or null. The query has no order by, so if several
        /// rows share a uId, SQL Server decides which comes first.
        /// </summary>
        public static Tc_auth_info GetByUId(int uId)
        {
            IList<Tc_auth_info> list = GetTc_auth_infosBySql("select * from Tc_auth_info where uId = @uId", new SqlParameter("@uId", uId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Lookup by the identity key; null when no row has it.
        /// </summary>
        public static Tc_auth_info GetTc_auth_infoByAId(int aId)
        {
            IList<Tc_auth_info> list = GetTc_auth_infosBySql("select * from Tc_auth_info where aId = @aId", new SqlParameter("@aId", aId));
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Expects results that contain all columns. Any column the mapper reads but the result
        /// lacks makes the DataRow indexer throw ArgumentException.
        /// </summary>
        private static IList<Tc_auth_info> GetTc_auth_infosBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_auth_info> list = new List<Tc_auth_info>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_auth_info(row));
            }
            return list;
        }

        /// <summary>
        /// Bit columns come back as boxed bool, which the casts unbox. A NULL in any of them
        /// arrives as DBNull and throws InvalidCastException, so every flag column must hold 0 or
        /// 1.
        /// </summary>
        private static Tc_auth_info GetTc_auth_info(DataRow row)
        {
            Tc_auth_info tc_auth_info = new Tc_auth_info();
            // The four key and owner columns are read as int. A bigint or smallint column would
            // fail the cast.
            tc_auth_info.AId = (int)row["aId"];
            tc_auth_info.UId = (int)row["uId"];
            tc_auth_info.AuthId = (int)row["authId"];
            tc_auth_info.Shopid = (int)row["shopid"];
            // From here on, each property is one bool flag copied straight from the column of the
            // same name. The order does not matter, but each name must match the table exactly.
            tc_auth_info.Qt = (bool)row["qt"];
            tc_auth_info.Txh = (bool)row["txh"];
            tc_auth_info.Kdxf = (bool)row["kdxf"];
            tc_auth_info.Hyk = (bool)row["hyk"];
            tc_auth_info.Yy = (bool)row["yy"];
            tc_auth_info.Hysx = (bool)row["hysx"];
            tc_auth_info.Jfjxf = (bool)row["jfjxf"];
            tc_auth_info.Ygxx = (bool)row["ygxx"];
            tc_auth_info.Bmsz = (bool)row["bmsz"];
            tc_auth_info.Bcsz = (bool)row["bcsz"];
            tc_auth_info.Tcsz = (bool)row["tcsz"];
            tc_auth_info.Ygjc = (bool)row["ygjc"];
            tc_auth_info.Kqjlcx = (bool)row["kqjlcx"];
            tc_auth_info.Hycx = (bool)row["hycx"];
            tc_auth_info.Hytj = (bool)row["hytj"];
            tc_auth_info.Hyksd = (bool)row["hyksd"];
            tc_auth_info.Cwg = (bool)row["cwg"];
            tc_auth_info.Plyq = (bool)row["plyq"];
            tc_auth_info.Hpgl = (bool)row["hpgl"];
            tc_auth_info.Wprk = (bool)row["wprk"];
            tc_auth_info.Wpck = (bool)row["wpck"];
            tc_auth_info.Spcx = (bool)row["spcx"];
            tc_auth_info.Pd = (bool)row["pd"];
            tc_auth_info.Xmsz = (bool)row["xmsz"];
            tc_auth_info.Cdsz = (bool)row["cdsz"];
            tc_auth_info.Wcdsz = (bool)row["wcdsz"];
            tc_auth_info.Yytj = (bool)row["yytj"];
            tc_auth_info.Gztj = (bool)row["gztj"];
            tc_auth_info.Xmtj = (bool)row["xmtj"];
            tc_auth_info.Cwtj = (bool)row["cwtj"];
            tc_auth_info.Zjtj = (bool)row["zjtj"];
            tc_auth_info.Qttj = (bool)row["qttj"];
            tc_auth_info.Sdfs = (bool)row["sdfs"];
            tc_auth_info.Sdmail = (bool)row["sdmail"];
            tc_auth_info.Ptsz = (bool)row["ptsz"];
            tc_auth_info.Ygxgsz = (bool)row["ygxgsz"];
            tc_auth_info.Dyspsz = (bool)row["dyspsz"];
            tc_auth_info.Dnxgsz = (bool)row["dnxgsz"];
            tc_auth_info.Ygqxsz = (bool)row["ygqxsz"];
            tc_auth_info.Czrz = (bool)row["czrz"];
            tc_auth_info.Tjkh = (bool)row["tjkh"];
            tc_auth_info.Khgz = (bool)row["khgz"];
            tc_auth_info.Bghj = (bool)row["bghj"];
            tc_auth_info.Yjtj = (bool)row["yjtj"];
            tc_auth_info.Cwg_cwg = (bool)row["cwg_cwg"];
            tc_auth_info.Cwgsz = (bool)row["cwgsz"];
            tc_auth_info.Yggl = (bool)row["yggl"];
            tc_auth_info.Khgl = (bool)row["khgl"];
            tc_auth_info.Kcgl = (bool)row["kcgl"];
            tc_auth_info.Xmgl = (bool)row["xmgl"];
            tc_auth_info.Cwgl = (bool)row["cwgl"];
            tc_auth_info.Xxpt = (bool)row["xxpt"];
            tc_auth_info.Csh = (bool)row["csh"];
            tc_auth_info.Kjdh = (bool)row["kjdh"];
            tc_auth_info.Cwggl = (bool)row["cwggl"];
            tc_auth_info.Coacherpt = (bool)row["coacherpt"];
            tc_auth_info.Coacherskdj = (bool)row["coacherskdj"];
            tc_auth_info.Coacheryk = (bool)row["coacheryk"];
            tc_auth_info.Coacherkhgz = (bool)row["coacherkhgz"];
            tc_auth_info.Coacheryjcount = (bool)row["coacheryjcount"];
            tc_auth_info.Coacherykcount = (bool)row["coacherykcount"];
            tc_auth_info.Coacherfp = (bool)row["coacherfp"];
            tc_auth_info.Coacherset = (bool)row["coacherset"];
            return tc_auth_info;
        }

        private static SqlParameter[] GetParameters(Tc_auth_info tc_auth_info)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@aId", tc_auth_info.AId),
                new SqlParameter("@uId", tc_auth_info.UId),
                new SqlParameter("@authId", tc_auth_info.AuthId),
                new SqlParameter("@shopid", tc_auth_info.Shopid),
                new SqlParameter("@qt", tc_auth_info.Qt),
                new SqlParameter("@txh", tc_auth_info.Txh),
                new SqlParameter("@kdxf", tc_auth_info.Kdxf),
                new SqlParameter("@hyk", tc_auth_info.Hyk),
                new SqlParameter("@yy", tc_auth_info.Yy),
                new SqlParameter("@hysx", tc_auth_info.Hysx),
                new SqlParameter("@jfjxf", tc_auth_info.Jfjxf),
                new SqlParameter("@ygxx", tc_auth_info.Ygxx),
                new SqlParameter("@bmsz", tc_auth_info.Bmsz),
                new SqlParameter("@bcsz", tc_auth_info.Bcsz),
                new SqlParameter("@tcsz", tc_auth_info.Tcsz),
                new SqlParameter("@ygjc", tc_auth_info.Ygjc),
                new SqlParameter("@kqjlcx", tc_auth_info.Kqjlcx),
                new SqlParameter("@hycx", tc_auth_info.Hycx),
                new SqlParameter("@hytj", tc_auth_info.Hytj),
                new SqlParameter("@hyksd", tc_auth_info.Hyksd),
                new SqlParameter("@cwg", tc_auth_info.Cwg),
                new SqlParameter("@plyq", tc_auth_info.Plyq),
                new SqlParameter("@hpgl", tc_auth_info.Hpgl),
                new SqlParameter("@wprk", tc_auth_info.Wprk),
                new SqlParameter("@wpck", tc_auth_info.Wpck),
                new SqlParameter("@spcx", tc_auth_info.Spcx),
                new SqlParameter("@pd", tc_auth_info.Pd),
                new SqlParameter("@xmsz", tc_auth_info.Xmsz),
                new SqlParameter("@cdsz", tc_auth_info.Cdsz),
                new SqlParameter("@wcdsz", tc_auth_info.Wcdsz),
                new SqlParameter("@yytj", tc_auth_info.Yytj),
                new SqlParameter("@gztj", tc_auth_info.Gztj),
                new SqlParameter("@xmtj", tc_auth_info.Xmtj),
                new SqlParameter("@cwtj", tc_auth_info.Cwtj),
                new SqlParameter("@zjtj", tc_auth_info.Zjtj),
                new SqlParameter("@qttj", tc_auth_info.Qttj),
                new SqlParameter("@sdfs", tc_auth_info.Sdfs),
                new SqlParameter("@sdmail", tc_auth_info.Sdmail),
                new SqlParameter("@ptsz", tc_auth_info.Ptsz),
                new SqlParameter("@ygxgsz", tc_auth_info.Ygxgsz),
                new SqlParameter("@dyspsz", tc_auth_info.Dyspsz),
                new SqlParameter("@dnxgsz", tc_auth_info.Dnxgsz),
                new SqlParameter("@ygqxsz", tc_auth_info.Ygqxsz),
                new SqlParameter("@czrz", tc_auth_info.Czrz),
                new SqlParameter("@tjkh", tc_auth_info.Tjkh),
                new SqlParameter("@khgz", tc_auth_info.Khgz),
                new SqlParameter("@bghj", tc_auth_info.Bghj),
                new SqlParameter("@yjtj", tc_auth_info.Yjtj),
                new SqlParameter("@cwg_cwg", tc_auth_info.Cwg_cwg),
                new SqlParameter("@cwgsz", tc_auth_info.Cwgsz),
                new SqlParameter("@yggl", tc_auth_info.Yggl),
                new SqlParameter("@khgl", tc_auth_info.Khgl),
                new SqlParameter("@kcgl", tc_auth_info.Kcgl),
                new SqlParameter("@xmgl", tc_auth_info.Xmgl),
                new SqlParameter("@cwgl", tc_auth_info.Cwgl),
                new SqlParameter("@xxpt", tc_auth_info.Xxpt),
                new SqlParameter("@csh", tc_auth_info.Csh),
                new SqlParameter("@kjdh", tc_auth_info.Kjdh),
                new SqlParameter("@cwggl", tc_auth_info.Cwggl),
                new SqlParameter("@coacherpt", tc_auth_info.Coacherpt),
                new SqlParameter("@coacherskdj", tc_auth_info.Coacherskdj),
                new SqlParameter("@coacheryk", tc_auth_info.Coacheryk),
                new SqlParameter("@coacherkhgz", tc_auth_info.Coacherkhgz),
                new SqlParameter("@coacheryjcount", tc_auth_info.Coacheryjcount),
                new SqlParameter("@coacherykcount", tc_auth_info.Coacherykcount),
                new SqlParameter("@coacherfp", tc_auth_info.Coacherfp),
                new SqlParameter("@coacherset", tc_auth_info.Coacherset)
            };
        }
    }
}
