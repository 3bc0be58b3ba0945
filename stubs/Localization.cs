// Stand-in for Volo.Abp.Localization, which no registry here serves: only the members this module
// calls, and a string localizer that reads the resources' JSON texts from the virtual files.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class LocalizationResourceNameAttribute(string name) : Attribute
{
    public string Name { get; } = name;
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName) =>
        this[typeof(TResource)] = new LocalizationResource(defaultCultureName);
}

public class LocalizationResource(string defaultCultureName)
{
    public string DefaultCultureName { get; } = defaultCultureName;

    public List<Type> BaseResourceTypes { get; } = new();

    public List<string> VirtualJsonPaths { get; } = new();

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}

public class AbpStringLocalizerFactory(IOptions<AbpLocalizationOptions> localizationOptions,
    IOptions<AbpVirtualFileSystemOptions> virtualFileSystemOptions) : IStringLocalizerFactory
{
    // Texts by resource type, then culture, then key.
    private readonly ConcurrentDictionary<Type, Dictionary<string, Dictionary<string, string>>> _texts = new();

    /// <summary>
    /// An unregistered resource type only fails later, in FindText, because the Resources indexer
    /// throws; ABP instead falls back to its inner factory for such types.
    /// </summary>
    public IStringLocalizer Create(Type resourceSource) => new AbpStringLocalizer(this, resourceSource);

    public IStringLocalizer Create(string baseName, string location) => throw new NotSupportedException();

    /// <summary>
    /// The text in the current UI culture, else in the default culture, else from the base resources
    /// in order; null where none has it.
    /// </summary>
    public string FindText(Type resourceType, string name)
    {
        var resource = localizationOptions.Value.Resources[resourceType];
        var texts = _texts.GetOrAdd(resourceType, _ => ReadTexts(resource));
        // Only the exact UI culture name and then the default culture are tried; ABP also tries
        // the parent culture, such as "en" for "en-US".
        foreach (var culture in new[] { CultureInfo.CurrentUICulture.Name, resource.DefaultCultureName })
        {
            if (texts.TryGetValue(culture, out var cultureTexts) && cultureTexts.TryGetValue(name, out var text))
            {
                return text;
            }
        }

        return resource.BaseResourceTypes.Select(baseType => FindText(baseType, name)).FirstOrDefault(text => text != null);
    }

    private Dictionary<string, Dictionary<string, string>> ReadTexts(LocalizationResource resource)
    {
        var texts = new Dictionary<string, Dictionary<string, string>>();
        foreach (var file in resource.VirtualJsonPaths.SelectMany(virtualFileSystemOptions.Value.FileSets.GetFiles))
        {
            using var stream = file.Open();
            var json = JsonDocument.Parse(stream).RootElement;
            var culture = json.GetProperty("culture").GetString();
            var cultureTexts = texts.TryGetValue(culture, out var found) ? found : texts[culture] = new();
            foreach (var text in json.GetProperty("texts").EnumerateObject())
            {
                cultureTexts[text.Name] = text.Value.GetString();
            }
        }

        return texts;
    }
}

public class AbpStringLocalizer(AbpStringLocalizerFactory factory, Type resourceType) : IStringLocalizer
{
    public LocalizedString this[string name]
    {
        get
        {
            var text = factory.FindText(resourceType, name);
            return new LocalizedString(name, text ?? name, text == null);
        }
    }

    public LocalizedString this[string name, params object[] arguments]
    {
        get
        {
            var localized = this[name];
            return new LocalizedString(name, string.Format(CultureInfo.CurrentCulture, localized.Value, arguments), localized.ResourceNotFound);
        }
    }

    /// <summary>
    /// Throws here, whereas ABP returns the resource's strings.
    /// </summary>
    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) => throw new NotSupportedException();
}
