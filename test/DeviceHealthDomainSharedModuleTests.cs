/*
 * Starts an ABP application from DeviceHealthDomainSharedModule and reads back the options it
 * configured. It checks that the DeviceHealth resource has culture zh-Hans, has
 * AbpValidationResource as its only base type, and has a zh-Hans.json file under its virtual path.
 * It also checks that the DeviceHealth error code namespace maps to DeviceHealthResource.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.DeviceHealth.Localization;

namespace Zalvotia.Ics.DeviceHealth
{
    public class DeviceHealthDomainSharedModuleTests
    {
        [Fact]
        public void Module_registers_resource_json_and_error_codes()
        {
            using var application = AbpApplicationFactory.Create<DeviceHealthDomainSharedModule>();
            application.Initialize();
            var services = application.ServiceProvider;
            // The indexer throws KeyNotFoundException if no resource was registered under
            // DeviceHealth, which fails the test before any assertion.
            var resource = services.GetService<IOptions<AbpLocalizationOptions>>().Value.Resources["DeviceHealth"];
            Assert.Equal("zh-Hans", resource.DefaultCultureName);
            Assert.Equal(new[] { typeof(AbpValidationResource) }, resource.BaseResourceTypes);
            // The file is looked up only in the first file set, at the stored virtual path plus
            // "/zh-Hans.json", so the module's embedded set must be at index 0.
            Assert.True(services.GetService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets[0].GetFileInfo(resource.VirtualJsonPath + "/zh-Hans.json").Exists);
            Assert.Equal(typeof(DeviceHealthResource), services.GetService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings["DeviceHealth"]);
        }
    }
}
