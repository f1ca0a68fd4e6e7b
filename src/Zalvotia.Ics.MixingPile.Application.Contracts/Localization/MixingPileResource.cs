/*
 * Empty marker type that names the localization resource.
 */
namespace Zalvotia.Ics.MixingPile.Localization;

public class MixingPileResource
{
}
