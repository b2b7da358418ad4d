/*
 * Registers, during service configuration, the assembly's embedded files, a localization resource
 * built on the ABP validation texts, and a mapping from exception codes to that resource. The
 * module depends on the validation module, which supplies the base resource.
 */
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Zalvotia.Ics.DeviceHealth.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.DeviceHealth
{
    [DependsOn(
        typeof(AbpValidationModule)
        )]
    public class DeviceHealthDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Embedding the assembly's files lets the virtual file system read the JSON under
                // /Localization/DeviceHealth.
                options.FileSets.AddEmbedded<DeviceHealthDomainSharedModule>();
            });

            Configure<AbpLocalizationOptions>(options =>
            {
                // zh-Hans is the default culture, and the resource inherits the validation
                // resource's texts.
                options.Resources
                    .Add<DeviceHealthResource>("zh-Hans")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/Localization/DeviceHealth");
            });

            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Exception codes in the DeviceHealth namespace are localized from this resource.
                options.MapCodeNamespace("DeviceHealth", typeof(DeviceHealthResource));
            });
        }
    }
}
