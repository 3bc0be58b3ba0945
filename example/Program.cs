// Does a host's part: starts the module as an ABP application and prints what it registers.
using System.ComponentModel;
using System.Reflection;
using IxvoLio.Abp.LowCode;
using IxvoLio.Abp.LowCode.Enums;
using IxvoLio.Abp.LowCode.Localization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;

// The application is disposed by the using declaration when the program ends; Initialize must run
// before the service provider is used below.
using var application = AbpApplicationFactory.Create<LowCodeDomainSharedModule>();
application.Initialize();

var localizer = application.ServiceProvider.GetRequiredService<IStringLocalizer<LowCodeResource>>();
// Each command-line argument fills {0}; for example the argument "Name" gives "The Name field is
// required.", the text the tests expect from this key.
foreach (var fieldName in args)
{
    Console.WriteLine(localizer["The {0} field is required.", fieldName]);
}

// The indexer throws KeyNotFoundException if no mapping was registered for "LowCode".
var resourceType = application.ServiceProvider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>()
    .Value.ErrorCodeNamespaceMappings["LowCode"];
Console.WriteLine($"Error codes \"LowCode\" -> {resourceType.Name}, resource name " +
    resourceType.GetCustomAttribute<LocalizationResourceNameAttribute>().Name);

foreach (var fieldType in Enum.GetValues<FieldType>())
{
    // GetCustomAttribute gives null for a member without a Description attribute, so every
    // FieldType member needs one here, as the tests check.
    var label = typeof(FieldType).GetField(fieldType.ToString()).GetCustomAttribute<DescriptionAttribute>().Description;
    Console.WriteLine($"{(int)fieldType} {fieldType}: {label}");
}
