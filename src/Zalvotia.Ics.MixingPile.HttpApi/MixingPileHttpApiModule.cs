/*
 * Adds this assembly as an MVC application part, once, so its controllers are discovered; the
 * action runs when the MVC builder executes its pre-configured actions.
 */
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MixingPile;

[DependsOn(typeof(MixingPileApplicationContractsModule))]
public class MixingPileHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            mvcBuilder.AddApplicationPartIfNotExists(typeof(MixingPileHttpApiModule).Assembly);
        });
    }
}
