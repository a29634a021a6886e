/*
 * UserInfo table row; the DAL looks users up by LoginId, and RoleId takes a RoleInfo ID.
 */
namespace ServerTestModel
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInfo
    {
        public int ID { get; set; }
        public string LoginId { get; set; }
        public string LoginPwd { get; set; }
        public string UserName { get; set; }
        public int RoleId { get; set; }
    }
}
