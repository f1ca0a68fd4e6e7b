// Stand-in for the ABP package Volo.Abp.AspNetCore.Mvc.UI (AbpPageModel): a Razor page model base
// giving the object mapper and logger of the request's services, and the 204 answer of a modal's post.
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    protected Type LocalizationResourceType { get; set; }

    protected Type ObjectMapperContext { get; set; }

    protected IObjectMapper ObjectMapper => HttpContext.RequestServices.GetRequiredService<IObjectMapper>();

    protected ILogger Logger => HttpContext.RequestServices.GetRequiredService<ILoggerFactory>().CreateLogger(GetType());

    protected NoContentResult NoContent() => new();
}
