/*
 * Holds menu name constants, each built from Prefix, a dot and a page key, so every name shares
 * one root.
 */
namespace Zalvotia.Ics.MixingPile.Web.Menus;

public class MixingPileMenus
{
    /// <summary>
    /// Changing this value renames every constant below. For example, MixingPileRecord is
    /// "MixingPile" + ".MixingPileRecord", which gives "MixingPile.MixingPileRecord".
    /// </summary>
    public const string Prefix = "MixingPile";

    public const string MixingPileBigScreen = Prefix + ".MixingPileBigScreen";
    public const string MixingPileDashboard = Prefix + ".MixingPileDashboard";
    public const string MixingPileRealTime = Prefix + ".MixingPileRealTime";
    public const string MixingPileWarningInfo = Prefix + ".MixingPileWarningInfo";
    public const string MixingPileClient = Prefix + ".MixingPileClient";
    public const string MixingPileRecord = Prefix + ".MixingPileRecord";
    public const string MixingPileDayReport = Prefix + ".MixingPileDayReport";
    public const string MixingPileProjectInfoSetting = Prefix + ".MixingPileProjectInfoSetting";
    public const string PLImport = Prefix + ".PLImport";
}
