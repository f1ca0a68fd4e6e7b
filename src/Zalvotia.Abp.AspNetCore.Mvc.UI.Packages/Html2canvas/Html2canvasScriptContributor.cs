/*
 * Adds the html2canvas script from /libs to a script bundle, skipping it if the bundle already
 * lists it.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Html2canvas;

public class Html2canvasScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.AddIfNotContains("/libs/html2canvas/dist/html2canvas.min.js");
    }
}
