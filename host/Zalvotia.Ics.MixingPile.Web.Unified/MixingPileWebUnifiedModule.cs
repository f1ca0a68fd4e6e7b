/*
 * Root module of the unified host: its DependsOn list loads the web, application, HTTP API and
 * shared theme modules together.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.Modularity;
using Zalvotia.Ics.MixingPile.Web;

namespace Zalvotia.Ics.MixingPile.Web.Unified;

[DependsOn(
    typeof(MixingPileWebModule),
    typeof(MixingPileApplicationModule),
    typeof(MixingPileHttpApiModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule)
    )]
public class MixingPileWebUnifiedModule : AbpModule
{
}
