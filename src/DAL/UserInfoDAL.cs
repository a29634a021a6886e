/*
 * Static pass-throughs to DBHelper for the UserInfo table keyed by ID, with a lookup by login
 * name.
 */
using ServerTestModel;
using System.Collections.Generic;

namespace ServerTestDAL
{
    public class UserInfoDAL
    {
        public static UserInfo GetUserByLoginId(string loginId)
        {
            // LoginId is bound as a parameter and compared exactly; with duplicates only the first
            // row read is returned, and null when none match.
            return DBHelper.GetBy<UserInfo>("LoginId", loginId);
        }
        public static IList<UserInfo> GetUserAll()
        {
            return DBHelper.GetList<UserInfo>(0, null, null, null);
        }
        public static UserInfo GetUserByID(int id)
        {
            return DBHelper.GetBy<UserInfo>("ID", id);
        }
        public static IList<UserInfo> GetUserInfoBySqlWhere(string sqlwhere)
        {
            return DBHelper.GetList<UserInfo>(0, sqlwhere, null, null);
        }
        public static bool UpdateUserInfo(UserInfo userInfo)
        {
            // All non-key columns, LoginPwd included, are written from the model.
            return DBHelper.Update(userInfo);
        }
        public static int AddUserInfo(UserInfo userInfo)
        {
            return DBHelper.Add(userInfo);
        }
        public static bool DeleteUserByID(int id)
        {
            return DBHelper.Delete<UserInfo>(id);
        }
    }
}
