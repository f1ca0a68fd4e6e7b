/*
 * Registers the MixingPile web layer as an ABP module: its listed dependencies load first, then
 * its pages, localization, menu, embedded files and object mapping are wired up.
 * PreConfigureServices runs before any module's ConfigureServices, so the MVC builder and
 * data-annotation options are set before MVC is built from them.
 */
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages;
using Zalvotia.Abp.AspNetCore.Mvc.VueHelper;
using Zalvotia.Ics.MixingPile;
using Zalvotia.Ics.MixingPile.SignalR;
using Zalvotia.Ics.MixingPile.Localization;
using Zalvotia.Ics.MixingPile.Web.Menus;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.Auditing;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;


namespace Zalvotia.Ics.MixingPile.Web;

[DependsOn(
    typeof(MixingPileApplicationContractsModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)
    )]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiPackagesModule))]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcVueHelperModule))]
[DependsOn(typeof(MixingPileSignalRModule))]
public class MixingPileWebModule : AbpModule
{    public override void PreConfigureServices(ServiceConfigurationContext context)
   {
        // Makes [Display(Name = ...)] keys in this assembly, like those on the client view model,
        // resolve through MixingPileResource.
        PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(MixingPileResource),
                typeof(MixingPileWebModule).Assembly
            );
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
            {
                // Adds this assembly as an MVC application part so its Razor pages and page models
                // are discovered, without registering it twice.
                mvcBuilder.AddApplicationPartIfNotExists(typeof(MixingPileWebModule).Assembly);
            });
   }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // AbpAuditingOptions is shared application-wide, so this turns audit logging off for every
        // module, not just this one.
        Configure<AbpAuditingOptions>(options =>
        {
            //关闭审计日志
            options.IsEnabled = false;
        });
        Configure<AbpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new MixingPileMenuContributor());
        });

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Serves the files embedded in this assembly through ABP's virtual file system.
            options.FileSets.AddEmbedded<MixingPileWebModule>();
        });

        //AutoMapper
        context.Services.AddAutoMapperObjectMapper<MixingPileWebModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set to true, every map in this assembly's profiles is checked at
            // startup, so an unmapped destination member fails there rather than at the first Map
            // call.
            options.AddMaps<MixingPileWebModule>(validate: true);
        });

        Configure<RazorPagesOptions>(opts =>
        {
        });
    }
}
