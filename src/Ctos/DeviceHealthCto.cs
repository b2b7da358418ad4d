/*
 * Carries a device's last record time and last heartbeat time as two settable DateTime values.
 */
using System;

namespace Zalvotia.Ics.DeviceHealth.Ctos
{
    public class DeviceHealthCto
    {
        /// <summary>
        /// 最后记录时间
        /// </summary>
        public DateTime LastRecordTime { get; set; }
        /// <summary>
        /// 最后心跳时间
        /// </summary>
        public DateTime LastHeartbeatTime { get; set; }
    }
}
