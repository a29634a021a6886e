/*
 * UserDevice table row with its own ID, linking a UserId to a DeviceId.
 */
namespace ServerTestModel
{
    /// <summary>
    /// 用户分配的设备
    /// </summary>
    public class UserDevice
    {
        public int ID { get; set; }
        public int UserId { get; set; }
        public int DeviceId { get; set; }
    }
}
