/*
 * Renders a layout page with a fixed left column of five navigation cards and a main panel that
 * hosts the child page. ExecuteAsync first makes the current theme's empty layout its own parent
 * and builds the menu table. It reads the request path, then registers "scripts" and "styles"
 * sections that pass bundled assets and any child sections up to that parent. Last, it writes the
 * menu and body markup, marking as active the card whose url equals the path exactly. The section
 * bodies share the tag helper fields and scope manager, so every Begin on the scope manager needs
 * a matching End before the next block starts.
 */
namespace AspNetCoreGeneratedDocument
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Abstractions;
    using global::Microsoft.AspNetCore.Mvc.Diagnostics;
    using global::Microsoft.AspNetCore.Mvc.RazorPages;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using global::Volo.Abp.AspNetCore.Mvc.UI.Theming;

#line hidden
    #nullable restore
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"21a1e3d36f1553dd858582fa09e9e8f7befa28d1095d79e443a171e6e31662dc", @"/Layouts/Production/VueApplicationSSO.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"12f2ecf13ffdd45d83b0198a52d2bd0972c59a17dc4da1c61d0a1974ddec9fda", @"/Layouts/Production/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Layouts/Production/VueApplicationSSO.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable disable
    internal sealed class Layouts_Production_VueApplicationSSO : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        /// <summary>
        /// A single static attribute instance shared by the second abp-script block, which uses it
        /// both to set the tag helper's Src and to record the src attribute in the execution
        /// context, so the two always carry the same path.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("src", "/Pages/MixingPile/enums.js", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        /// <summary>
        /// Current tag helper context; Begin replaces it with a new one and End sets it back to the
        /// enclosing context, if any, so it is only meaningful between a Begin and its End.
        /// </summary>
        private TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Runs every tag helper added to a context; one runner is reused for all three tag helper
        /// blocks.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Backing field for the lazily created scope manager; it stays null until the first tag
        /// helper block runs.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created on first access and wired to StartTagHelperWritingScope and
        /// EndTagHelperWritingScope, so tag helper child content is written into a separate buffer
        /// and not straight into the page output.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Holds only the most recently created script tag helper; each abp-script block overwrites
        /// it, so its value is tied to the block that is currently running.
        /// </summary>
        private global::Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers.AbpScriptTagHelper __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpScriptTagHelper;
        private global::Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers.AbpStyleTagHelper __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpStyleTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes output in document order, but DefineSection only stores the section delegates;
        /// they run later, when the parent layout renders those sections, and their output lands at
        /// the parent's positions.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // Set before any output so the theme's empty layout wraps this page; because the
            // "scripts" and "styles" sections are defined here, that layout must render both, or
            // ASP.NET Core fails the request for sections that were defined but never rendered.
            Layout = ThemeManager.CurrentTheme.GetEmptyLayout();
            // FluidLayout is set on the dynamic ViewBag and never read in this page; any effect
            // depends on whatever layout or view reads it.
            ViewBag.FluidLayout = true;

