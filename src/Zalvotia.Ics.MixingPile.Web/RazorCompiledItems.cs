using Microsoft.AspNetCore.Razor.Hosting;

// Compiled Razor documents that are kept as C# and registered here by the path of their Identifier.
[assembly: RazorCompiledItem(typeof(AspNetCoreGeneratedDocument.Layouts_Production_VueApplicationSSO), "mvc.1.0.view", "/Layouts/Production/VueApplicationSSO.cshtml")]
[assembly: RazorCompiledItem(typeof(Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Records.MixingPileRecord.DetailView), "mvc.1.0.razor-page", "/Pages/MixingPile/Records/MixingPileRecord/Detail.cshtml")]
