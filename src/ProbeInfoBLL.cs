/*
 * Static business-layer facade for probe records that forwards every lookup, filtered query,
 * insert, update and delete to the same-named ProbeInfoDAL method and returns its result
 * unchanged. It keeps no state and enforces no call order, so any validation belongs to callers or
 * the data layer.
 */
using ServerTestDAL;
using ServerTestModel;
using System.Collections.Generic;

namespace ServerTestBLL
{
    public class ProbeInfoBLL
    {
        /// <summary>
        /// 查询所有探头信息
        /// </summary>
        /// <returns>所有探头信息</returns>
        public static IList<ProbeInfo> GetProbeInfoAll()
        {
            return ProbeInfoDAL.GetProbeInfoAll();
        }

        /// <summary>
        /// 根据探头Id获取探头信息
        /// </summary>
        /// <returns>探头信息</returns>
        public static ProbeInfo GetProbeInfoByID(int ID)
        {
            return ProbeInfoDAL.GetProbeInfoByID(ID);
        }

        /// <summary>
        /// 根据SqlWhere语句查询ProbeInfo中的项目
        /// </summary>
        public static IList<ProbeInfo> GetProbeInfoByWhere(string sqlWhere)
        {
            return ProbeInfoDAL.GetProbeInfoByWhere(sqlWhere);
        }

        /// <summary>
        /// Paged and sorted variant: Top, sqlwhere, filedOrder and xushu pass through in the same
        /// positions as in the ProbeInfoDAL overload.
        /// </summary>
        public static IList<ProbeInfo> GetProbeInfoByWhere(int Top, string sqlwhere, string filedOrder, string xushu)
        {
            return ProbeInfoDAL.GetProbeInfoByWhere(Top, sqlwhere, filedOrder, xushu);
        }
        /// <summary>
        /// 根据ID删除 探头信息表 中的一条记录
        /// </summary>
        public static bool DeleteProbeInfo(int ID)
        {
            // The bool comes straight from ProbeInfoDAL.DeleteProbeInfo, and nothing is checked
            // here before the call.
            return ProbeInfoDAL.DeleteProbeInfo(ID);
        }

        /// <summary>
        /// 增加一条 探头信息表 的记录
        /// </summary>
        public static int AddProbeInfo(ProbeInfo probeInfo)
        {
            return ProbeInfoDAL.AddProbeInfo(probeInfo);
        }

        /// <summary>
        /// 更新 探头信息表 中的数据
        /// </summary>
        public static bool UpdateProbeInfo(ProbeInfo probeInfo)
        {
            return ProbeInfoDAL.UpdateProbeInfo(probeInfo);
        }
    }
}
