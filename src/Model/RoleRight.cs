/*
 * RoleRight table row linking a RoleId to a SysFun NodeId, keyed by ID.
 */
namespace ServerTestModel
{
    /// <summary>
    /// 角色权限（角色可使用的节点）
    /// </summary>
    public class RoleRight
    {
        public int ID { get; set; }
        public int RoleId { get; set; }
        public int NodeId { get; set; }
    }
}
