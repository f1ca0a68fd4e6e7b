// Stand-in for the ABP packages Volo.Abp.AspNetCore.Mvc.UI.Bundling and Volo.Abp.AspNetCore.Mvc.UI.Bootstrap:
// a contributor names its files; <abp-script>/<abp-style> write a tag for each file of the contributor in
// Type, or for the one file in Src; <abp-card>/<abp-card-body> write bootstrap card markup.
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Razor.TagHelpers;

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling
{
    public class BundleConfigurationContext
    {
        public List<string> Files { get; } = new();
    }

    public abstract class BundleContributor
    {
        public abstract void ConfigureBundle(BundleConfigurationContext context);

        public static List<string> GetFiles(Type contributorType)
        {
            var context = new BundleConfigurationContext();
            ((BundleContributor)Activator.CreateInstance(contributorType)).ConfigureBundle(context);
            return context.Files;
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers
{
    public abstract class AbpBundleTagHelper : TagHelper
    {
        public Type Type { get; set; }

        public string Src { get; set; }

        protected abstract string Tag(string file);

        /// <summary>
        /// Only the contributor named in Type runs, so unlike ABP the contributors it depends on
        /// add no files, and each file gets its own tag, never bundled or versioned as ABP does.
        /// </summary>
        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = null;
            var files = Type != null ? BundleContributor.GetFiles(Type) : new List<string> { Src };
            output.Content.SetHtmlContent(string.Join("\r\n", files.Select(f => Tag(HtmlEncoder.Default.Encode(f)))));
        }
    }

    [HtmlTargetElement("abp-script")]
    public class AbpScriptTagHelper : AbpBundleTagHelper
    {
        protected override string Tag(string file) => $"<script src=\"{file}\"></script>";
    }

    [HtmlTargetElement("abp-style")]
    public class AbpStyleTagHelper : AbpBundleTagHelper
    {
        protected override string Tag(string file) => $"<link rel=\"stylesheet\" href=\"{file}\" />";
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Card
{
    [HtmlTargetElement("abp-card")]
    public class AbpCardTagHelper : TagHelper
    {
        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.Attributes.SetAttribute("class", "card");
        }
    }

    [HtmlTargetElement("abp-card-body")]
    public class AbpCardBodyTagHelper : TagHelper
    {
        public override void Process(TagHelperContext context, TagHelperOutput output)
        {
            output.TagName = "div";
            output.Attributes.SetAttribute("class", "card-body");
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    [AttributeUsage(AttributeTargets.Property)]
    public class TextAreaAttribute : Attribute
    {
        public int Rows { get; set; }
    }
}
