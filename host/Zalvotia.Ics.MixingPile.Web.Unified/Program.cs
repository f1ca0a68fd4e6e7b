/*
 * Starts the unified host: registers the module tree, builds the app and runs module
 * initialization, which creates the database, before the pipeline is set up. It then serves static
 * files and maps Razor Pages and controllers.
 */
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Options;
using Volo.Abp.VirtualFileSystem;
using Zalvotia.Ics.MixingPile.Web.Unified;

var builder = WebApplication.CreateBuilder(args);
var application = await builder.Services.AddApplicationAsync<MixingPileWebUnifiedModule>();
var app = builder.Build();
await application.InitializeAsync(app.Services);

app.UseRequestLocalization(builder.Configuration["Localization:Culture"]);
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new CompositeFileProvider(app.Services.GetRequiredService<IOptions<AbpVirtualFileSystemOptions>>().Value.FileSets)
});
// Maps node_modules to /libs, the prefix the bundle contributors use for their script and style
// paths.
app.UseStaticFiles(new StaticFileOptions
{
    FileProvider = new PhysicalFileProvider(Path.Combine(builder.Environment.ContentRootPath, "node_modules")),
    RequestPath = "/libs"
});
app.UseRouting();
app.MapRazorPages();
app.MapControllers();
await app.RunAsync();

public partial class Program
{
}
