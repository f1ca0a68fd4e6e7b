/*
 * Registers the SQLite context and AutoMapper, then at startup creates the database schema if the
 * database does not exist yet.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Zalvotia.Ics.MixingPile.EntityFrameworkCore;

namespace Zalvotia.Ics.MixingPile;

[DependsOn(
    typeof(MixingPileApplicationContractsModule),
    typeof(AbpAutoMapperModule)
    )]
public class MixingPileApplicationModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        // The connection string Default is read from configuration each time a context is built.
        context.Services.AddDbContext<MixingPileDbContext>((serviceProvider, options) =>
            options.UseSqlite(serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("Default")));

        context.Services.AddAutoMapperObjectMapper<MixingPileApplicationModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            options.AddMaps<MixingPileApplicationModule>(validate: true);
        });
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        // A scope is needed because the context is registered as scoped; EnsureCreated builds the
        // tables only for a new database and leaves an existing one as it is.
        scope.ServiceProvider.GetRequiredService<MixingPileDbContext>().Database.EnsureCreated();
    }
}
