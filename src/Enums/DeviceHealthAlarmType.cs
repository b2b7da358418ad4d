namespace Zalvotia.Ics.DeviceHealth.Enums
{
    /// <summary>
    /// Backed by byte and starts at 1, so HeartbeatTimeout is 2 and 0 is no defined kind.
    /// </summary>
    public enum DeviceHealthAlarmType:byte
    {
        /// <summary>
        /// 记录超时
        /// </summary>
        RecordTimeout = 1,
        /// <summary>
        /// 心跳超时
        /// </summary>
        HeartbeatTimeout
    }
}
