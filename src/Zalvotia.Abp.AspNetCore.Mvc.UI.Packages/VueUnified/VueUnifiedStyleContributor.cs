/*
 * Adds the Element UI theme stylesheet from /libs to a style bundle, once, alongside the Vue
 * script contributor.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.VueUnified;

public class VueUnifiedStyleContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.AddIfNotContains("/libs/element-ui/lib/theme-chalk/index.css");
    }
}
