/*
 * Static business-layer facade for users. Every method but Login forwards straight to UserInfoDAL.
 * Login holds the only logic: it fetches a user by login id and compares the stored password with
 * the supplied one. The found record is handed back through the ref parameter, so a caller can use
 * it after a successful check.
 */
using ServerTestDAL;
using ServerTestModel;
using System;
using System.Collections.Generic;

namespace ServerTestBLL
{
    public class UserInfoBLL
    {
        /// <summary>
        /// 用户登录
        /// </summary>
        public static bool Login(string loginid,string loginpwd,ref UserInfo userInfo)
        {
            // userInfo is set before any check, so on a wrong password the caller still receives
            // the looked-up record, and only the returned bool signals success.
            userInfo = UserInfoDAL.GetUserByLoginId(loginid);
            if(userInfo !=null)
            {
                // string.Equals is ordinal and case-sensitive, so stored "Ab1" against given "ab1"
                // returns false. A null loginpwd also yields false, while a null stored LoginPwd
                // would throw NullReferenceException.
                if(userInfo.LoginPwd.Equals(loginpwd))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
           
        }

        /// <summary>
        /// 查询所有用户信息
        /// </summary>
        /// <returns>所有用户信息</returns>
        public static IList<UserInfo> GetUserAll()
        {
            return UserInfoDAL.GetUserAll();
        }
        /// <summary>
        /// 根据用户Id获取用户信息
        /// </summary>
        public static UserInfo GetUserById(int id)
        {
            return UserInfoDAL.GetUserByID(id);
        }

        public static IList<UserInfo> GetUserByWhere(string where)
        {
            return UserInfoDAL.GetUserInfoBySqlWhere(where);
        }
       
        /// <summary>
        /// 根据登陆ID获得用户信息
        /// </summary>
        public static UserInfo GetUserByLoginID(string LoginID)
        {
            return UserInfoDAL.GetUserByLoginId(LoginID);
        }


        /// <summary>
        /// 更新用户信息
        /// </summary>
        public static bool UpdateUserInfo(UserInfo userInfo)
        {
            return UserInfoDAL.UpdateUserInfo(userInfo);
        }

        /// <summary>
        /// 根据用户ID删除用户
        /// </summary>
        public static bool DeleteUser(int id)
        {
            return UserInfoDAL.DeleteUserByID(id);
        }

        /// <summary>
        /// 增加用户
        /// </summary>
        /// <param name="userInfo">用户信息</param>
        public static int AddUser(UserInfo userInfo)
        {
            return UserInfoDAL.AddUserInfo(userInfo);
        }



    }
}
