/*
 * Registers embedded files, the LowCode localization resource and its exception-code mapping with
 * ABP during service configuration.
 */
using IxvoLio.Abp.LowCode.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace IxvoLio.Abp.LowCode;

[DependsOn(typeof(AbpValidationModule))]
public class LowCodeDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options => { options.FileSets.AddEmbedded<LowCodeDomainSharedModule>(); });

        Configure<AbpLocalizationOptions>(options =>
        {
            // Defaults to en, inherits validation texts, and reads JSON under this virtual path,
            // which the embedded file set registered above serves.
            options.Resources
                .Add<LowCodeResource>("en")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/IxvoLio/Abp/LowCode/Localization/Resources");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes whose namespace is LowCode get their messages from LowCodeResource.
            options.MapCodeNamespace("LowCode", typeof(LowCodeResource));
        });
    }
}
