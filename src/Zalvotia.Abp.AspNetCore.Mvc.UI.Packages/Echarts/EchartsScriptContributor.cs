/*
 * Adds the Echarts library and /Echarts/vue-chart.js to a script bundle; AddIfNotContains skips
 * any path already listed.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;

public class EchartsScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.AddIfNotContains("/libs/echarts/dist/echarts.min.js");
        context.Files.AddIfNotContains("/Echarts/vue-chart.js");
    }
}
