// Stand-in for the ABP packages Volo.Abp.AspNetCore.Mvc, Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared and
// Volo.Abp.AspNetCore.Mvc.UI.Theming: wires Razor Pages, controllers, view and data-annotation
// localization, runs the PreConfigure<IMvcBuilder> actions, shows a UserFriendlyException as its message,
// and serves a plain stand-in theme whose empty layout is Themes/StandIn/Layouts/Empty.cshtml.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
        public override void PreConfigureServices(ServiceConfigurationContext context)
        {
            PreConfigure<IMvcBuilder>(mvcBuilder => mvcBuilder.AddApplicationPartIfNotExists(typeof(AbpAspNetCoreMvcUiThemeSharedModule).Assembly));
        }

        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var resources = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>().AssemblyResources;
            context.Services.AddSingleton<IStringLocalizerFactory, AbpStringLocalizerFactory>();
            var mvcBuilder = context.Services
                .AddMvc(options => options.Filters.Add(new UserFriendlyExceptionFilter()))
                .AddViewLocalization()
                .AddDataAnnotationsLocalization(options => options.DataAnnotationLocalizerProvider = (type, factory) =>
                    factory.Create(resources.TryGetValue(type.Assembly, out var resource) ? resource : type));
            context.Services.ExecutePreConfiguredActions(mvcBuilder);
        }
    }

    public class UserFriendlyExceptionFilter : IExceptionFilter
    {
        public void OnException(ExceptionContext context)
        {
            if (context.Exception is UserFriendlyException exception)
            {
                // In this stub the response is the bare message as plain text; ABP's own exception
                // handling sends the message inside a JSON error object for API and AJAX requests,
                // with the same 403 status.
                context.Result = new ContentResult { Content = exception.Message, ContentType = "text/plain; charset=utf-8", StatusCode = 403 };
                context.ExceptionHandled = true;
            }
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theming
{
    public interface ITheme
    {
        string GetEmptyLayout();
    }

    public interface IThemeManager
    {
        ITheme CurrentTheme { get; }
    }

    public class StandInTheme : ITheme
    {
        public string GetEmptyLayout() => "~/Themes/StandIn/Layouts/Empty.cshtml";
    }

    public class ThemeManager : IThemeManager, ISingletonDependency
    {
        public ITheme CurrentTheme { get; } = new StandInTheme();
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Layout
{
    public interface IPageLayout
    {
        ContentLayout Content { get; }
    }

    public class ContentLayout
    {
        public string Title { get; set; }
    }

    public class PageLayout : IPageLayout, IScopedDependency
    {
        public ContentLayout Content { get; } = new();
    }
}

namespace Volo.Abp.AspNetCore.Mvc.Localization
{
    public class AbpMvcDataAnnotationsLocalizationOptions
    {
        public Dictionary<Assembly, Type> AssemblyResources { get; } = new();

        public void AddAssemblyResource(Type resourceType, params Assembly[] assemblies)
        {
            foreach (var assembly in assemblies)
            {
                AssemblyResources[assembly] = resourceType;
            }
        }
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
        {
            if (mvcBuilder.PartManager.ApplicationParts.Any(p => p is AssemblyPart part && part.Assembly == assembly))
            {
                return;
            }
            foreach (var part in ApplicationPartFactory.GetApplicationPartFactory(assembly).GetApplicationParts(assembly))
            {
                mvcBuilder.PartManager.ApplicationParts.Add(part);
            }
        }
    }
}
