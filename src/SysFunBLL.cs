/*
 * Static business-layer facade for SysFun records that forwards each call to SysFunDAL and returns
 * the result unchanged, with no shared state or required call order. Lookups can be by id, by
 * where-text with or without Top and ordering arguments, or by parent node id.
 */
using ServerTestDAL;
using ServerTestModel;
using System;
using System.Collections.Generic;

namespace ServerTestBLL
{
    public class SysFunBLL
    {
        /// <summary>
        /// 得到所有SysFun
        /// </summary>
        public static IList<SysFun> GetSysFunAll()
        {
            return SysFunDAL.GetSysFunAll();
        }
        /// <summary>
        /// 得到SysFun通过ID
        /// </summary>
        public static SysFun GetSysFunById(int id)
        {
            // The id parameter goes to SysFunDAL.GetSysFunByNodeId, so the id a caller passes here
            // is used as a node id.
            return SysFunDAL.GetSysFunByNodeId(id);
        }
        /// <summary>
        /// 得到SysFun通过条件
        /// </summary>
        public static IList<SysFun> GetSysFunByWhere(String where)
        {
            return SysFunDAL.GetSysFunByWhere(where);
        }
        /// <summary>
        /// Overload that also forwards Top, filedorder and xushu to SysFunDAL in the same order.
        /// </summary>
        public static IList<SysFun> GetSysFunByWhere(int Top, string where, string filedorder, string xushu)
        {
            return SysFunDAL.GetSysFunByWhere(Top, where, filedorder, xushu);
        }
        /// <summary>
        /// 增加SysFun
        /// </summary>
        public static int AddSysFun(SysFun sysfun)
        {
            return SysFunDAL.AddSysFun(sysfun);
        }
        /// <summary>
        /// 更新SysFun
        /// </summary>
        public static bool UpdateSysFun(SysFun sysfun)
        {
            return SysFunDAL.UpdateSysFun(sysfun);
        }
        /// <summary>
        /// 删除SySFun
        /// </summary>
        public static bool DeleteSysFun(int id)
        {
            return SysFunDAL.DeleteSysFun(id);
        }
        /// <summary>
        /// 根据父节点获取相应信息
        /// </summary>
        public static IList<SysFun>GetSysFunByParentNodeId(int ParentNodeId)
        {
            return SysFunDAL.GetSysFunByParentNodeId(ParentNodeId);
        }

    }
}
