/*
 * DeviceInfo table row; DBHelper fills and writes these properties by name.
 */
namespace ServerTestModel
{
    /// <summary>
    /// 设备信息
    /// </summary>
    public class DeviceInfo
    {
        public int ID { get; set; }
        public string DeviceName { get; set; }
    }
}
