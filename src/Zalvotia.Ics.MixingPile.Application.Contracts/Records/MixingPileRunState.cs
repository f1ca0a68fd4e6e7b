/*
 * Travel direction of a detail row: drilling down or lifting up.
 */
namespace Zalvotia.Ics.MixingPile.Records;

public enum MixingPileRunState
{
    Down = 1,
    Up = 2
}