#line 2 "/Layouts/Production/VueApplicationSSO.cshtml"
      
        // Each entry must have the keys "title", "url" and "icon", because the menu loop indexes
        // all three and a missing key throws KeyNotFoundException while the page is being written;
        // the array order is the on-screen card order, top to bottom. The icon fill colours are
        // overridden by the CSS in the styles section.
        Dictionary<string, string>[] menus = new Dictionary<string, string>[]{
            new Dictionary<string, string>{
                {"title","总预览" },
                {"url","/MixingPile/Dashboard" },
                {"icon","<svg t='1710905309647' class='icon' viewBox='0 0 1026 1024' version='1.1' xmlns='http://www.w3.org/2000/svg' p-id='6143' width='84' height='84'><path d='M1017.395322 622.848l-452.0448-499.6096c-14.0288-15.5136-32.9728-24.064-53.3504-24.064 0 0 0 0 0 0-20.3264 0-39.2704 8.5504-53.3504 24.064l-452.0448 499.6096c-9.472 10.496-8.6528 26.6752 1.792 36.1472 4.9152 4.4544 11.0592 6.6048 17.152 6.6048 6.9632 0 13.9264-2.816 18.9952-8.448l109.0048-120.4736 0 410.5216c0 42.3424 34.4576 76.8 76.8 76.8l563.2 0c42.3424 0 76.8-34.4576 76.8-76.8l0-410.5216 109.0048 120.4736c9.472 10.496 25.6512 11.3152 36.1472 1.792s11.3152-25.6512 1.792-36.1472zM614.400122 972.8l-204.8 0 0-230.4c0-14.1312 11.4688-25.6 25.6-25.6l153.6 0c14.1312 0 25.6 11.4688 25.6 25.6l0 230.4zM819.200122 947.2c0 14.1312-11.4688 25.6-25.6 25.6l-128 0 0-230.4c0-42.3424-34.4576-76.8-76.8-76.8l-153.6 0c-42.3424 0-76.8 34.4576-76.8 76.8l0 230.4-128 0c-14.1312 0-25.6-11.4688-25.6-25.6l0-467.0976 291.84-322.56c4.1984-4.6592 9.6768-7.2192 15.36-7.2192s11.1616 2.56 15.36 7.2192l291.84 322.56 0 467.0976z' fill='#ffffff' p-id='6144'></path></svg>"}
            },
            new Dictionary<string, string>{
                {"title","实时数据" },
                {"url","/MixingPile/Records/MixingPileRealTime" },
                {"icon","<svg t='1710904874233' class='icon' viewBox='0 0 1024 1024' version='1.1' xmlns='http://www.w3.org/2000/svg' p-id='4274' width='84' height='84'><path d='M655.36 808.96c0-10.24-10.24-20.48-15.36-20.48h-250.88c-10.24 0-15.36 10.24-15.36 20.48v81.92h-179.2v61.44h640v-61.44h-179.2v-81.92z m256-732.16h-803.84c-30.72 0-61.44 25.6-61.44 61.44v563.2c0 30.72 25.6 61.44 61.44 61.44h803.84c30.72 0 61.44-25.6 61.44-61.44v-563.2c0-35.84-25.6-61.44-61.44-61.44z m0 599.04c0 10.24-10.24 20.48-20.48 20.48h-762.88c-10.24 0-20.48-10.24-20.48-20.48V158.72c0-10.24 10.24-20.48 20.48-20.48h762.88c10.24 0 20.48 10.24 20.48 20.48v517.12z m-204.8-35.84h107.52v-317.44h-107.52v317.44z m-174.08 0h107.52V225.28h-107.52v414.72z m-322.56 0h107.52v-122.88h-107.52v122.88z m148.48 0h107.52v-220.16H358.4v220.16z' fill='#ffffff' p-id='4275'></path></svg>"}
            },
            new Dictionary<string, string>{
                {"title","数据中心" },
                {"url","/MixingPile/Records/MixingPileRecord" },
                {"icon","<svg t='1710905378632' class='icon' viewBox='0 0 1024 1024' version='1.1' xmlns='http://www.w3.org/2000/svg' p-id='7171' width='84' height='84'><path d='M1000.96 814.03904H32.41984V39.87456h968.54016v774.16448z m-907.10016-61.44h845.66016V101.31456H93.85984v651.28448zM134.41024 908.10368h764.57984v61.44H134.41024z' p-id='7172' fill='#ffffff'></path><path d='M247.86944 485.33504h61.44v200.76544h-61.44zM485.96992 206.6432h61.44v479.45728h-61.44zM724.0704 320.12288h61.44v365.9776h-61.44z' p-id='7173' fill='#ffffff'></path></svg>"}
            },
            new Dictionary<string, string>{
                {"title","预警信息" },
                {"url","/MixingPile/Records/AlarmRecord" },
                {"icon","<svg t='1710905445137' class='icon' viewBox='0 0 1024 1024' version='1.1' xmlns='http://www.w3.org/2000/svg' p-id='8463' width='84' height='84'><path d='M511.93 219.449c195.813 0 354.545 158.557 354.545 354.152v258.645a35.563 35.563 0 0 1-35.59 35.501h-637.91a35.563 35.563 0 0 1-35.58-35.501V573.593c0-195.587 158.73-354.144 354.535-354.144zM480.86 24.106h62.151c4.946 0 8.932 3.935 8.932 8.872v106.55a8.863 8.863 0 0 1-8.888 8.88h-62.239a8.897 8.897 0 0 1-8.888-8.88V32.979a8.866 8.866 0 0 1 8.888-8.872h0.044zM139.879 161.39a8.897 8.897 0 0 1 12.603 0l75.368 75.331a8.87 8.87 0 0 1 0 12.553l-43.938 43.98a8.897 8.897 0 0 1-12.561 0l-75.454-75.366a8.87 8.87 0 0 1 0-12.561l44.025-43.981-0.044 0.044z m744.181 0l44.035 43.945a8.87 8.87 0 0 1 0 12.545l-75.455 75.374a8.897 8.897 0 0 1-12.569 0l-44.078-43.98a8.87 8.87 0 0 1 0-12.554l75.454-75.365a8.897 8.897 0 0 1 12.561 0l0.052 0.035zM156.295 938.753h711.27a35.563 35.563 0 0 1 35.581 35.546v26.675c0 4.85-3.986 8.827-8.932 8.827H129.646a8.897 8.897 0 0 1-8.932-8.88v-26.665a35.555 35.555 0 0 1 35.59-35.503zM320.792 586.93v280.818h71.128v-280.82h-71.127z' fill='#ffffff' p-id='8464'></path></svg>"}
            },
            new Dictionary<string, string>{
                {"title","每日统计" },
                {"url","/MixingPile/Records/MixingPileDayReport" },
                {"icon","<svg t='1710905504655' class='icon' viewBox='0 0 1024 1024' version='1.1' xmlns='http://www.w3.org/2000/svg' p-id='9767' width='84' height='84'><path d='M93.090909 930.909091h930.909091v93.090909H0V0h93.090909v930.909091z m93.090909-442.181818h93.090909v372.363636H186.181818V488.727273z m209.454546-139.636364h93.090909v512h-93.090909V349.090909z m209.454545 139.636364h93.090909v372.363636h-93.090909V488.727273z m209.454546-186.181818h93.090909v558.545454h-93.090909V302.545455z m-555.985455 15.45309l-51.665455-77.451636L442.181818 83.688727l205.381818 136.936728 182.597819-162.327273 61.858909 69.585454-236.311273 210.036364L442.181818 195.584l-183.621818 122.414545z' fill='#ffffff' p-id='9768'></path></svg>"}
            },
        };
        // Request.Path excludes the query string and the path base, so a request for
        // "/MixingPile/Records/AlarmRecord?page=2" still yields "/MixingPile/Records/AlarmRecord";
        // an empty path gives no match against any menu url.
        string path = Context.Request.Path.Value;

