/*
 * Each test that needs services starts the module as an ABP application and disposes it through
 * using. The tests check four things the module registers. The first is a localization resource
 * that falls back to validation messages. The second is an embedded JSON file behind a virtual
 * folder. The third is the "LowCode" error-code mapping. The fourth is the enum values and
 * Description labels, which are read straight from the types without starting the application.
 */
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using IxvoLio.Abp.LowCode.Enums;
using IxvoLio.Abp.LowCode.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Xunit;

namespace IxvoLio.Abp.LowCode;

public class LowCodeDomainSharedModuleTests
{
    private static IAbpApplicationWithInternalServiceProvider Start()
    {
        var application = AbpApplicationFactory.Create<LowCodeDomainSharedModule>();
        application.Initialize();
        return application;
    }

    [Fact]
    public void Resource_inherits_validation_messages()
    {
        using var application = Start();
        // FindText tries the current UI culture name first, so fixing it keeps the result
        // independent of the machine's culture.
        CultureInfo.CurrentUICulture = new CultureInfo("en");
        var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<LowCodeResource>>();

        // FindText moves on to the base resources when LowCode's own texts lack the key. A false
        // ResourceNotFound therefore shows that some resource in that chain had the text, and
        // "Name" fills {0}.
        var message = localizer["The {0} field is required.", "Name"];

        Assert.False(message.ResourceNotFound);
        Assert.Equal("The Name field is required.", message.Value);
    }

    [Fact]
    public void Localization_folder_resolves_to_embedded_json()
    {
        using var application = Start();
        var fileSets = application.ServiceProvider.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets;

        var files = fileSets.GetFiles("/IxvoLio/Abp/LowCode/Localization/Resources");

        // Assert.Single both requires exactly one file directly in that folder and returns it.
        // GetFiles turns the embedded name "IxvoLio.Abp.LowCode.Localization.Resources.en.json"
        // into this path.
        Assert.Equal("/IxvoLio/Abp/LowCode/Localization/Resources/en.json", Assert.Single(files).Path);
    }

    [Fact]
    public void LowCode_error_codes_map_to_the_resource_of_that_name()
    {
        using var application = Start();
        var mappings = application.ServiceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value.ErrorCodeNamespaceMappings;

        Assert.Equal(typeof(LowCodeResource), mappings["LowCode"]);
        Assert.Equal("LowCode", typeof(LowCodeResource).GetCustomAttribute<LocalizationResourceNameAttribute>().Name);
    }

    [Fact]
    public void Enums_keep_their_stored_numbers_and_labels()
    {
        // These numbers are pinned as they stand: Decimal must come right after Files, and Export
        // and EqualNull keep fixed values. The default checks show which member has the value
        // zero.
        Assert.Equal((int)FieldType.Files + 1, (int)FieldType.Decimal);
        Assert.Equal(5, (int)DataRuleType.Export);
        Assert.Equal(11, (int)Operation.EqualNull);
        Assert.Equal(DataMergeStatus.Fail, default);
        Assert.Equal(OrderType.Ascending, default);
        Assert.Equal(Conjunction.And, default);
        // Only these four enums need a non-empty Description on every public static field, that
        // is, on every member. The message names the type and member that fail.
        foreach (var type in new[] { typeof(FieldType), typeof(Operation), typeof(Conjunction), typeof(OrderType) })
        {
            foreach (var member in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                Assert.False(string.IsNullOrEmpty(member.GetCustomAttribute<DescriptionAttribute>()?.Description), $"{type.Name}.{member.Name}");
            }
        }
    }
}
