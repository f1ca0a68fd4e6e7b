/*
 * Registers this assembly's embedded files in the virtual file system, which the host serves as
 * static files, so paths like /Echarts/vue-chart.js resolve.
 */
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;

public class ZalvotiaAbpAspNetCoreMvcUiPackagesModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<ZalvotiaAbpAspNetCoreMvcUiPackagesModule>();
        });
    }
}
