/*
 * Static pass-throughs to DBHelper for the RoleRight table keyed by ID, plus one join query that
 * picks a role's rights one level below a given menu node.
 */
using ServerTestModel;
using System.Collections.Generic;

namespace ServerTestDAL
{
    public class RoleRightDAL
    {
        public static IList<RoleRight> GetRoleRightAll()
        {
            return DBHelper.GetList<RoleRight>(0, null, null, null);
        }
        public static RoleRight GetRoleRightById(int id)
        {
            return DBHelper.GetBy<RoleRight>("ID", id);
        }
        public static IList<RoleRight> GetRoleRightByWhere(string sqlwhere)
        {
            return DBHelper.GetList<RoleRight>(0, sqlwhere, null, null);
        }
        public static IList<RoleRight> GetRoleRightByWhere(int top, string sqlwhere, string filedOrder, string xushu)
        {
            return DBHelper.GetList<RoleRight>(top, sqlwhere, filedOrder, xushu);
        }
        public static bool UpdateRoleRight(RoleRight roleRight)
        {
            return DBHelper.Update(roleRight);
        }
        public static int AddRoleRight(RoleRight roleRight)
        {
            return DBHelper.Add(roleRight);
        }
        public static bool DeleteRoleRight(int id)
        {
            return DBHelper.Delete<RoleRight>(id);
        }
        public static IList<RoleRight> GetRoleRightByRoleIdAndParentNodeId(int RoleId, int ParentNodeId)
        {
            // The inner join drops rights whose NodeId has no SysFun row, and select RoleRight.*
            // keeps SysFun columns out of the mapped result. For example, rights (role 1, child),
            // (role 2, child) and (role 1, root), with child under root, give only the first right
            // for (1, root).
            return DBHelper.Query<RoleRight>("select RoleRight.* from RoleRight join SysFun on SysFun.NodeId = RoleRight.NodeId"
                + " where RoleRight.RoleId = @RoleId and SysFun.ParentNodeId = @ParentNodeId", new { RoleId, ParentNodeId });
        }
    }
}
