/*
 * SysFun table row keyed by NodeId rather than ID, so DBHelper calls must name that key.
 */
namespace ServerTestModel
{
    /// <summary>
    /// 系统功能（菜单树的节点，根节点的ParentNodeId为0）
    /// </summary>
    public class SysFun
    {
        public int NodeId { get; set; }
        public string DisplayName { get; set; }
        public int ParentNodeId { get; set; }
    }
}
