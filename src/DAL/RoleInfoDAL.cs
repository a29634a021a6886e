/*
 * Static pass-throughs to DBHelper for the RoleInfo table keyed by ID, plus a lookup by role name.
 */
using ServerTestModel;
using System.Collections.Generic;

namespace ServerTestDAL
{
    public class RoleInfoDAL
    {
        public static IList<RoleInfo> GetRoleInfoAll()
        {
            return DBHelper.GetList<RoleInfo>(0, null, null, null);
        }
        public static RoleInfo GetRoleById(int id)
        {
            return DBHelper.GetBy<RoleInfo>("ID", id);
        }
        public static RoleInfo GetRoleByRoleName(string roleName)
        {
            // Matches RoleName by equality through a bound parameter; if names repeat, only the
            // first row read is returned, and null when none match.
            return DBHelper.GetBy<RoleInfo>("RoleName", roleName);
        }
        public static IList<RoleInfo> GetRoleList(string sqlwhere)
        {
            return DBHelper.GetList<RoleInfo>(0, sqlwhere, null, null);
        }
        public static IList<RoleInfo> GetRoleList(int top, string sqlwhere, string filedOrder, string xushu)
        {
            // For example, top 1, an empty where, "ID" and "desc" return only the row with the
            // highest ID.
            return DBHelper.GetList<RoleInfo>(top, sqlwhere, filedOrder, xushu);
        }
        public static bool UpdateRole(RoleInfo roleInfo)
        {
            return DBHelper.Update(roleInfo);
        }
        public static int AddRoleInfo(RoleInfo roleInfo)
        {
            return DBHelper.Add(roleInfo);
        }
        public static bool DeleteRole(int id)
        {
            return DBHelper.Delete<RoleInfo>(id);
        }
    }
}
