/*
 * Static pass-throughs to DBHelper for the DeviceInfo table keyed by ID; each call opens and
 * closes its own connection inside DBHelper.
 */
using ServerTestModel;
using System.Collections.Generic;

namespace ServerTestDAL
{
    public class DeviceInfoDAL
    {
        public static IList<DeviceInfo> GetDeviceInfoAll()
        {
            // Top 0 and null strings make GetList add no where, order or limit, so every row comes
            // back.
            return DBHelper.GetList<DeviceInfo>(0, null, null, null);
        }
        public static DeviceInfo GetDeviceInfoByID(int id)
        {
            return DBHelper.GetBy<DeviceInfo>("ID", id);
        }
        public static IList<DeviceInfo> GetDeviceInfoByWhere(string sqlwhere)
        {
            // sqlwhere is placed after where as SQL text, for example "DeviceName = 'a'".
            return DBHelper.GetList<DeviceInfo>(0, sqlwhere, null, null);
        }
        public static IList<DeviceInfo> GetDeviceInfoByWhere(int top, string sqlwhere, string filedOrder, string xushu)
        {
            return DBHelper.GetList<DeviceInfo>(top, sqlwhere, filedOrder, xushu);
        }
        public static bool UpdateDeviceInfo(DeviceInfo deviceInfo)
        {
            return DBHelper.Update(deviceInfo);
        }
        public static int AddDeviceInfo(DeviceInfo deviceInfo)
        {
            return DBHelper.Add(deviceInfo);
        }
        public static bool DeleteDeviceInfo(int id)
        {
            return DBHelper.Delete<DeviceInfo>(id);
        }
    }
}
