// Stand-in for the ABP packages Volo.Abp.ObjectMapping and Volo.Abp.AutoMapper: IObjectMapper handed on
// to AutoMapper over the profiles of the assemblies given to AddMaps, validated at start where asked.
using AutoMapper;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;

namespace Volo.Abp.ObjectMapping
{
    public interface IObjectMapper
    {
        TDestination Map<TSource, TDestination>(TSource source);
    }
}

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperOptions
    {
        public List<(System.Reflection.Assembly Assembly, bool Validate)> Maps { get; } = new();

        public void AddMaps<TModule>(bool validate = false)
        {
            Maps.Add((typeof(TModule).Assembly, validate));
        }
    }

    public class AbpAutoMapperModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton(sp => new MapperConfiguration(
                cfg => cfg.AddMaps(sp.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Maps.Select(m => m.Assembly))));
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            var configuration = context.ServiceProvider.GetRequiredService<MapperConfiguration>();
            var options = context.ServiceProvider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
            foreach (var profile in options.Maps.Where(m => m.Validate)
                         .SelectMany(m => m.Assembly.GetTypes())
                         .Where(t => typeof(Profile).IsAssignableFrom(t) && !t.IsAbstract))
            {
                ((global::AutoMapper.Internal.IGlobalConfiguration)configuration).AssertConfigurationIsValid(profile.FullName);
            }
        }
    }

    public class AutoMapperObjectMapper : ObjectMapping.IObjectMapper
    {
        private readonly IMapper _mapper;

        public AutoMapperObjectMapper(MapperConfiguration configuration)
        {
            _mapper = configuration.CreateMapper();
        }

        public TDestination Map<TSource, TDestination>(TSource source) => _mapper.Map<TSource, TDestination>(source);
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpAutoMapperServiceCollectionExtensions
    {
        /// <summary>
        /// TContext is ignored here and only the shared IObjectMapper is registered, kept if one
        /// already is; in ABP this call makes AutoMapper the provider for that context's own
        /// IObjectMapper&lt;TContext&gt;.
        /// </summary>
        public static IServiceCollection AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
        {
            services.TryAddTransient<Volo.Abp.ObjectMapping.IObjectMapper, AutoMapperObjectMapper>();
            return services;
        }
    }
}
