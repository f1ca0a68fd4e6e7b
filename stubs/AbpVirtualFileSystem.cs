// Stand-in for the ABP packages Volo.Abp.VirtualFileSystem and Volo.Abp.Auditing: the embedded files of a
// module's assembly (their manifest) as one file set; the host serves the sets as static files.
using Microsoft.Extensions.FileProviders;

namespace Volo.Abp.VirtualFileSystem
{
    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }

    public class VirtualFileSetList : List<IFileProvider>
    {
        public void AddEmbedded<T>()
        {
            Add(new ManifestEmbeddedFileProvider(typeof(T).Assembly));
        }
    }
}

namespace Volo.Abp.Auditing
{
    public class AbpAuditingOptions
    {
        public bool IsEnabled { get; set; } = true;
    }
}
