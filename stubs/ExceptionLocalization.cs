// Stand-in for the exception part of Volo.Abp.Localization, which no registry here serves.
namespace Volo.Abp.Localization.ExceptionHandling;

public class AbpExceptionLocalizationOptions
{
    /// <summary>
    /// Which resource holds the messages of each error-code namespace, for a host to read.
    /// </summary>
    public Dictionary<string, Type> ErrorCodeNamespaceMappings { get; } = new();

    public void MapCodeNamespace(string errorCodeNamespace, Type type) => ErrorCodeNamespaceMappings[errorCodeNamespace] = type;
}
