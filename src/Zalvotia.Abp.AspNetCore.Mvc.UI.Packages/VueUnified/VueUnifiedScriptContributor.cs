/*
 * Adds Vue and then Element UI to a script bundle; Vue is listed first because Element UI needs it
 * loaded.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.VueUnified;

public class VueUnifiedScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.AddIfNotContains("/libs/vue/dist/vue.min.js");
        context.Files.AddIfNotContains("/libs/element-ui/lib/index.js");
    }
}
