/*
 * Static pass-throughs to DBHelper for the ProbeInfo table keyed by ID; DeviceId is stored as a
 * plain column and is not checked here against DeviceInfo.
 */
using ServerTestModel;
using System.Collections.Generic;

namespace ServerTestDAL
{
    public class ProbeInfoDAL
    {
        public static IList<ProbeInfo> GetProbeInfoAll()
        {
            return DBHelper.GetList<ProbeInfo>(0, null, null, null);
        }
        public static ProbeInfo GetProbeInfoByID(int id)
        {
            // Returns null when no row has this ID.
            return DBHelper.GetBy<ProbeInfo>("ID", id);
        }
        public static IList<ProbeInfo> GetProbeInfoByWhere(string sqlwhere)
        {
            return DBHelper.GetList<ProbeInfo>(0, sqlwhere, null, null);
        }
        public static IList<ProbeInfo> GetProbeInfoByWhere(int top, string sqlwhere, string filedOrder, string xushu)
        {
            // xushu is appended after filedOrder only when filedOrder is non-blank, as in "ID",
            // "desc".
            return DBHelper.GetList<ProbeInfo>(top, sqlwhere, filedOrder, xushu);
        }
        public static bool UpdateProbeInfo(ProbeInfo probeInfo)
        {
            return DBHelper.Update(probeInfo);
        }
        public static int AddProbeInfo(ProbeInfo probeInfo)
        {
            return DBHelper.Add(probeInfo);
        }
        public static bool DeleteProbeInfo(int id)
        {
            return DBHelper.Delete<ProbeInfo>(id);
        }
    }
}
