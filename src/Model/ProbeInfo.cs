/*
 * ProbeInfo table row; DeviceId is set to a DeviceInfo ID when a probe is added.
 */
namespace ServerTestModel
{
    /// <summary>
    /// 探头信息
    /// </summary>
    public class ProbeInfo
    {
        public int ID { get; set; }
        public string ProbeName { get; set; }
        public int DeviceId { get; set; }
    }
}
