/*
 * Static pass-throughs to DBHelper for the SysFun table, whose key column is NodeId rather than
 * ID, plus a query for a node's direct children.
 */
using ServerTestModel;
using System.Collections.Generic;

namespace ServerTestDAL
{
    public class SysFunDAL
    {
        public static IList<SysFun> GetSysFunAll()
        {
            return DBHelper.GetList<SysFun>(0, null, null, null);
        }
        public static SysFun GetSysFunByNodeId(int nodeId)
        {
            return DBHelper.GetBy<SysFun>("NodeId", nodeId);
        }
        public static IList<SysFun> GetSysFunByWhere(string sqlwhere)
        {
            return DBHelper.GetList<SysFun>(0, sqlwhere, null, null);
        }
        public static IList<SysFun> GetSysFunByWhere(int top, string sqlwhere, string filedOrder, string xushu)
        {
            return DBHelper.GetList<SysFun>(top, sqlwhere, filedOrder, xushu);
        }
        public static bool UpdateSysFun(SysFun sysFun)
        {
            // SysFun has no ID property, so NodeId is named here and for Add and Delete; NodeId is
            // then left out of the set list and used in the where clause.
            return DBHelper.Update(sysFun, "NodeId");
        }
        public static int AddSysFun(SysFun sysFun)
        {
            return DBHelper.Add(sysFun, "NodeId");
        }
        public static bool DeleteSysFun(int id)
        {
            return DBHelper.Delete<SysFun>(id, "NodeId");
        }
        public static IList<SysFun> GetSysFunByParentNodeId(int parentNodeId)
        {
            // Returns direct children only, not deeper descendants; root nodes are found with
            // parentNodeId 0.
            return DBHelper.Query<SysFun>("select * from SysFun where ParentNodeId = @parentNodeId", new { parentNodeId });
        }
    }
}
