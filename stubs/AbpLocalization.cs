// Stand-in for the ABP package Volo.Abp.Localization: a resource registered with the folder of its
// JSON files ({"culture": ..., "texts": {key: text}}) in the virtual file system, read through
// IStringLocalizer<T> and IHtmlLocalizer<T>; a missing key reads as itself.
using System.Collections.Concurrent;
using System.Text.Json;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;

namespace Volo.Abp.Localization;

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        return this[typeof(TResource)] = new LocalizationResource { DefaultCultureName = defaultCultureName };
    }
}

public class LocalizationResource
{
    public string DefaultCultureName { get; set; }

    public string VirtualPath { get; set; }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualPath = virtualPath;
        return this;
    }
}

public class AbpStringLocalizerFactory : IStringLocalizerFactory
{
    private readonly AbpLocalizationOptions _options;
    private readonly IFileProvider _files;
    private readonly ConcurrentDictionary<Type, IStringLocalizer> _localizers = new();

    public AbpStringLocalizerFactory(IOptions<AbpLocalizationOptions> options, IOptions<AbpVirtualFileSystemOptions> fileSystem)
    {
        _options = options.Value;
        _files = new CompositeFileProvider(fileSystem.Value.FileSets);
    }

    public IStringLocalizer Create(Type resourceSource) => _localizers.GetOrAdd(resourceSource, Load);

    private IStringLocalizer Load(Type resourceSource)
    {
        var texts = new Dictionary<string, string>();
        if (_options.Resources.TryGetValue(resourceSource, out var resource))
        {
            // Only the default culture's file is read, whatever the current UI culture; ABP picks
            // the current culture's texts and falls back through parent cultures to the default.
            var file = _files.GetFileInfo($"{resource.VirtualPath}/{resource.DefaultCultureName}.json");
            using var stream = file.CreateReadStream();
            using var json = JsonDocument.Parse(stream);
            foreach (var text in json.RootElement.GetProperty("texts").EnumerateObject())
            {
                texts[text.Name] = text.Value.GetString();
            }
        }
        return new DictionaryStringLocalizer(texts);
    }

    /// <summary>
    /// A localizer made by name and location has no texts here, so every key reads as itself.
    /// </summary>
    public IStringLocalizer Create(string baseName, string location) => new DictionaryStringLocalizer(new Dictionary<string, string>());
}

public class DictionaryStringLocalizer : IStringLocalizer
{
    private readonly Dictionary<string, string> _texts;

    public DictionaryStringLocalizer(Dictionary<string, string> texts)
    {
        _texts = texts;
    }

    public LocalizedString this[string name] =>
        _texts.TryGetValue(name, out var text) ? new LocalizedString(name, text) : new LocalizedString(name, name, true);

    public LocalizedString this[string name, params object[] arguments] =>
        new(name, string.Format(this[name].Value, arguments), this[name].ResourceNotFound);

    public IEnumerable<LocalizedString> GetAllStrings(bool includeParentCultures) =>
        _texts.Select(t => new LocalizedString(t.Key, t.Value));
}
