/*
 * Renders the detail page for one mixing-pile record. ExecuteAsync picks the theme layout and
 * registers the script, style and toolbar sections. It then writes a Vue template whose bindings
 * the browser fills in from the page script it references. Tag helper elements (abp-script,
 * abp-card, abp-card-body) all go through one helper, RenderTagHelperAsync, which opens a scope,
 * runs the tag helper, writes its output and closes the scope. The static markup and CSS sit in
 * two raw string constants, Styles and CardBody, which are written verbatim.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Html2canvas;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Jspdf;
using Zalvotia.Ics.MixingPile.Web.Layouts.Production;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Razor.Internal;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Mvc.Rendering;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
using Microsoft.AspNetCore.Razor.TagHelpers;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Card;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers;
using Volo.Abp.AspNetCore.Mvc.UI.Layout;
using Volo.Abp.AspNetCore.Mvc.UI.Theming;

namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Records.MixingPileRecord
{
    /// <summary>
    /// A Razor page whose whole output is written step by step in ExecuteAsync. The hosting Razor
    /// Pages pipeline supplies the layout services, model and helpers through the [RazorInject]
    /// properties and PageContext, and ExecuteAsync reads ThemeManager and PageLayout directly.
    /// </summary>
    internal sealed class DetailView : Page
    {
        /// <summary>
        /// Site-relative path of the page's own client script. ExecuteAsync uses it twice, as the
        /// tag helper's Src and as the recorded src attribute, so the two always carry the same
        /// value.
        /// </summary>
        private const string DetailScriptPath = "/Pages/MixingPile/Records/MixingPileRecord/detail.js";

        /// <summary>
        /// One runner instance serves every tag helper element this page renders. Each call passes
        /// in its own execution context from the scope manager, so no element's data is kept on the
        /// runner between calls.
        /// </summary>
        private readonly TagHelperRunner _tagHelperRunner = new TagHelperRunner();
        /// <summary>
        /// Backing field for ScopeManager. It stays null until the first tag helper element is
        /// rendered.
        /// </summary>
        private TagHelperScopeManager _scopeManager;

        /// <summary>
        /// Set by the Razor page activator before ExecuteAsync runs. ExecuteAsync reads
        /// CurrentTheme from it to choose the layout, so a missing theme makes rendering fail
        /// before any output is written.
        /// </summary>
        [RazorInject]
        public IThemeManager ThemeManager { get; private set; }

        /// <summary>
        /// Holds layout data for the current request. ExecuteAsync writes the page title into its
        /// Content, and the layout can then display that title.
        /// </summary>
        [RazorInject]
        public IPageLayout PageLayout { get; private set; }

        [RazorInject]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; }

        [RazorInject]
        public IUrlHelper Url { get; private set; }

        [RazorInject]
        public IViewComponentHelper Component { get; private set; }

        [RazorInject]
        public IJsonHelper Json { get; private set; }

        [RazorInject]
        public IHtmlHelper<DetailModel> Html { get; private set; }

        /// <summary>
        /// Hides Page.ViewData with a typed view. The explicit cast throws InvalidCastException if
        /// the context holds a dictionary for another model type. It yields null when PageContext
        /// is null.
        /// </summary>
        public new ViewDataDictionary<DetailModel> ViewData => (ViewDataDictionary<DetailModel>)PageContext?.ViewData;

        /// <summary>
        /// Shortcut to the typed model held by the ViewData property above.
        /// </summary>
        public DetailModel Model => ViewData.Model;

        /// <summary>
        /// Created lazily, so the page's StartTagHelperWritingScope and EndTagHelperWritingScope
        /// delegates are bound only once per page instance. Every Begin in RenderTagHelperAsync
        /// pushes a context onto this manager's stack, and the matching End pops it. This stack is
        /// what lets abp-card-body render as the child content of abp-card.
        /// </summary>
        private TagHelperScopeManager ScopeManager =>
            _scopeManager ??= new TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);

        /// <summary>
        /// Renders the page in three stages: it sets the layout and request values, registers three
        /// sections, then writes the body. DefineSection only stores each callback. The callbacks
        /// run later, when the layout renders the section, so their output lands wherever the
        /// layout places that section rather than in the body written here.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            // The layout is the path GetVueApplicationLayout returns for the current theme.
            // ASP.NET Core raises an error when a page defines sections that its layout never
            // renders, so this layout has to render scripts, styles and content_toolbar.
            Layout = ThemeManager.CurrentTheme.GetVueApplicationLayout();
            // The title is a fixed string and does not come from the record being shown.
            PageLayout.Content.Title = "详情";

            // A flag put on the dynamic ViewBag for the layout to read. Nothing in this class
            // reads it back.
            ViewBag.FluidLayout = true;

            // Script section. The three library bundles are emitted first and the page script
            // last, so in the rendered HTML the page script's tag follows all three library tags.
            DefineSection("scripts", async () =>
            {
                // Literal whitespace between the script tags. It only shapes the formatting of the
                // emitted HTML and has no effect on behaviour.
                WriteLiteral("\r\n    ");
                // Each of these calls renders one abp-script element for a script contributor
                // type; the work is done in RenderScriptAsync.
                await RenderScriptAsync(typeof(EchartsScriptContributor));
                WriteLiteral("\r\n    ");
                await RenderScriptAsync(typeof(Html2canvasScriptContributor));
                WriteLiteral("\r\n    ");
                await RenderScriptAsync(typeof(JspdfScriptContributor));
                WriteLiteral("\r\n    ");
                // The page script uses a fresh AbpScriptTagHelper with Src set instead of Type,
                // because it is a single file path rather than a contributor type.
                var detailScript = CreateTagHelper<AbpScriptTagHelper>();
                detailScript.Src = DetailScriptPath;
                // Uses SelfClosing, unlike the StartTagAndEndTag mode used for the contributor
                // scripts. NoContent is passed because the element has no body to produce.
                await RenderTagHelperAsync("abp-script", TagMode.SelfClosing, detailScript, NoContent,
                    new TagHelperAttribute("src", DetailScriptPath, HtmlAttributeValueStyle.DoubleQuotes));
                WriteLiteral("\r\n");
            });
            // Styles section. The whole CSS block is written as one literal, and the callback
            // returns a completed task because it awaits nothing.
            DefineSection("styles", () =>
            {
                WriteLiteral(Styles);
                return Task.CompletedTask;
            });
            // Body output starts here. This newline and everything written after it outside a
            // section callback becomes the body that the layout renders.
            WriteLiteral("\r\n");
            // Toolbar section holding a single Element UI button. Its click calls the Vue method
            // named back, which must exist on the instance that mounts the page.
            DefineSection("content_toolbar", () =>
            {
                WriteLiteral("\r\n    <el-button type=\"primary\" v-on:click=\"back\" icon=\"el-icon-back\">返回</el-button>\r\n");
                return Task.CompletedTask;
            });
            // The wrapper is rendered only while the Vue instance's pageLoad is truthy. The inline
            // display:none hides the raw template text before Vue mounts. Once Vue binds, :style
            // sets display to an empty string, which removes the inline rule and shows the
            // content.
            WriteLiteral("<div v-if=\"this.pageLoad\" style=\"display: none\" :style=\"{display: ''}\">\r\n    ");
            // abp-card wraps the record view. Its child content delegate renders abp-card-body, so
            // the inner RenderTagHelperAsync call runs while the card's context is still on the
            // scope stack, at the moment the card's content is requested.
            await RenderTagHelperAsync("abp-card", TagMode.StartTagAndEndTag, CreateTagHelper<AbpCardTagHelper>(), async () =>
            {
                WriteLiteral("\r\n        ");
                // The inner element's context is pushed on top of the card's. It is popped again
                // before the card's own output is written, so the body ends up nested inside the
                // card markup.
                await RenderTagHelperAsync("abp-card-body", TagMode.StartTagAndEndTag, CreateTagHelper<AbpCardBodyTagHelper>(), () =>
                {
                    // CardBody is written verbatim as the card body's content. Nothing in it is
                    // processed on the server; its Vue syntax is interpreted in the browser.
                    WriteLiteral(CardBody);
                    return Task.CompletedTask;
                });
                WriteLiteral("\r\n    ");
            });
            // The v-else branch of the wrapper: a loading overlay shown while pageLoad is falsy.
            // Its top offset is computed in the browser from jQuery's $(window).height(). For an
            // 800px window, 800/2 - 30 gives a top of 370px, placing the spinner near the vertical
            // middle.
            WriteLiteral("\r\n</div>\r\n<div v-else :style=\"{top: ($(window).height()/2 - 30) + 'px'}\" v-loading=\"true\" element-loading-spinner=\"el-icon-loading\" element-loading-text=\"页面加载中\"></div>");
        }

        /// <summary>
        /// Renders one abp-script element for a script contributor type, such as
        /// EchartsScriptContributor. The helper's Type property decides what it outputs. The same
        /// Type object is also recorded as the value of the type attribute on the context.
        /// </summary>
        private Task RenderScriptAsync(Type contributorType)
        {
            // A fresh helper is created on every call, so each contributor element carries only
            // its own Type value.
            var scriptTagHelper = CreateTagHelper<AbpScriptTagHelper>();
            scriptTagHelper.Type = contributorType;
            // The attribute is added as a tag helper attribute. It therefore shows up in the
            // context's AllAttributes, where tag helpers can read it, but this call does not add
            // it to the output's HTML attributes.
            return RenderTagHelperAsync("abp-script", TagMode.StartTagAndEndTag, scriptTagHelper, NoContent,
                new TagHelperAttribute("type", contributorType, HtmlAttributeValueStyle.DoubleQuotes));
        }

        /// <summary>
        /// Renders one tag helper element at the current writing position. The steps are: open an
        /// execution context on the scope manager, attach the helper and the optional attribute,
        /// and run the helper. If the helper left the content untouched, the body is filled from
        /// childContent. Finally the output is written and the scope closed. Nested calls made from
        /// inside childContent rely on Begin and End staying paired in stack order.
        /// </summary>
        private async Task RenderTagHelperAsync(string tagName, TagMode tagMode, ITagHelper tagHelper, Func<Task> childContent, TagHelperAttribute attribute = null)
        {
            // Each element gets a unique id: a Guid in "N" format, which is 32 hex digits with no
            // dashes. childContent is not invoked here; it runs only when the helper or
            // SetOutputContentAsync asks for the element's content.
            var context = ScopeManager.Begin(tagName, tagMode, Guid.NewGuid().ToString("N"), childContent);
            // Only one helper is attached per element, so the runner executes just that helper for
            // this tag.
            context.Add(tagHelper);
            // A null attribute means there is no extra attribute to record. The abp-card and
            // abp-card-body calls pass none.
            if (attribute != null)
            {
                context.AddTagHelperAttribute(attribute);
            }
            // Runs the helper's Init and ProcessAsync against the context. These may change the
            // tag name, attributes or content of context.Output.
            await _tagHelperRunner.RunAsync(context);
            // If the helper already set the content, the child content must not be added again.
            // Otherwise the element's own body, produced by running childContent, becomes its
            // content.
            if (!context.Output.IsContentModified)
            {
                await context.SetOutputContentAsync();
            }
            // Writes the finished element into the current writer. That writer is the page body, a
            // section, or an enclosing element's content buffer when this call comes from a
            // childContent delegate.
            Write(context.Output);
            // Pops the execution context opened by Begin. When this call is nested, this returns
            // to the enclosing element's context.
            ScopeManager.End();
        }

        /// <summary>
        /// Child content for elements without a body. It writes nothing, so SetOutputContentAsync
        /// leaves their content empty.
        /// </summary>
        private static Task NoContent() => Task.CompletedTask;

        /// <summary>
        /// CSS for the page, mainly the replay view in CardBody. Layout is percentage based inside
        /// the 400x649px .left-img box. In each item, .top covers 0–60% (height 60%, bottom 40%)
        /// and .bot covers 60–95% (top 60%, height 35%). .left-bottom fills the lowest 40%. .hole_1
        /// comes after .hole with equal specificity, so its background:none and dashed border win.
        /// .pangle-box sits at bottom calc(40% - 40px): 259.6 - 40 = 219.6px.
        /// </summary>
        private const string Styles = """

    <style>
        /* #AbpContentToolbar {
                    display: none;
                } */

        .text-label {
            width: 200px !important;
            background-color: #ECF6FF !important;
        }

        .content-label {
            width: 300px !important;
            border: 2px solid #ECF6FF !important;
        }
        /*         .tabContent{
                            height:calc(100vh - 420px);
                            overflow-y:auto;
                        } */

        .left-img {
            width: 400px;
            height: 649px;
        }

        .u-rela, .u-relative {
            position: relative;
        }

        .disflex {
            display: flex;
        }

        .left-img .item {
            width: 180px;
            margin-right: 20px;
            height: 100%;
            position: relative;
        }

            .left-img .item .top {
                width: 100%;
                height: 60%;
                padding-top: 20%;
                -webkit-box-sizing: border-box;
                box-sizing: border-box;
                position: absolute;
                bottom: 40%;
                left: 0;
                z-index: 8;
            }

        .stake {
            width: 100%;
            height: 100%;
            position: relative;
            background-size: contain;
        }

            .stake .stake-img {
                position: absolute;
                top: 0;
                left: 50%;
                -webkit-transform: translateX(-50%);
                transform: translateX(-50%);
                width: 25%;
                height: 100%;
            }

            .stake .stake-plasma {
                position: absolute;
                left: 50%;
                bottom: -24px;
                transform: translateX(-50%);
                width: 24px;
                height: 24px;
            }

            .stake .stake-up-icon {
                position: absolute;
                left: 40px;
                top: 30px;
                width: 15px;
                height: 24px;
            }

            .stake .stake-down-icon {
                position: absolute;
                left: 40px;
                top: 10px;
                width: 15px;
                height: 24px;
            }

        .left-img .item .bot {
            width: 100%;
            height: 35%;
            position: absolute;
            top: 60%;
            left: 0;
            z-index: 2;
        }

        .left-img .item .hole {
            width: 25%;
            height: 100%;
            margin: auto;
            background: url(data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAEIAAADbCAYAAADZPUdjAAAACXBIWXMAABcSAAAXEgFnn9JSAAAAGXRFWHRTb2Z0d2FyZQBBZG9iZSBJbWFnZVJlYWR5ccllPAAAGRBJREFUeNrsXdd2I0lyTRgS3huC3jXbTs/OaEf7oKMv0f6G3vQ9qw+QHqQHHX2BzllpZranDU3Tg4Qh4S1B5Q0YFgpVQFahqgCwJ3owYLMJEBWVGRnmxg3bf/7Hf/2bw+lkDoeDOXvPeNh7zw6HffC13Y6v7d1ne+/vdhuz4dlm58/9r/mz5MGkXzM28jwsj+zxkf//8bH36HSfO92vOx3+d/7o9L6mx8ND7+sH1mo2WK1aYdVKmbVbTebyePl1LTH8pgf+cw8P7afn9uDrX53smQgu7PLshBXuc6zDL1CuSI/Xz0LhKMNNV5JnoQisgMNPv/I73KKLVpJqpcQq5SKLxBKkFLnYF10JzUaDHX/+G20PEcllbkhxpq2I+3yWXV+eslqtwiLRONt7+Y4tLS2Zroizk8+0LbRIPnvDkqvrxq+IZqPOTo8+ciWUu0q5y7LD3/7Pki1RKRU1vw6GFcbUcEWUivfsodMe+Z7ZAoXrV2LVeEU4HKM7zO403w6Xi4UpVnHNeEWEuU1wyyxxanVzoYyuYbft1ZsfWKGQY03u0ITCERYMRU3/8I4pVh2cQVMUgQ8VS6QGnqUV4g+EWCGf0/XaZZdbTBFwPfPZa1a8z5KLjBeubWyzUCQ+N8s5HImxy9NjXa/1eHxiisikz1i1Whrc3TZf8mcnX9g2v+PhGSijzd3mL/xILhbuEIiwYCTKdl+8YZF4kuUzaW32gK9erz9AscZYY4lgpVJRPp/TF19ncvfhOEmP5MJdjt2mL9n65i5zy+7uJNsQT66Kudht7rOrHjvN5mxc6Xpt5HtQBmzT/qt3XBmeie9h4xHyCj/NlpZdYoqw2dVP1eXl5ZkoYtk9eqH+YGjgxxy8+QPb2N5jy0suxesJRxNsc3uf2zqX+PHpcnn4w01H4ajPkJyJIta39lipkGf1er1r7LjfklxZl322BB3bDb568HjoPFAewrm0TEFZPw+hyY9Y3XjB9+Apa9SeIjUcj8nVjZkoAjfm+z/+Ayvc5ylJ4wsEBokZuWDpY5XA7e8rQLdDhYzUxtYB/0UteiOvz8+jydlsC6kEguFBhspSz3KJ7zmXu5uqk0d+yP4gVcc3IXPzPSxisJ6Ni527vWY5Hs/jiCUXA7lI/LF179YaN0ihUOT5KgJG5uTLJ9bgUVs3Hzt6spRKBfbp17/S2Q4LbmWWCjenzP0Ml9vNItxoKkXEhigCiZeuEibHEVcXJ5SdSq1vWZKcOfztZ/I8sVXL/GbkbtP0u/vHq5CjJfJD2dtLfhxVNXuCjUbddEVcnh0rHok3VxfaolGRH7rjy07vhzRb1FJ1qHHI03FTKaJcQhpO31F1l8ssjLGcqIiGgo+vxcA26uZuD18gqBJcOcj3MXRrTCONRs3U94frrXRCrG5sm+tHaBWvL2Dq+3u8Pvb6/d9R4Qa+DVxuKu31XGzDFOFy6/cW8WGcFmSz8XuQY4CBHBSEBStfwlvDHwgzh13fDkKd8dkYS7qg+Ir2N+YrAfv3WSkinlxnHr+2vb6185JC52elCMjm9gHz+YJCP7u7/4YlVlZndlGAAJgWdMEg7bx4w4qFbtIUFlouoUiMtoPfH5yJAm6vL9gNf7AeSCQQClMySbMiWs06y/ELrVVLlOUJBCP8zq4TdKgvSIdFuc1ot9o80GkO8hF+fkw6l5fG5jvNFCgAN0gqxfs7/jlbbGVtU1wRyFxn06dAMFGEib/f32W4Z1hmuwfvR16IJCgSMVIM1Swle3utHIuUi6QM+4QbNPjXYiGrmP6Ci2xFiX9aGec3tFqTSxADRTyMqWU06pX5t/qyVKJURHKtQutZqSAyb6JUvaKgjBtupwCEaaAIny+kGsX5A/Ofg1xZ3WDJ1LBhD4YjQoZyyFh6/SEeNrdYuXT3dGRyJWzuHIxksOdVUHPBykBCZpmvYt11jUgsRZWsR1SIuJVFNWl5eYktmrg9Xs1B14hDBbiuw+EewI6/FTEsRq5WyyzDHZpmq8HcLg+52MFw9NtSBMCmXw8/sF7Fh5Vt9yyXuaYKdTSenIsLrVcrLJu9pZQ/ciTyFJ8hirg8O1L8/vGXD6YpAmgXJIfv+E1oEwa7Q96tx+eniri0+gLP8vr6fJC0QRyCOkhQUpEzRBGoNCnVfZC8RSToNTgIy2XSBGNqo55BLQ2dXmtDh6rliDsiFBMlel7zHRWO5RGq4YoYH7Uae+qcHH6k+itiIjV55HcePwNQKfkWdoeCf2TXl48YJ2qlNS8/flGLNEru8hlaDaKC6BNJXYTj8qjYFwgZr4iN7X3uhg9fMFJ1ey/fGqYE7OmTL79pfh2Q+NgWW9wxBBwRORM4XUFZxX7s1kASBoiZNvc4oVEXv1hoF28mXW5wvN6+/2mAvF3ivkh8Zc3QNgUYxgeNTtLgVLvLsmgsSbkUaSvTREUAWgiwKX7Y3uvJwnPNVqZWIfRlrK5v8/33BCOSI29tBqNvS8U73a8VqbY5R32CW36xGbogtYvpcAVdnZ+weq3KdvZfWeIHNKcoPdZrk9MI9mHvsMSX0a2G5XrDbm8un4WLPVAEqkT5W+0Xlb44HYLymnYMT1ExE0Hm2p9c0LIupBqwjLls2nRFTIPvFDnCB4qo1kq6fxGgwGYLyod6o2EREP1AEY8d/bjFpgUQIQRKAKlpX0lxbam6aQMgS9Jxa5vCBZv+lkhwf0ZTGD5NYcajAZkyrey+eE3A+KsJ7RIR7kDFV1LCmaqBItxuLz+rq/oU4bVOEZC1jR0K7/Pc20QuBA4TQnG32z+Es9QFFHF7At22JR2CCM9qQWsVfi8BRCRsAVMDRZCrDIW1AzuwB5cXqPwvZCxDkQQhZLQ4Kqtr2zP54DDQ0zTATow14skNWh3FYn7sC7EkV/ledTidlisAqN5sJt2lSOD/JfgWmXZ7Kl5FLLHGre5KNwyvl1mj0RgYVI/PR1ABlNLsM4AAnBz+RgZSKrfX56SUacApqrcT7T+JlQ1VapVZCLDd9ypeLGABpihCNPsD/AG4ZYLBCD+3zYULjfNgOzqTNlMr4vzrF8pd9BtXAFxHi8Cugek5pSNT1epPWZXTtcbvcrf0kAui0JwKcsUIAUoPeUc14225IpTaIAdKymdN3R5og44lVoZWQnJ1k2ABM9kaZiRQRN9/Z/8129p7OcJDZfmKWB6DoAkGw2wRRZciENnhMeJ/xFMsllxdSEXoXsdA0qC9sdVqUMcf+j7jK/OhBNQtapUSpRG7/o/DXBsB4Om84Cwh9/kMy6SvqMwgpWiz85ABaOBAICSuCPgGpVKeahqR6MpMQmztK6BNrjeCMCWKtodWk5RUus/T1lUy6EO3EY1sqGv0rXA+lybAx1wrgQdhR5/+xiqlyclnwAhueFzSUjj+h1QDDLZcRJHuiAPSl6cEHYK7bVUncPrqTKiSNXDF+Q1G17A8lzmkCKVgSsR1xV35+PP/sIdH+Ps2ak3udNpse8/cciBij+yN9hXbajZZtVwaatMauvJgKDakDOAs44nJJ4ESRdvN1bn5xnGKekpNtoqGVgQwDmubB1xbBWZzgF0oIVQl0soeaJQgyDMqkh3ZC8hOISkTjaWEiTNQSXLYhy2xKPR3WkOpV+QuuSGBAY6j19//NDCW0WjCEqaAufAslULknRevraVoC4Z0J3CXXR5xRSBnWS7eUQbK6VwmDiev3z83dxFbMn1xpuu1Hq9XTBHgjIAipNAhOFygcA3MKMIEtjJzc0VVLFS6YIeAoC1r7DDCyYgGerAXjY0+0cFXUKl6XV+czEQJ4KIAkBQBFSw+cFz5zA3b2n2pmUalGyM5Jofh4yja6rXaTBRRKoyCye7vc9Rkh1UqmrNEdguN9VPnI+wzal1QCpSWe9hOYgz47keCD6oJejhQPParRKBO5Rf5yJ9QcpQi0dk0vqOxFpjqds93gNebTD3FC9geiG9WVte5LStSF89jLx/hcnvJLuiiaEut73KLfEzxfF/QEj0rijbwULz74U/UE4JQG8aSOOhkjhEUAmPu4z8vbWWaVPdwqvsFHra9/44bpgprNuv05igQo9I1K4Gvsra5OzREwBKHCsuqe/HKbU1dmrYHulv2OeCxs9SzRIkPCHmc3VKKNlShANVJrW1zpSw9b0Wkr06p3qlE0YYG++uLU2pU3zt4SyBwK6V4n6ckEow8WhBsZini6vyYAOmTwOYP7Qd2+PEXdvD6e0v6uR6IFPjnAZsiDCnina3tF2zJJb5dhSwfvMyCRp7648MPg6POVI+TwPHDSRZ08Fyca2NFE+Squ9Ie73Ml3Fydma6Iu6wyiL6NdJyRFG3Ydy2dzMd68omzkomKqFXLut+80aybvj3gOitHmA5NHFqme0d6iG80ud4qZYOVtQ1NIHbTIXEul7k8uAii0HGcubkkBC5ONfSc9V1swxQxDUVb9/Xmg1ERfW7w49JUijaPVz/pXnyBIAITFYF9Fo2t/K4Iyuok1yim1yLIJwYXiBZaSBFYFWube4S8FVoJiVXKJT7LoAvnNSja4GXmVZrZgK0CyMvqgGsQeBXy7ObynIAiiIapa1mQzGNEEegALhXzFLhEokkeVm8NZX8AREcVq8bdV/xCmujII1E0n/n8gZlRtCH6PDv+MgCKgKsXnw8Z76gADeWQIkrFHNUy+hEmKNrQ351Ibci2ipMFwzFKls4LdEittQkAdswNsmmxEUpeoNmeoVEyLh4S6UIcUgSSGnJZWvAUnOg1yDp4kiNAkUgsuRAXG4nFVRxCv1Dfp1O+Ija2XrF6vUzRWyAUXRhCLhhxxBpS8Ajce1F+7JFTAxnrQDC6cIRcMOC7B28IG4WSJWINl8cz/eiZRRWiZ+sFXVqiTzv7XYxdEcgm53M3hH82g2NmIRSBdN7hh58HOEv4Y5cXJ+zt+z9SN+A8CNjJQN8E+wGiUnmKzxBFXJwedfejpOaBLPYXrpwf/vSPpl0cahlgI+rTrqH6jeNSjn+AsTw/OxqiaAP+yicZcGCIIgDoUqr7IHlrBkUb0vTnp194OHA/QtGGi4TfgKlufbxXif+cnB+jwo9ZwxVhpWDQEJD44yjaUNMA1Aj9I6LRpyGnhtqgQBB4GTlfA1Dnk6OPwj+P3g1Epf5AcCQqln8uQxSxtfd6BHnb/b6xyZmTLx80vyZze01KAGwI3HkwklglIVnb5NitAWLt4n2RL8IOudzYe3IjAwnw7wF5i5Q6wN5gOE2tbxp6YsAo9nvUtQgMJGxEMBQmtI8mijbMzUHTCmZzSXGWhIW4spEyQJcQkOQkgWbZ3HkxlxRtwHRAEZpsBECl15fHY5tBYHGPPv9KWAmrBDGEXhEZiGQfTm7UWfb2Qrg4cv71syUcVNOKCLXUkCJub7Q3m5wef5p7ijYR6hcJRVtp7CAB1RiDe3P3d1nTFTHNZHqRETgDNVdr+sv/UASStxdnh9wad8gwbfOj08hTIxxLsNOTz7peGxAoNAmNlZhojOp1vkU+DhIgcHzOjj8buiJwV/UwAijFHqZ5lo1aVdELNFoANvVqIP/SkqozRBFKqBW7CfQJIO579e6HEa9QSeBCb3C/RjTd6Hxael46PvWI1x8gZQB+OHCvd8ypfeL0ePHqO1Yo3FFXL7zGh3ZH4uV2odKwU30stiZFYL5GuZTX9eGi8RQNRAYMsca3SZTKf+YmZODWo8QoJdKYBijifFp2S/yNQzzWL2p6A0B3Aj2CcJQAIxY2txkpQzYCg0a08M7ZecS59+Itew5iH74wB0ut7jKPZ7Jlhk149e5HyynaLFEEfQNQoTH94Ch6A7j18u2Pz4K1cOzxOS5IQUPPotRDdRnL4buu7l6AZrUvKLeD5bDLPpKkkXbzIvBywS1RIgqHDjli8D/U8iROZXfWQw1uSkPTY71tAwgR9YD2Gleuzo6JGMvo9JxeAdVjl2umm9lGcRhNb8ic2RRALaq3PrW2OxTx2bjtAH0jOFowtBzc+XK5TV/Mxdy/+3xOccw3lFIs3ImvCPLg+IWvrG6ztY1d4mSB99jHTpTL6o3poFMMzRhWCEoo1X9TQdYIxRoujzjG0iqObN2ngwrWy3CKtkBo9hRt4TFBWSAcNk4ROD6VIk44YiKcNKKC/dx/NDTQ0qPIi/BbTh4EBamBZnW7hfuv3hN3Jaaz4EgC5RJgx9N6mjByZ1+PiAkAtYcBwRZ/dnt9bCW1IdQ0FwrHiMEdhWIEYMCD2agtum2sIgDVSa1vD+EsAT6dRtAq+fXw47ACJIKLQskPBhkwoUngVhh8L1devyV6HIRo5J0Qfaavv7L05Qk/Jq07CvPZW3b06VchBiMc0Z9/+9k8z7Jer7BM+oyWOrSNUTToBQfK1kxB3xd6RbUIwCkg0wDdi+GxRqkwmphR4rY1Wq4vvuriskK126jjei7AZBmdA42gPGl60DBFBBSKKFZEmiJztNSkqaNCPtFGuN0+ijHAZ4lTAPRGWoYKPKswHFEn8eJ/Y6Nw58JGTNMSqQZbWkhFiHTYjPMgn40iMCBRK6kWBPkRuUuPlAE19rea09mI2WwNDxH+wbMUFRR3V2UMiWA0gfvNegzIbq93qCdt7lcEBGzL+6++E1SCj7188/3QaoBTJp8OW6tUSDkLsyKkykAC+OzkkPCRSkEUfgaoWjCwSumXMKpKzRUHDnvScJS5q86ge/jdH/6eEq/lcpHyo7AfiCKB5iMsdY+HSirjap2wF5NQM3NbpoLdQAEpEo33AOePQyxpI3ucrxZpVXz4iHUvjo2YVtTQNBhqKOIYPptWJjATYMuA1waUctScFw6zeCL17fV0xZIpas2W9nSJ4iR+7+n6XREmbQ3kEW9vLmhZOvlxB5J+Kyja5koR6Mj/evih19PVbW4DpdvuwbshFtJZSoXHH9n0FY2WQE1GXogyRBGXZ0eK30dF2ixFAJIwOvjUMzT4tC/wLDHUAP4IVmylXKJnKfWL05gP1VBsbkNOEVWqYDhqqBLAFYELw92VNrehLwPlf/R9AdgGfk2IUgUcEapUEaYbS6MJuU4OP1IgBTD8OEH2/fToE32tRJvgcCwZf2r4g8oUywB/GknIhVUgjzDHCbYMmNUBaehTRz/FNGHjFbHHjaJbhpFe5grYNhA9gyLQ5bl2lnbYEHicKAqDBAjwIUSwUI6QsXygprAcVb+wB6m+yf+EIlHy36W8VMgLvH3/0wB5C0QsfqmRfV1obnvQOcoSbRT4PLBVmprbcEGYzgQrK29uQxkQ3Lcra9vUQjgc4JiHvKWRmjpFpG4yogj0dFUweoZf0Lg7ivGzGDaws2/uwKHBCp2itCcytWm49lnMUZef+HK9oULss4o1gGwv5DOa3wBYxmajbvoHXZ6CThJFK2FFVCuFkfSXqOQy5vd/BoL6kXoiR/hTl58CuFRUyhYASpBn0FuCRA1XWBGPUxDyW7E10Ma0tXOg+XWooonwUC1UPgJ8ELFESvjng+HI0PxgIUVMwzpoZbvC7ovXdGQ7xgwzBVwaUGkts8IGfgTwh02ddsLjtXZkFVYFvER4m5hKjRCcBpza7AQpBIYcHpAuFmSvL8TKhfxYyhI1mcVwVLj1Ub7s0SFsaHMb0t8h7iJrdWWRkpvXTh6Q8gC4ihwFCkYuYj2NTHaxA8EYuc2VsthYOAw/3Njan1MllNjF16NBdQwlRABWW3wbKWEqRixkPLlBs4AnFU2pSWWOCX4x3ExJ0DCrNIfMqXanQY+K0bhA4tr6MGP+B0kYHEla6aGtFqXGFWkAJ/ctVPMRGP0UjibJQveBZVglQOLa7fPvfsDmaQGxTpW8BVAUFMzd5raEJcNORQWZKCUOHKwEGE6hxIyIfP7w127zW6+5DQQ8CL7e/fin+fBCuUMFkh3p5EcUnmIqNPa6FIEMMXFiy/I2tVqZejjko6hnIdjK61u7xN/darVoLs8SPz77qTpDYo1mUx32C09vngTbAJgr9wRWEcOt3qL2iutShN8fUo/4gouJ3dZ1+zB+Fqh9uTsei6dUjZGRAj8gk7kmkBiqWCKJF9OOz82dA/IxKOPNoz7UERH/WyGfPvwvq1bL3b6vR9C3lacezz3VhgabCEpnVg4RAA4DMYNU0KduuCLGjZV4zjJS18BYib5grEQuM1/T10B/IE/i+gIhY23EIoyVwPH88u0PRDcNAAh1/a5vGasIMA81ZdyP8zhWAsPP91++62WlnuiXDNsaizxWwvAVsahjJQz3I/SOlQCQA8g1W4/v1taLSvFfqVTk+7ktCdK6X6gV27tt4Y/07PF4qHWBgOnASvXA6R3+92AoZJ4ipALPrV5vU2oLhgn7sNZjKkQEp2WwqBXRptfnI4Xha7fbTbVcV28c7vKEapdTetGgckb5Dmg1K8p4hrrdQPgUn+jlCqrRqIst8ZPH4bRzG/hkD51wVZvNmm5YzqJJo95g+CNdSS6X0+es1crsWxYsgHq9s4y18S/88d/wnb5BPSB8/vdO5/GfbVLmjn/9y1/e86dd/ljpPWPOrPeZXDSwiYjWfukp4Jd/+vOfB3kEmxKFiVy4gqAQX++x2w8+JV9Dkr2HlSJvFP1F4d+O+QVPRJP9vwADABxh1ZK4SGWpAAAAAElFTkSuQmCC) no-repeat bottom;
            background-size: cover;
            overflow: hidden;
            position: relative;
        }

        .left-img .item .hole_1 {
            border: 1px dashed #737373;
            border-top: none;
            background: none;
            overflow: visible;
        }

        .left-img .item .depth_design {
            position: absolute;
            left: 58%;
            top: 30%;
            width: 100px;
            height: 35px;
            font-size: 12px;
            line-height: 16px;
            padding-left: 15px;
            text-align: left;
            background: url(data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAMkAAAAgCAYAAAC4jVxPAAAACXBIWXMAABcSAAAXEgFnn9JSAAAAGXRFWHRTb2Z0d2FyZQBBZG9iZSBJbWFnZVJlYWR5ccllPAAAAZhJREFUeNrsnLFNw1AURV9MoKak9AYwQuiggwkwE0ANSIAEtMAEmA0ygunoCBuEDdjA3KdviCyeIwoIMpwjPVl2E+lKR98//8qDuq5tUVxcXq3qUmnWDaAnDH9BkFyzq3klfkCSWJDRyfHRhOihL2QL+p0bBIG+MvjpPYlWkVKXPX/FkiBjIgckiQXZlyAlcQOStAUpdLlDEECS+YLcSpBDYgYkiQW5lyAFEQOStAXZsPRX7xhBAEm6BZlIkBHRwl8h+2ZBppodYgVWkrYg76fpjh8WUjcBJAkEyX0QBJCkWxDqJsCeJKBEEGAl6V5FXBCvm2xKkIoYAUliQaibAJIEgnjF5BpBAEliQQpLdZNzCXJGdIAksSD0sQBJAkH8NP0JQQBJugWpjD4W/GOyLwgyNfpYwErySRA/TfcDQq+Z0McCJAkE8RUkN/pYAEmS5vzDX6n8ayaFUTcB+GBpuLzi38Q6bcTY0qxptiXII/EApI37QfA8JxqAmSSGJADzJXkOnldEAzCTxDfsD839i6XyIpIANLwJMABAxMj0ighf8AAAAABJRU5ErkJggg==) no-repeat bottom;
            background-size: contain;
        }

        .left-img .item .hole_bg {
            position: absolute;
            bottom: 0;
            left: 0;
            width: 100%;
            z-index: 3;
            background-image: -webkit-linear-gradient(0deg,#a5a192,#dedbd1 73%,#b9b3a4);
            opacity: .75;
            height: 100%;
        }

        .left-img .item .info {
            position: absolute;
            left: 50%;
            width: 130px;
            background: url(data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAMkAAAAgCAYAAAC4jVxPAAAACXBIWXMAABcSAAAXEgFnn9JSAAAAGXRFWHRTb2Z0d2FyZQBBZG9iZSBJbWFnZVJlYWR5ccllPAAAAZhJREFUeNrsnLFNw1AURV9MoKak9AYwQuiggwkwE0ANSIAEtMAEmA0ygunoCBuEDdjA3KdviCyeIwoIMpwjPVl2E+lKR98//8qDuq5tUVxcXq3qUmnWDaAnDH9BkFyzq3klfkCSWJDRyfHRhOihL2QL+p0bBIG+MvjpPYlWkVKXPX/FkiBjIgckiQXZlyAlcQOStAUpdLlDEECS+YLcSpBDYgYkiQW5lyAFEQOStAXZsPRX7xhBAEm6BZlIkBHRwl8h+2ZBppodYgVWkrYg76fpjh8WUjcBJAkEyX0QBJCkWxDqJsCeJKBEEGAl6V5FXBCvm2xKkIoYAUliQaibAJIEgnjF5BpBAEliQQpLdZNzCXJGdIAksSD0sQBJAkH8NP0JQQBJugWpjD4W/GOyLwgyNfpYwErySRA/TfcDQq+Z0McCJAkE8RUkN/pYAEmS5vzDX6n8ayaFUTcB+GBpuLzi38Q6bcTY0qxptiXII/EApI37QfA8JxqAmSSGJADzJXkOnldEAzCTxDfsD839i6XyIpIANLwJMABAxMj0ighf8AAAAABJRU5ErkJggg==) no-repeat bottom;
            background-size: contain;
            font-size: 12px;
            padding-left: 12px;
            line-height: 16px;
            text-align: left;
            color: #515a6e;
            top: 25%;
            height: 130px;
        }

            .left-img .item .info p {
                margin: 0;
                padding: 0;
            }

        .left-img .item .status-title {
            color: #4dbce6;
            font-size: 16px;
            font-weight: 700;
            margin-bottom: 10px !important;
        }

        .left-img .item .info span {
            font-size: 14px;
            font-weight: 700;
            color: #4dbce6;
        }

        .left-img .left-bottom {
            left: 0;
            bottom: 0;
            right: 0;
            height: 40%;
            background-color: #e9e2d0;
        }

        .u-abso, .u-absolute {
            position: absolute;
        }

        .pangle-box {
            z-index: 500;
            width: 80px;
            height: 80px;
            -webkit-box-sizing: border-box;
            box-sizing: border-box;
            border: 2px solid #4dbce6;
            bottom: calc(40% - 40px);
            right: calc(40% - 25px);
            -ms-flex-wrap: wrap;
            flex-wrap: wrap;
        }

            .pangle-box .item-pangle {
                width: 50%;
                height: 50%;
            }

            .pangle-box .height-line {
                height: 2px;
                top: 50%;
                left: 0;
                right: 0;
                -webkit-transform: translateY(-50%);
                transform: translateY(-50%);
            }

            .pangle-box .line {
                background-color: #949494;
            }

            .pangle-box .width-line {
                left: 50%;
                top: 0;
                bottom: 0;
                width: 2px;
                -webkit-transform: translateX(-50%);
                transform: translateX(-50%);
            }

            .pangle-box .middle-box, .pangle-box .round {
                left: 50%;
                top: 50%;
                -webkit-transform: translate(-50%,-50%);
                transform: translate(-50%,-50%);
            }

            .pangle-box .middle-box {
                width: 40px;
                height: 40px;
                border: 2px solid #4dbce6;
            }

            .pangle-box .round {
                width: 10px;
                height: 10px;
                border-radius: 50% 50%;
                background-color: transparent;
            }

            .pangle-box .middle-round {
                width: 10px;
                height: 10px;
                border-radius: 50% 50%;
                background-color: red;
                cursor: pointer;
            }

            .pangle-box .middle-round-tooltip {
                top: 28px;
                left: 50%;
                -webkit-transform: translateX(-50%);
                transform: translateX(-50%);
                background-color: rgba(15,15,15,.5490196078431373);
                padding: 5px;
                color: #fff;
                border-radius: 3px;
                word-break: normal !important;
            }

        .left-img .play {
            left: 0;
            bottom: 0;
            right: 0;
            height: 60px;
            background-color: rgba(35,35,35,.5);
            z-index: 10;
        }

        .f-r-a {
            justify-content: space-around;
        }

        .f-c-c {
            align-items: center;
        }

        .u-font-32 {
            font-size: 32px;
        }

        .cursor-pointer {
            cursor: pointer;
        }

        .color-fff {
            color: #fff;
        }

        .color-1BEBA2 {
            color: #1beba2;
        }

        .play-speed {
            top: -120px;
            right: 42px;
            border-radius: 3px 3px 3px 3px;
            background-color: rgba(35,35,35,.3);
        }

        .u-text-center {
            text-align: center;
        }


        .u-w-70, .u-width-70 {
            width: 70px;
        }

        .u-h-120, .u-height-120 {
            height: 120px;
        }

        .play-speed .speed-item {
            height: 33.33%;
            line-height: 40px;
        }

        .u-font-22 {
            font-size: 22px;
        }

        .gaugeTitle {
            text-align: center;
            font-weight: bold;
            font-size: 24px;
        }

        .legf {
            width: 30px;
            display: inline-block;
            height: 15px;
        }
    </style>

""";

        /// <summary>
        /// Vue template for the card body. Names such as mixingPileRecord, activeTab,
        /// recordDetailList and currentRecordDetail resolve against the mounting Vue instance, not
        /// DetailModel. The chart, production-data and report tabs use v-show and stay in the DOM.
        /// The replay tab uses v-if, so its markup is built when the tab is chosen and removed on
        /// leaving. In the replay view, the moving stake's bottom comes from bottomP. The speed
        /// menu is 120px high at top -120px, sitting just above the play bar in three 40px rows.
        /// </summary>
        private const string CardBody = """

            <el-descriptions border label-class-name="text-label" content-class-name="content-label" :column="4" size="mini">
                <el-descriptions-item label="桩号">
                    {{mixingPileRecord.pileNo}}
                </el-descriptions-item>
                <el-descriptions-item label="设备号">
                    {{mixingPileClient.name+"("+mixingPileClient.code+")"}}
                </el-descriptions-item>
                <el-descriptions-item label="往复次数">
                    {{mixingPileRecord.repeatNumber}}
                </el-descriptions-item>
                <el-descriptions-item label="空搅深度(m)">
                    {{mixingPileRecord.emptyStirDepth}}
                </el-descriptions-item>

                <el-descriptions-item label="开始时间">
                    {{mixingPileRecord.beginTime}}
                </el-descriptions-item>
                <el-descriptions-item label="结束时间">
                    {{mixingPileRecord.endTime}}
                </el-descriptions-item>
                <el-descriptions-item label="成桩时间(min)">
                    {{secondsFormat(mixingPileRecord.sumTime)}}
                </el-descriptions-item>
                <el-descriptions-item label="水灰比">
                    {{mixingPileRecord.waterCementRatio}}
                </el-descriptions-item>

                <el-descriptions-item label="设计桩长(m)">
                    {{mixingPileRecord.length}}
                </el-descriptions-item>
                <el-descriptions-item label="施工桩长(m)">
                    {{mixingPileRecord.sumDepth2}}
                </el-descriptions-item>
                <el-descriptions-item label="实际桩长(m)">
                    {{mixingPileRecord.sumDepth}}
                </el-descriptions-item>
                <el-descriptions-item label="平均钻速">
                    {{mixingPileRecord.averageDown}}
                </el-descriptions-item>
                <el-descriptions-item label="平均提速">
                    {{mixingPileRecord.averageUp}}
                </el-descriptions-item>

                <el-descriptions-item label="累计浆量(L)">
                    {{mixingPileRecord.sumPulpvolume}}
                </el-descriptions-item>
                <el-descriptions-item label="平均浆量(L/m)">
                    {{mixingPileRecord.averagePulpvolume}}
                </el-descriptions-item>
                <el-descriptions-item label="累计灰量(kg)">
                    {{mixingPileRecord.sumAshquantity}}
                </el-descriptions-item>
                <el-descriptions-item label="平均灰量(kg/m)">
                    {{mixingPileRecord.averageAshquantity}}
                </el-descriptions-item>

                <el-descriptions-item label="最大垂直度(%)">
                    {{mixingPileRecord.maxVertical}}
                </el-descriptions-item>
                <el-descriptions-item label="最大钻杆电流(A)">
                    {{mixingPileRecord.maxOutRodEle}}
                </el-descriptions-item>
                <el-descriptions-item label="桩端电流(A)">
                    {{mixingPileRecord.endCurrent}}
                </el-descriptions-item>
                <el-descriptions-item label="桩底搅拌时间(s)">
                    {{mixingPileRecord.bottomMixTime}}
                </el-descriptions-item>
                <el-descriptions-item label="设计桩径(mm)">
                    {{mixingPileRecord.belowpath}}
                </el-descriptions-item>
            </el-descriptions>

            <el-tabs v-model="activeTab">
                <el-tab-pane label="曲线图" name="chart"></el-tab-pane>
                <el-tab-pane label="生产数据" name="recordDetail"></el-tab-pane>
                <el-tab-pane label="报表数据" name="recordReport"></el-tab-pane>
                <el-tab-pane label="回放" name="animation"></el-tab-pane>
            </el-tabs>
            <div class="tabContent" v-show="activeTab=='chart'">
                <div>
                    <el-button type="primary" v-on:click="chartPrint" size="mini">打印</el-button>
                    <el-button type="primary" v-on:click="chartDown" size="mini">下载</el-button>
                </div>
                <el-row style="margin-top:20px" id="chartPrint">
                    <el-col :span="12">
                        <vue-chart style="width:100%;height:300px" :option="optionO"></vue-chart>
                    </el-col>
                    <el-col :span="12">
                        <vue-chart style="width:100%;height:300px" :option="optionT"></vue-chart>
                    </el-col>
                    <el-col :span="12">
                        <vue-chart style="width:100%;height:300px" :option="optionTh"></vue-chart>
                    </el-col>
                    <el-col :span="12">
                        <el-row>
                            <el-col :span="4" style="font-size:12px">
                                <div style="margin-left:20px">
                                    <span class="legf" style="background-color:#F76B18"></span>
                                    <span style="color:#F76B18">灰量未达到</span>
                                </div>
                                <div style="margin-left:20px">
                                    <span class="legf" style="background-color:#4A7692"></span>
                                    <span style="color:#4A7692">灰量达到</span>
                                </div>
                            </el-col>
                            <el-col :span="20">
                                <vue-chart style="width:100%;height:300px" :option="optionF">
                                </vue-chart>
                            </el-col>
                        </el-row>
                    </el-col>
                </el-row>
            </div>
            <div class="tabContent" v-show="activeTab=='recordDetail'">
                <el-button type="primary" v-on:click="exportRecordDetail" icon="el-icon-download" style="float:right" size="mini">导出</el-button>
                <el-table :data="recordDetailList" border stripe height="400px" size="mini">
                    <el-table-column prop="recordTime" label="时间" width="180" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="depth" label="深度(m)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="flow" label="段流量(L/min)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="pulpvolume" label="段浆量(L)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="ashquantity" label="段灰量(kg)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="outRodEle" label="段电流(A)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="downUpSpeed" label="平均速度(cm/min)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="downUpStatus" label="状态" header-align="center" align="center">
                        <template slot-scope="scope">
                            <span>{{getRunStateTextNew(scope.row)}}</span>
                        </template>
                    </el-table-column>
                </el-table>
            </div>
            <div class="tabContent" v-show="activeTab=='recordReport'">
                <el-button type="primary" v-on:click="exportRecordDetailReport" icon="el-icon-download" style="float:right" size="mini">导出</el-button>
                <el-table :data="recordDetailReportList" border stripe height="calc(100% - 40px)" size="mini">
                    <el-table-column prop="depth" label="深度(m)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="pulpvolume1" label="0~0.25(m)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="pulpvolume2" label="0.25~0.5(m)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="pulpvolume3" label="0.5~0.75(m)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="pulpvolume4" label="0.75~1(m)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="totalPulpvolume" label="段浆量(L)" header-align="center" align="center"></el-table-column>
                    <el-table-column prop="totalAshquantity" label="段灰量(kg)" header-align="center" align="center"></el-table-column>
                </el-table>
            </div>
            <div class="tabContent" style="display:flex" v-if="activeTab=='animation'">
                <div class="left-img u-rela disflex" v-on:mouseover="mouseover()" v-on:mouseleave="mouseleave">
                    <div class="item">
                        <div class="top">
                            <div class="stake">
                                <img src="/api/ics/mixing-pile/file-manage/download-resource-file?fileName=zhuang.png"
                                     alt="" class="stake-img">
                            </div>
                        </div>
                        <div class="bot">
                            <div class="hole hole_1"></div>
                            <div class="depth_design">
                                实际桩长 <span style="font-size: 14px; font-weight: bold; color: rgb(77, 188, 230);">{{mixingPileRecord.sumDepth}}</span> m
                            </div>
                        </div>
                    </div>
                    <div class="item">
                        <div class="top animation" :style="{bottom: bottomP+'%'}">
                            <div class="stake">
                                <img v-if="!start" src="/api/ics/mixing-pile/file-manage/download-resource-file?fileName=zhuang.png" alt="" class="stake-img">
                                <img v-if="start" src="/api/ics/mixing-pile/file-manage/download-resource-file?fileName=to-drill.gif" alt="" class="stake-img">
                                <img v-if="start" src="data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAABcAAAAYCAYAAAARfGZ1AAADQElEQVRIS62VXWhbZRjH///3TdIWu0L9giFTK3MXmxdloOIQXQeCiFLFBQRXaHqScxI1W5tsTC/EsI0x1DaV2SRtk+5qVSiIeCPKLjr2ceHFvBAnfpRebBci6vyoJFvyvs84W5DuI2lT9t6dc57/73l43v/zHKLFk0y+3qUvhzaOTx07t5KUKwXc/H236z6oaV7MTpZyK2lbhqdisU1Q9kBZlRP5/OylZglagic9b7NSVaMtvhGLV7PTMyfuGDzlOe8wgFlbw2mCvwUM+t8vFi82SrDqyofjgw9rCRwWbfbDqHkAjwD4GsTbY4XSt7dLsGp4yhtKAXzFGO7UAXwGkW0ABMCiAg9/UJieIek//39WBR92I1sV1QzBc7pq91RDnKBgYDlIgJ8pOAHwOxFzXuvaDyvCR2KxLdRmAsJnQXx84Y9/hjd0r0uCPAKgrUG/L0PwVUP44OBg+91t7AfUuwC2+BAB3vT9PRJ3nqDgUwA9TdxirsEzmYxaWljo0B0dAavMY4bSC8vXADy9TCyW3DFeKPqXiREvmick3tSKiUSiu81WnldUuyHYCiDUQLAAbfuWasFfg8FKl/yngu3t6gsIH28QL6xX0A9gfdNxJiaXrE51KdUptrptdKr0edqLbAb5kQj7AOgb9ILvmfKcGgAFoGH/BbgIpXZl89MnR95wNtJy11ihmPFhade916IWIdWAQHoInIWSLytsLzLtOX8J0HlL5noZAhiKHL1w6d/9c3NzV1LuUB/IPRQdHZ2a+r1pz1PxoRiFEQGeuk1gFYJJMXgvWyr9eb1SZ0wUXqLY/tHJY+ebwsPhsF7f3f1AUNU8Ee4EsKkuWCR4pKxDs7lcbsl/91Y02hPS4o/6XZbYPl4onWlpcaUd56ErrJijxeM3LCS/t0IzC+C5a55XfCabL55qCX5zcCYcDv19T1cvRPYRfBlA4I7Ak5HIfYEADyjFPgEerbvKZ1eh1fax3PTZNVXuum6wk2YCgLMMep1F/LKqC22UeW802mO0HOetLrKAfFJWleSaf3N74wP3GwnNEHhh+YD5A6XJgQ/rO2ZNbRERphPRXgoOCvAkgDLA04Q5tO7HxZ8y8/P+ZDc9VwEg+jhpXCXyhQAAAABJRU5ErkJggg==" alt="" class="stake-plasma">
                                <img v-if="start && !up" src="data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAA8AAAAXCAYAAADUUxW8AAABTklEQVQ4T7VUP0vDQBT/vcRccLeQK0UQRze7Kn4IKVIF/wyOgog0xcVNTBH9AIKZqqj4IURXRycRF/EKuksSkye2FdrmIpaSW9/9/r177wgjHBrEysNoh4indZzM9Kzq1vFvLQV2GtECxcmEFmwaH62adZsJHiZF2nYjbIJR1pIQHlRNrGQqSy+8AzCX4eBeuWI+H9vOARdM89PWKcfxeNDao/d8bEsvOgIwk5H5UbnWbj6Zi42gmjCXdMoG0etbzb7IK/MI7zzSkAwHrrBZnA332TA2uo0oAKwdEoACAO0hIU7OOoux9WTL0qQPUPV/W8VNNSXW+rZKeuE5gAqAsQySLwDXyhXLbfXUT9IhWAQg+msUgPjmz5XEFZvyJfIBLPUQhABfKtde7SVMKXeKTNKLTgGsdy/7yhWbgy4zwD/J2XTK0QkBiaqLbV0PvgFOXHrg34r+gwAAAABJRU5ErkJggg==" alt="" class="stake-down-icon">
                                <img v-if="start && up" src="data:image/png;base64,iVBORw0KGgoAAAANSUhEUgAAAA8AAAAXCAYAAADUUxW8AAACGElEQVQ4T8WTPWsUURSGn/fO7iyBGIko2QQLPwoldsbCwvyGVGnsV8UuBLPTCBGU7AYJIkjI/gExKSxs7NVKtBHEzlTZjWiIIW6Ynd17ZFwjJtmJgoX3NvP1vHPO+54r/mHpMHa4Es+BVutRuNTru0x4qJIsONkNTBuCh2tRfn6/QE+4WI3nkbsuswGE4flkssVGuXDnd4EDcLGaVAQlZIMY3fepgPHZmy2tR4XbuwJ74GIlrkq6hnQUs73CXYFNw2qNciHqaqZrcjkoXpy4J6ebwJE/BLCDUaufyU9rZHbreKfQV3KOKbATf5GcB3ZMWtRwpfXAZGeFRjAz0DlEfy8Rg6+It5C2oO0Dhg1XWy+AKxkVvKyXw/GehqUP/x9crMbPMMYkJQaJoA0koATsTb0clrLLnk/GvXUGpVxb3joK6HhPR6Ltvd9cjwrvMuHifRtVu33MWzt0KPSOUORCM0LnbKM+k3+eDVfjJ0KXAAfmkISXM7xDvG6UCxOHuB3fRTqN8Q3RRGpiNPE0CfSxfiv3NBNm2QLeI0axX1mvrMCFye79rNIJ+3le9k1DcS6ZFnYeCIE8Uj7tV47QGx/Wo/zUIT23HgvGekxY+uc0qquZ8MkF64u3CNw2FvRjawMYWxhfMGI8tTTvjLKHqq3LMjdI6q1vK/UbcqTXgQs21mbyr7LdrrRKYKdQd5v/IdPdXquNKHy0C38HfYveOT9l+OsAAAAASUVORK5CYII=" alt="" class="stake-up-icon">
                            </div>
                            <div class="info">
                                <p class="status-title">{{getRunStateTextNew(currentRecordDetail)}}</p>
                                <p>深度<span>{{currentRecordDetail.depth}}</span>m</p>
                                <p>钻速<span>{{currentRecordDetail.downUpSpeed}}</span>cm/min</p>
                                <p>电流<span>{{currentRecordDetail.outRodEle}}</span>A</p>
                                <p>流量<span>{{currentRecordDetail.flow}}</span>L/min</p>
                            </div>
                        </div>
                        <div class="bot">
                            <div class="hole">
                                <div class="hole_bg"></div>
                            </div>
                        </div>
                    </div>
                    <div class="left-bottom u-abso"></div>
                    <div class="pangle-box u-abso disflex">
                        <div class="item-pangle"></div>
                        <div class="item-pangle"></div>
                        <div class="item-pangle"></div>
                        <div class="item-pangle"></div>
                        <div class="line height-line u-abso"></div>
                        <div class="line width-line u-abso"></div>
                        <div class="middle-box u-abso"></div>
                        <div class="round u-abso">
                            <div class="middle-round u-abso" :style="{left: getOffsetValue('x',currentRecordDetail.xDipangle)+'px', top: getOffsetValue('y',currentRecordDetail.yDipangle)+'px'}" v-on:mouseover="mouseoverPoint()" v-on:mouseleave="mouseleavePoint">
                                <div class="u-abso middle-round-tooltip">{{currentRecordDetail.xDipangle}},{{currentRecordDetail.yDipangle}}</div>
                            </div>
                        </div>
                    </div>
                    <div class="play u-abso disflex f-r-a f-c-c" v-show="showOper">
                        <i class="el-icon-refresh-right u-font-32 color-fff cursor-pointer" v-on:click="refresh"></i>
                        <i class="el-icon-video-play u-font-32 color-fff cursor-pointer" v-if="!start" v-on:click="play"></i>
                        <i class="el-icon-video-pause u-font-32 color-fff cursor-pointer" v-else v-on:click="pause"></i>
                        <div class="u-font-32 color-1BEBA2 cursor-pointer" v-on:click="selectSpeed">{{speedText}}</div>
                        <div class="u-h-120 u-abso play-speed u-text-center u-w-70" v-show="showSpeedList">
                            <div class="u-font-22 color-fff speed-item cursor-pointer" :class="{'color-1BEBA2':speedText=='普通'}" v-on:click="selectedSpeed('普通')">普通</div>
                            <div class="u-font-22 color-fff speed-item cursor-pointer" :class="{'color-1BEBA2':speedText=='快速'}" v-on:click="selectedSpeed('快速')">快速</div>
                            <div class="u-font-22 color-fff speed-item cursor-pointer " :class="{'color-1BEBA2':speedText=='极速'}" v-on:click="selectedSpeed('极速')">极速</div>
                        </div>
                    </div>
                </div>
                <div style="width:calc(100% - 400px)">
                    <el-row>
                        <el-col :span="8">
                            <vue-chart style="width:100%;height:400px" :option="optionGaugeO"></vue-chart>
                            <div class="gaugeTitle">{{optionGaugeOText}}</div>
                        </el-col>
                        <el-col :span="8">
                            <vue-chart style="width:100%;height:400px" :option="optionGaugeT"></vue-chart>
                            <div class="gaugeTitle">钻杆电流</div>
                        </el-col>
                        <el-col :span="8">
                            <vue-chart style="width:100%;height:400px" :option="optionGaugeTh"></vue-chart>
                            <div class="gaugeTitle">流量</div>
                        </el-col>
                    </el-row>
                </div>
            </div>
        
""";
    }
}
