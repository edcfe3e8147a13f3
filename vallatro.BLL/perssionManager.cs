using vallatro.Models;
using vallatro.DAL;

namespace vallatro.BLL
{
    /// <summary>
    /// perssionManager 的摘要说明
    /// </summary>
    public static class perssionManager
    {
        /// <summary>
        /// 删除一个用户的perssion对象
        /// </summary>
        /// <param name="uid">用户Id</param>
        public static void DeletePerssionByUid(int uid)
        {
            // Deletes by user id, not by a perssion record's own key.
            perssionService.DeletePerssionByUid(uid);
        }
    }
}
