/*
 * Static business-layer facade for role-right records: each method forwards to a RoleRightDAL
 * method and returns the result unchanged, keeping no state. Besides the usual id, filter, insert,
 * update and delete calls, it exposes a lookup keyed by both a role id and a parent node id.
 */
using ServerTestDAL;
using ServerTestModel;
using System;
using System.Collections.Generic;

namespace ServerTestBLL
{
    public class RoleRightBLL
    {
        /// <summary>
        /// 获得所有角色权限信息
        /// </summary>
        public static IList<RoleRight> GetRoleRightAll()
        {
            return RoleRightDAL.GetRoleRightAll();
        }
        /// <summary>
        /// 根据ID获得角色权限信息
        /// </summary>
        public static RoleRight GetRoleRightByID(int id)
        {
            // Forwards to RoleRightDAL.GetRoleRightById, whose name differs from this method's
            // only in the casing of Id.
            return RoleRightDAL.GetRoleRightById(id);
        }

        /// <summary>
        /// 根據條件查找
        /// </summary>
        public static IList<RoleRight> GetRoleRightByWhere(string where)
        {
            return RoleRightDAL.GetRoleRightByWhere(where);
        }

        /// <summary>
        /// Top, where, filedorder and xushu are forwarded in that order to the matching
        /// RoleRightDAL overload.
        /// </summary>
        public static IList<RoleRight> GetRoleRightByWhere(int Top, string where, string filedorder, string xushu)
        {
            return RoleRightDAL.GetRoleRightByWhere(Top, where, filedorder, xushu);
        }

        /// <summary>
        /// 添加
        /// </summary>
        public static int AddRoleRight(RoleRight roleRight)
        {
            return RoleRightDAL.AddRoleRight(roleRight);
        }
        /// <summary>
        /// 更新
        /// </summary>
        public static bool UpdateRoleRight(RoleRight roleRight)
        {
            return RoleRightDAL.UpdateRoleRight(roleRight);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static bool DeleteRoleRight(int id)
        {
            return RoleRightDAL.DeleteRoleRight(id);
        }

        /// <summary>
        /// Both ids are passed on as given, with no range check on either.
        /// </summary>
        public static IList<RoleRight> GetRoleRightByRoleIdAndParentNodeId(Int32 RoleId, Int32 ParentNodeId)
        {
            return RoleRightDAL.GetRoleRightByRoleIdAndParentNodeId(RoleId, ParentNodeId);
        }


    }
}
