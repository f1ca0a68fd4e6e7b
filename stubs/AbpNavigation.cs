// Stand-in for the ABP packages Volo.Abp.UI.Navigation and Volo.Abp.Authorization (the permission
// checker, also standing in for sign-in): a menu built by name from the registered contributors, and a
// checker granting the permission names listed in configuration under Permissions:Granted.
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Authorization.Permissions
{
    public interface IPermissionChecker
    {
        Task<bool> IsGrantedAsync(string name);
    }

    public class ConfigurationPermissionChecker : IPermissionChecker, ITransientDependency
    {
        private readonly IConfiguration _configuration;

        public ConfigurationPermissionChecker(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        /// <summary>
        /// Grants by a fixed list in configuration whoever is asking, while ABP checks the grants
        /// of the current user.
        /// </summary>
        public Task<bool> IsGrantedAsync(string name) =>
            Task.FromResult(_configuration.GetSection("Permissions:Granted").Get<string[]>()?.Contains(name) == true);
    }
}

namespace Volo.Abp.UI.Navigation
{
    public interface IMenuContributor
    {
        Task ConfigureMenuAsync(MenuConfigurationContext context);
    }

    public static class StandardMenus
    {
        public const string Main = "Main";
    }

    public class AbpNavigationOptions
    {
        public List<IMenuContributor> MenuContributors { get; } = new();
    }

    public class ApplicationMenuItem
    {
        public ApplicationMenuItem(string name, string displayName, string url = null)
        {
            Name = name;
            DisplayName = displayName;
            Url = url;
        }

        public string Name { get; }

        public string DisplayName { get; }

        public string Url { get; }

        public List<ApplicationMenuItem> Items { get; } = new();

        public ApplicationMenuItem AddItem(ApplicationMenuItem item)
        {
            Items.Add(item);
            return this;
        }
    }

    public class ApplicationMenu
    {
        public ApplicationMenu(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public List<ApplicationMenuItem> Items { get; } = new();

        public ApplicationMenu AddItem(ApplicationMenuItem item)
        {
            Items.Add(item);
            return this;
        }
    }

    public class MenuConfigurationContext
    {
        private readonly IServiceProvider _serviceProvider;

        public MenuConfigurationContext(ApplicationMenu menu, IServiceProvider serviceProvider)
        {
            Menu = menu;
            _serviceProvider = serviceProvider;
        }

        public ApplicationMenu Menu { get; }

        public IStringLocalizer GetLocalizer<T>() => _serviceProvider.GetRequiredService<IStringLocalizerFactory>().Create(typeof(T));

        public Task<bool> IsGrantedAsync(string name) => _serviceProvider.GetRequiredService<IPermissionChecker>().IsGrantedAsync(name);
    }

    public interface IMenuManager
    {
        Task<ApplicationMenu> GetAsync(string name);
    }

    public class MenuManager : IMenuManager, ITransientDependency
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly AbpNavigationOptions _options;

        public MenuManager(IServiceProvider serviceProvider, IOptions<AbpNavigationOptions> options)
        {
            _serviceProvider = serviceProvider;
            _options = options.Value;
        }

        /// <summary>
        /// Contributors run in registration order and the menu comes back exactly as they built it;
        /// ABP's manager then also sorts the items by their order and drops those the user may not
        /// see.
        /// </summary>
        public async Task<ApplicationMenu> GetAsync(string name)
        {
            var context = new MenuConfigurationContext(new ApplicationMenu(name), _serviceProvider);
            foreach (var contributor in _options.MenuContributors)
            {
                await contributor.ConfigureMenuAsync(context);
            }
            return context.Menu;
        }
    }
}
