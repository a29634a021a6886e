/*
 * Static pass-throughs to DBHelper for the UserDevice table, which links a UserId to a DeviceId
 * and is keyed by its own ID.
 */
using ServerTestModel;
using System.Collections.Generic;

namespace ServerTestDAL
{
    public class UserDeviceDAL
    {
        public static IList<UserDevice> GetUserDeviceAll()
        {
            return DBHelper.GetList<UserDevice>(0, null, null, null);
        }
        public static UserDevice GetUserDeviceByID(int id)
        {
            return DBHelper.GetBy<UserDevice>("ID", id);
        }
        public static IList<UserDevice> GetUserDeviceByWhere(string sqlwhere)
        {
            return DBHelper.GetList<UserDevice>(0, sqlwhere, null, null);
        }
        public static IList<UserDevice> GetUserDeviceByWhere(int top, string sqlwhere, string filedOrder, string xushu)
        {
            return DBHelper.GetList<UserDevice>(top, sqlwhere, filedOrder, xushu);
        }
        public static bool UpdateUserDevice(UserDevice userDevice)
        {
            // Rewrites both UserId and DeviceId of the row with the model's ID, and returns true
            // only if a row matched.
            return DBHelper.Update(userDevice);
        }
        public static int AddUserDevice(UserDevice userDevice)
        {
            return DBHelper.Add(userDevice);
        }
        public static bool DeleteUserDevice(int id)
        {
            // Deletes by the link's own ID, not by user or device.
            return DBHelper.Delete<UserDevice>(id);
        }
    }
}
