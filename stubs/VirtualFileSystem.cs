// Stand-in for Volo.Abp.VirtualFileSystem, which no registry here serves: only the members this
// module calls, finding embedded files by virtual path.
using System.Reflection;

namespace Volo.Abp.VirtualFileSystem;

public class AbpVirtualFileSystemOptions
{
    public VirtualFileSetList FileSets { get; } = new();
}

public class VirtualFileSetList : List<Assembly>
{
    public void AddEmbedded<T>() => Add(typeof(T).Assembly);

    /// <summary>
    /// The files directly in a folder, by virtual path: the resource "A.B.C.en.json" is "/A/B/C/en.json".
    /// </summary>
    public IEnumerable<(string Path, Func<Stream> Open)> GetFiles(string folder) =>
        from assembly in this
        from resource in assembly.GetManifestResourceNames()
        let extension = resource.LastIndexOf('.')
        let path = "/" + resource[..extension].Replace('.', '/') + resource[extension..]
        where path[..path.LastIndexOf('/')] == folder.TrimEnd('/')
        select (path, (Func<Stream>)(() => assembly.GetManifestResourceStream(resource)));
}
