/*
 * Static business-layer facade for roles that forwards each call to RoleInfoDAL and returns the
 * result unchanged, with no shared state and no required call order. Several methods map to
 * differently named data-layer methods (GetRoleById, GetRoleByRoleName, UpdateRole, GetRoleList),
 * so searching the data layer for a business-layer name will not find its counterpart directly.
 */
using ServerTestDAL;
using ServerTestModel;
using System.Collections.Generic;

namespace ServerTestBLL
{
    public class RoleInfoBLL
    {
        /// <summary>
        /// 查询所有角色信息
        /// </summary>
        /// <returns>所有角色信息</returns>
        public static IList<RoleInfo> GetRoleInfoAll()
        {
            return RoleInfoDAL.GetRoleInfoAll();
        }
        /// <summary>
        /// 根据角色id查询该角色详细信息
        /// </summary>
        public static RoleInfo GetRoleInfoById(int id)
        {
            return RoleInfoDAL.GetRoleById(id);
        }

        /// <summary>
        /// 根据角色名称获得该角色角色详细信息
        /// </summary>
        public static RoleInfo GetRoleInfoByRoleName(string RoleName)
        {
            // RoleName is passed through as given, without trimming or any other change.
            return RoleInfoDAL.GetRoleByRoleName(RoleName);
        }
        /// <summary>
        /// 更新角色信息
        /// </summary>
        public static bool UpdateRoleInfo(RoleInfo roleInfo)
        {
            return RoleInfoDAL.UpdateRole(roleInfo);
        }
        /// <summary>
        /// 根据角色Id删除该角色
        /// </summary>
        public static bool DeleteRole(int id)
        {
            return RoleInfoDAL.DeleteRole(id);
        }
        /// <summary>
        /// 根据SqlWhere语句查询角色信息
        /// </summary>
        public static IList<RoleInfo> GetRoleInfoByWhere(string sqlwhere)
        {
            return RoleInfoDAL.GetRoleList(sqlwhere);
        }
        /// <summary>
        /// Both GetRoleInfoByWhere overloads go to RoleInfoDAL.GetRoleList, and this one adds top,
        /// filedOrder and xushu in unchanged order.
        /// </summary>
        public static IList<RoleInfo> GetRoleInfoByWhere(int top, string sqlwhere, string filedOrder, string xushu)
        {
            return RoleInfoDAL.GetRoleList(top, sqlwhere, filedOrder, xushu);
        }
         /// <summary>
        /// 增加角色信息
        /// </summary>
        public static int AddRoleInfo(RoleInfo roleInfo)
        {
            return RoleInfoDAL.AddRoleInfo(roleInfo);
        }
    }
}
