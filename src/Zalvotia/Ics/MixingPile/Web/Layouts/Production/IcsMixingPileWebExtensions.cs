/*
 * Adds an ITheme extension that returns one fixed Razor layout path, whatever theme it is called
 * on.
 */
using Volo.Abp.AspNetCore.Mvc.UI.Theming;

namespace Zalvotia.Ics.MixingPile.Web.Layouts.Production;

public static class IcsMixingPileWebExtensions
{
    public static string GetVueApplicationLayout(this ITheme theme)
    {
        return "~/Layouts/Production/VueApplicationSSO.cshtml";
    }
}
