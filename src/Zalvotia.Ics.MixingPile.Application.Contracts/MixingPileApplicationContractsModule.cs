/*
 * Embeds this assembly's files in the virtual file system and registers the localization resource
 * with zh-Hans as its default culture, with its texts in JSON under /Localization/MixingPile.
 * AddVirtualJson reads through the virtual file system, so the embedding is what makes those JSON
 * files visible.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.MixingPile.Localization;

namespace Zalvotia.Ics.MixingPile;

public class MixingPileApplicationContractsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<MixingPileApplicationContractsModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Add<MixingPileResource>("zh-Hans")
                .AddVirtualJson("/Localization/MixingPile");
        });
    }
}