#line default
#line hidden
            WriteLiteral("\r\n");
            // The section bodies run in the parent layout's context, and each re-exposes the child
            // page's section of the same name at its end, so nested pages can still supply their
            // own scripts after the bundles here.
            DefineSection("scripts", async() => {
                WriteLiteral("\r\n    ");
                // Opens an abp-script element with an empty body delegate; the End call further
                // down must close it before the next Begin, or the scope stack would nest the
                // second script inside the first.
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("abp-script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "21a1e3d36f1553dd858582fa09e9e8f7befa28d1095d79e443a171e6e31662dc10728", async() => {
                }
                );
                __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpScriptTagHelper = CreateTagHelper<global::Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers.AbpScriptTagHelper>();
                __tagHelperExecutionContext.Add(__Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpScriptTagHelper);
                // Type is set to a script contributor class, and the same value is then recorded
                // as the "type" attribute so the context's attribute list matches the property
                // that was set.
                __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpScriptTagHelper.Type = typeof(global::Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.VueUnified.VueUnifiedScriptContributor);
                __tagHelperExecutionContext.AddTagHelperAttribute("type", __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpScriptTagHelper.Type, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
                // Running the tag helper fills its Output; the runner calls the helper with the
                // context built above.
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                // When the helper did not set content itself, SetOutputContentAsync runs the body
                // delegate (empty here) so Output still has a body before it is written.
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                // Pops the scope; after this the field points at the enclosing context again,
                // ready for the next Begin.
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\r\n    ");
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("abp-script", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "21a1e3d36f1553dd858582fa09e9e8f7befa28d1095d79e443a171e6e31662dc12321", async() => {
                }
                );
                __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpScriptTagHelper = CreateTagHelper<global::Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers.AbpScriptTagHelper>();
                __tagHelperExecutionContext.Add(__Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpScriptTagHelper);
                // Src comes from the shared static attribute, cast to string because
                // TagHelperAttribute.Value is typed as object.
                __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpScriptTagHelper.Src = (string)__tagHelperAttribute_0.Value;
                __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\r\n    ");
                // Optional: if the child page defines no "scripts" section nothing is written, and
                // when it does, its scripts follow both bundles so they can rely on them.
                Write(await RenderSectionAsync("scripts", required: false));
                WriteLiteral("\r\n");
            }
            );
            // Emits the style bundle, then the child's styles, then this layout's own style block;
            // coming last, the rules below win over child rules of equal specificity.
            DefineSection("styles", async() => {
                WriteLiteral("\r\n    ");
                __tagHelperExecutionContext = __tagHelperScopeManager.Begin("abp-style", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "21a1e3d36f1553dd858582fa09e9e8f7befa28d1095d79e443a171e6e31662dc14017", async() => {
                }
                );
                __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpStyleTagHelper = CreateTagHelper<global::Volo.Abp.AspNetCore.Mvc.UI.Bundling.TagHelpers.AbpStyleTagHelper>();
                __tagHelperExecutionContext.Add(__Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpStyleTagHelper);
                __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpStyleTagHelper.Type = typeof(global::Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.VueUnified.VueUnifiedStyleContributor);
                __tagHelperExecutionContext.AddTagHelperAttribute("type", __Volo_Abp_AspNetCore_Mvc_UI_Bundling_TagHelpers_AbpStyleTagHelper.Type, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
                await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                if (!__tagHelperExecutionContext.Output.IsContentModified)
                {
                    await __tagHelperExecutionContext.SetOutputContentAsync();
                }
                Write(__tagHelperExecutionContext.Output);
                __tagHelperExecutionContext = __tagHelperScopeManager.End();
                WriteLiteral("\r\n    ");
                Write(await RenderSectionAsync("styles", required: false));
                // The menu column is 6rem wide at the left edge and the main panel starts at 7rem,
                // leaving a 1rem gap; svg path fill is forced with !important to blue or, on the
                // active card, white, which is why each icon's own fill attribute has no visible
                // effect.
                WriteLiteral(@"
    <style>
        .app-layout {
            position: absolute;
            top: 0;
            right: 0;
            bottom: 0;
            left: 0;
            background-color: #E7E9F2 !important;
        }

            .app-layout .app-layout-menu {
                position: absolute;
                top: 0;
                bottom: 0;
                left: 0;
                width: 6rem;
                background: #fff;
                padding: 0.5rem;
            }


                .app-layout .app-layout-menu .card {
                    background: #ecf5ff;
                    border-color: #c6e2ff;
                    color: #409EFF;
                    margin-bottom: 0.5rem;
                }

                    .app-layout .app-layout-menu .card .card-body {
                        padding: 0.3rem 0;
                    }

                        .app-layout .app-layout-menu .card .card-body a {
                            color: #409EFF;
                            text-decoration: none;
                        }

                        .app-layout .app-layout-menu .card .card-body svg {
                            width: 2rem !important;
                            height: 2rem !important;
                        }

                            .app-layout .app-layout-menu .card .card-body svg path {
                                fill: #409EFF !important;
                            }

                    .app-layout .app-layout-menu .card.active {
                        background: #409EFF;
                        color: #fff;
                    }

                        .app-layout .app-layout-menu .card.active .card-body a {
                            color: #fff;
                        }

                        .app-layout .app-layout-menu .card.active .card-body svg path {
                            fill: #fff !important;
                        }

            .app-layout .app-layout-main {
                position: absolute;
                top: 1rem;
                bottom: 1rem;
                left: 7rem;
                right: 1rem;
                overflow: auto;
                background: #fff;
                border-radius: 5px;
            }
    </style>
");
            }
            );
            // Written after the section registrations; this markup is the layout body the parent
            // places where it renders this page's body.
            WriteLiteral(@"
<div class=""app-layout"">
    <div class=""app-layout-menu"">
");
#nullable restore
#line 116 "/Layouts/Production/VueApplicationSSO.cshtml"
          
            // Declared once and reassigned on each iteration, so each card gets the value computed
            // for its own url.
            string active;
            foreach (var item in menus)
            {
                // Ordinal, case-sensitive comparison: "/MixingPile/Dashboard" matches the first
                // entry, but "/mixingpile/dashboard" or "/MixingPile/Dashboard/" matches none; two
                // entries with the same url would both be marked active.
                active = path == item["url"] ? "active" : "";

#line default
#line hidden
#nullable disable
                WriteLiteral("            <div");
                // The class attribute is built from two parts: the literal "card", then the active
                // value with a space prefix, giving class="card active" on the current page's
                // card.
                BeginWriteAttribute("class", " class=\"", 8392, "\"", 8420, 2);
                WriteAttributeValue("", 8400, "card", 8400, 4, true);
#nullable restore
#line 120 "/Layouts/Production/VueApplicationSSO.cshtml"
WriteAttributeValue(" ", 8404, active, 8405, 15, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(">\r\n                <div class=\"card-body text-center\">\r\n                    <div>\r\n                        ");
#nullable restore
#line 123 "/Layouts/Production/VueApplicationSSO.cshtml"
                   // Html.Raw writes the icon markup unencoded, so whatever is placed in an icon
                   // string goes into the page as-is and must be well-formed markup.
                   Write(Html.Raw(item["icon"]));

#line default
#line hidden
#nullable disable
                WriteLiteral("\r\n                    </div>\r\n                    <a");
                BeginWriteAttribute("href", " href=\"", 8600, "\"", 8616, 1);
#nullable restore
#line 125 "/Layouts/Production/VueApplicationSSO.cshtml"
// The url is written as a non-literal attribute value, so it is HTML-encoded, unlike the icon.
WriteAttributeValue("", 8607, item["url"], 8607, 9, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                // The Bootstrap stretched-link class spreads the link over the whole card, so a
                // click anywhere on the card navigates to the url.
                WriteLiteral(" class=\"stretched-link\">\r\n                        ");
#nullable restore
#line 126 "/Layouts/Production/VueApplicationSSO.cshtml"
                   // Write HTML-encodes the title, so any markup in a title shows as plain text.
                   Write(item["title"]);

#line default
#line hidden
#nullable disable
                WriteLiteral("\r\n                    </a>\r\n                </div>\r\n            </div>\r\n");
#nullable restore
#line 130 "/Layouts/Production/VueApplicationSSO.cshtml"
            }
        

#line default
#line hidden
#nullable disable
            // Closes the menu column and opens the main panel, whose content scrolls inside it
            // through overflow: auto.
            WriteLiteral(@"    </div>
    <div class=""app-layout-main"">
        <div class=""p-3"">
            <div class=""text-end p-2"">
                ");
#nullable restore
#line 135 "/Layouts/Production/VueApplicationSSO.cshtml"
           // Optional toolbar section, right-aligned above the body; it writes nothing when the
           // child page does not define "content_toolbar".
           Write(await RenderSectionAsync("content_toolbar", required: false));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n            </div>\r\n            ");
#nullable restore
#line 137 "/Layouts/Production/VueApplicationSSO.cshtml"
       // RenderBody writes the child page's body and may be called only once per layout.
       Write(RenderBody());

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n        </div>\r\n    </div>\r\n</div>");
        }
        #pragma warning restore 1998
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Localization.IHtmlLocalizer<global::Zalvotia.Ics.MixingPile.Localization.MixingPileResource> L { get; private set; } = default!;
        /// <summary>
        /// Injected theme manager, read at the start of ExecuteAsync to choose the parent layout.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Volo.Abp.AspNetCore.Mvc.UI.Theming.IThemeManager ThemeManager { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// Injected HTML helper, used by the menu loop to write each icon without encoding.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
        #nullable disable
    }
}
