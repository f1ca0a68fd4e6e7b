/*
 * Empty module that configures no services of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.MixingPile.SignalR;

public class MixingPileSignalRModule : AbpModule
{
}
