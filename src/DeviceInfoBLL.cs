/*
 * Static business-layer facade for device records: each public method passes its arguments
 * unchanged to the DeviceInfoDAL method of the same name and returns that result as is, so the
 * class holds no state, adds no checks and needs no call order.
 */
using ServerTestDAL;
using ServerTestModel;
using System.Collections.Generic;

namespace ServerTestBLL
{
    public class DeviceInfoBLL
    {
        /// <summary>
        /// 查询所有设备信息
        /// </summary>
        /// <returns>所有设备信息</returns>
        public static IList<DeviceInfo> GetDeviceInfoAll()
        {
            return DeviceInfoDAL.GetDeviceInfoAll();
        }
        /// <summary>
        /// 根据设备Id获取设备信息
        /// </summary>
        public static DeviceInfo GetDeviceInfoByID(int Id)
        {
            return DeviceInfoDAL.GetDeviceInfoByID(Id);
        }
        /// <summary>
        /// Hands the caller's sqlwhere text to DeviceInfoDAL untouched, so this layer applies no
        /// filtering rules of its own.
        /// </summary>
        public static IList<DeviceInfo> GetDeviceInfoByWhere(string sqlwhere)
        {
            return DeviceInfoDAL.GetDeviceInfoByWhere(sqlwhere);
        }
        /// <summary>
        /// Overload that adds a row limit (Top), an order field (filedOrder) and xushu, all
        /// forwarded in the same order to DeviceInfoDAL.
        /// </summary>
        public static IList<DeviceInfo> GetDeviceInfoByWhere(int Top, string sqlwhere, string filedOrder, string xushu)
        {
            return DeviceInfoDAL.GetDeviceInfoByWhere(Top, sqlwhere, filedOrder,xushu);
        }

        /// <summary>
        /// 更新 设备信息表 中的数据
        /// </summary>
        public static bool UpdateDeviceInfo(DeviceInfo deviceInfo)
        {
            return DeviceInfoDAL.UpdateDeviceInfo(deviceInfo);
        }

        /// <summary>
        /// 增加一条 设备信息表 的记录
        /// </summary>
        public static int AddDeviceInfo(DeviceInfo deviceInfo)
        {
            // Returns the int produced by DeviceInfoDAL.AddDeviceInfo, and this layer neither
            // checks nor alters it.
            return DeviceInfoDAL.AddDeviceInfo(deviceInfo);
        }

        /// <summary>
        /// 根据ID删除 设备信息表 中的一条记录
        /// </summary>
        public static bool DeleteDeviceInfo(int ID)
        {
            return DeviceInfoDAL.DeleteDeviceInfo(ID);
        }
    }
}
