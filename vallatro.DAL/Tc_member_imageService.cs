/*
 * Reads and writes rows of the Tc_member_image table, where each row pairs a name, a short name
 * and a member id with a picture stored as bytes. All reads go through GetTc_member_imagesBySql,
 * which turns each DataRow into an entity with GetTc_member_image. All writes take their
 * SqlParameter values from GetParameters. The insert text is kept in one constant, so
 * AddTc_member_image and GetSql_par send the same statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using vallatro.Models;

namespace vallatro.DAL
{
    public static class Tc_member_imageService
    {
        private const string InsertSql = "insert into Tc_member_image (name, shortName, memberid, picbuf) values (@name, @shortName, @memberid, @picbuf)";

        public static Tc_member_image AddTc_member_image(Tc_member_image tc_member_image)
        {
            // The batch runs the insert and then selects @@IDENTITY, the key just generated in
            // this session; that value comes back as a numeric, so Convert.ToInt32 is needed
            // rather than a plain cast.
            int newId = Convert.ToInt32(DBHelper.GetDataSet(InsertSql + "; select @@IDENTITY", GetParameters(tc_member_image)).Rows[0][0]);
            // Reading the row back gives the caller the stored values with the new ImId, as a new
            // instance rather than the object passed in.
            return GetTc_member_imageByImId(newId);
        }

        public static void DeleteTc_member_image(Tc_member_image tc_member_image)
        {
            DeleteTc_member_imageByImId(tc_member_image.ImId);
        }

        public static void DeleteTc_member_imageByImId(int imId)
        {
            DBHelper.ExecuteCommand("delete from Tc_member_image where imId = @imId", new SqlParameter("@imId", imId));
        }

        public static void ModifyTc_member_image(Tc_member_image tc_member_image)
        {
            DBHelper.ExecuteCommand("update Tc_member_image set name = @name, shortName = @shortName, memberid = @memberid, picbuf = @picbuf where imId = @imId", GetParameters(tc_member_image));
        }

        public static IList<Tc_member_image> GetAllTc_member_images()
        {
            return GetTc_member_imagesBySql("select * from Tc_member_image");
        }

        public static Tc_member_image GetTc_member_imageByImId(int imId)
        {
            IList<Tc_member_image> list = GetTc_member_imagesBySql("select * from Tc_member_image where imId = @imId", new SqlParameter("@imId", imId));
            return list.Count > 0 ? list[0] : null;
        }

        public static Tc_member_image GetBymemberId(int memberId)
        {
            IList<Tc_member_image> list = GetTc_member_imagesBySql("select * from Tc_member_image where memberid = @memberid", new SqlParameter("@memberid", memberId));
            // There is no ORDER BY, so when several images share a member id, the database decides
            // which row comes first; null means the member has no image row.
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Returns the insert text and fills para with the matching parameters so the caller can
        /// run the statement itself; unlike AddTc_member_image, no identity select is appended, so
        /// no new key comes back.
        /// </summary>
        public static string GetSql_par(Tc_member_image tc_member_image, ref SqlParameter[] para)
        {
            para = GetParameters(tc_member_image);
            return InsertSql;
        }

        private static IList<Tc_member_image> GetTc_member_imagesBySql(string sql, params SqlParameter[] values)
        {
            IList<Tc_member_image> list = new List<Tc_member_image>();
            foreach (DataRow row in DBHelper.GetDataSet(sql, values).Rows)
            {
                list.Add(GetTc_member_image(row));
            }
            return list;
        }

        private static Tc_member_image GetTc_member_image(DataRow row)
        {
            Tc_member_image tc_member_image = new Tc_member_image();
            // Each cast needs the column to be non-null and of exactly that CLR type; a DBNull
            // value, for example in picbuf or shortName, throws InvalidCastException.
            tc_member_image.ImId = (int)row["imId"];
            tc_member_image.Name = (string)row["name"];
            tc_member_image.ShortName = (string)row["shortName"];
            tc_member_image.Memberid = (int)row["memberid"];
            tc_member_image.Picbuf = (byte[])row["picbuf"];
            return tc_member_image;
        }

        private static SqlParameter[] GetParameters(Tc_member_image tc_member_image)
        {
            return new SqlParameter[]
            {
                new SqlParameter("@imId", tc_member_image.ImId),
                new SqlParameter("@name", tc_member_image.Name),
                new SqlParameter("@shortName", tc_member_image.ShortName),
                new SqlParameter("@memberid", tc_member_image.Memberid),
                new SqlParameter("@picbuf", tc_member_image.Picbuf)
            };
        }
    }
}
