/*
 * RoleInfo table row keyed by ID; RoleName is also looked up directly.
 */
namespace ServerTestModel
{
    /// <summary>
    /// 角色信息
    /// </summary>
    public class RoleInfo
    {
        public int ID { get; set; }
        public string RoleName { get; set; }
    }
}
