/*
 * Static business-layer facade for user-device records: every method hands its arguments unchanged
 * to the same-named UserDeviceDAL method and returns that result, so it holds no state and needs
 * no call order. Filters are raw where-text, optionally with Top and ordering arguments, alongside
 * id lookups, insert, update and delete.
 */
using ServerTestDAL;
using ServerTestModel;
using System.Collections.Generic;

namespace ServerTestBLL
{
    public class UserDeviceBLL
    {
        /// <summary>
        /// 查询所有用户设备信息
        /// </summary>
        /// <returns>所有用户设备信息</returns>
        public static IList<UserDevice> GetUserDeviceAll()
        {
            return UserDeviceDAL.GetUserDeviceAll();
        }

        /// <summary>
        /// 根据Id获取用户设备信息
        /// </summary>
        /// <returns>用户设备信息</returns>
        public static UserDevice GetUserDeviceByID(int ID)
        {
            return UserDeviceDAL.GetUserDeviceByID(ID);
        }

        /// <summary>
        /// 根据SqlWhere语句查询UserDevice中的项目
        /// </summary>
        public static IList<UserDevice> GetUserDeviceByWhere(string sqlwhere)
        {
            return UserDeviceDAL.GetUserDeviceByWhere(sqlwhere);
        }

        /// <summary>
        /// Overload that adds Top, filedOrder and xushu, passed in the same order to UserDeviceDAL.
        /// </summary>
        public static IList<UserDevice> GetUserDeviceByWhere(int Top, string sqlwhere, string filedOrder, string xushu)
        {
            return UserDeviceDAL.GetUserDeviceByWhere(Top, sqlwhere, filedOrder, xushu);
        }

        /// <summary>
        /// 根据ID删除 用户分配探头信息表 中的一条记录
        /// </summary>
        public static bool DeleteUserDevice(int ID)
        {
            return UserDeviceDAL.DeleteUserDevice(ID);
        }

        /// <summary>
        /// 增加一条 用户分配探头信息表 的记录
        /// </summary>
        public static int AddUserDevice(UserDevice userDevice)
        {
            // The returned int is whatever UserDeviceDAL.AddUserDevice produces, and this layer
            // neither checks nor changes it.
            return UserDeviceDAL.AddUserDevice(userDevice);
        }
        /// <summary>
        /// 更新 用户分配探头信息表 中的数据
        /// </summary>
        public static bool UpdateUserDevice(UserDevice userDevice)
        {
            return UserDeviceDAL.UpdateUserDevice(userDevice);
        }
    }
}
