/*
 * Deletes every Tc_auth_info row that belongs to the given user id, through DBHelper.
 */
using System.Data.SqlClient;

namespace vallatro.DAL
{
    public static class perssionService
    {
        public static void DeletePerssionByUid(int uid)
        {
            DBHelper.ExecuteCommand("delete from Tc_auth_info where uId = @uId", new SqlParameter("@uId", uid));
        }
    }
}
