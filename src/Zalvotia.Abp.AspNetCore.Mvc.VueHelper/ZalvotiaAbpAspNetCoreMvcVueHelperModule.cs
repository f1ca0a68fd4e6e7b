/*
 * Empty module with no dependencies or configuration of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.VueHelper;

public class ZalvotiaAbpAspNetCoreMvcVueHelperModule : AbpModule
{
}
