/*
 * Puts the jsPDF UMD build from /libs into a script bundle unless that path is already there.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;

namespace Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Jspdf;

public class JspdfScriptContributor : BundleContributor
{
    public override void ConfigureBundle(BundleConfigurationContext context)
    {
        context.Files.AddIfNotContains("/libs/jspdf/dist/jspdf.umd.min.js");
    }
}
