/*
 * Empty marker type that names the DeviceHealth localization resource for registration and lookup.
 */
using Microsoft.Extensions.Localization;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.DeviceHealth.Localization
{
    [LocalizationResourceName("DeviceHealth")]
    public class DeviceHealthResource
    {
    }
}
