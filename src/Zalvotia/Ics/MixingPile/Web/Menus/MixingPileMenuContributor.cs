/*
 * Builds this module's group in the main navigation menu, and each link in it appears only when
 * the current user holds that link's permission. ConfigureMenuAsync is called for every menu but
 * passes only the main menu on to ConfigureMainMenuAsync. That method checks the permissions one
 * at a time, in display order, adds each granted link to the group, and attaches the group to the
 * menu last.
 */
using System.Linq;
using System.Threading.Tasks;
using Zalvotia.Ics.MixingPile.Localization;
using Microsoft.Extensions.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.MixingPile.Web.Menus;

public class MixingPileMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // StandardMenus.Main is the only menu this contributor changes; every other menu passes
        // through untouched.
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }
    }


    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        // Titles come from the MixingPileResource localizer, which returns the key itself, such as
        // "Menu:MixingPile", when a key has no translation.
        var l = context.GetLocalizer<MixingPileResource>();

        // The group is created before any permission check so links can be collected into it, but
        // it is not part of the menu yet.
        var group = new ApplicationMenuItem(MixingPileMenus.Prefix, l["Menu:MixingPile"]);

        //MixingPileDashboard
        var permMixingPileDashboard = await context.IsGrantedAsync(
            "MixingPile.MixingPileDashboard");
        // Every block below follows this pattern, so a new link needs its own permission name,
        // menu constant, localization key and page route.
        if (permMixingPileDashboard)
        {
            group.AddItem(new ApplicationMenuItem(
                MixingPileMenus.MixingPileDashboard,
                l["Menu:MixingPileDashboard"],
                "/MixingPile/Dashboard"));
        }
        //MixingPileRealTime
        var permMixingPileRealTime = await context.IsGrantedAsync(
            "MixingPile.MixingPileRealTime");
        if (permMixingPileRealTime)
        {
            group.AddItem(new ApplicationMenuItem(
                MixingPileMenus.MixingPileRealTime,
                l["Menu:MixingPileRealTime"],
                "/MixingPile/Records/MixingPileRealTime"));
        }
        //MixingPileRecord
        var permMixingPileRecord = await context.IsGrantedAsync(
            "MixingPile.MixingPileRecord");
        if (permMixingPileRecord)
        {
            group.AddItem(new ApplicationMenuItem(
                MixingPileMenus.MixingPileRecord,
                l["Menu:MixingPileRecord"],
                "/MixingPile/Records/MixingPileRecord"));
        }
        //MixingPileWarningInfo
        var permMixingPileWarningInfo = await context.IsGrantedAsync(
            "MixingPile.MixingPileWarningInfo");
        if (permMixingPileWarningInfo)
        {
            // The warning-info entry routes to the AlarmRecord page, not to the
            // MixingPileWarningInfo page folder.
            group.AddItem(new ApplicationMenuItem(
                MixingPileMenus.MixingPileWarningInfo,
                l["Menu:MixingPileWarningInfo"],
                "/MixingPile/Records/AlarmRecord"));
        }
        //MixingPileDayReport
        var permMixingPileDayReport = await context.IsGrantedAsync(
            "MixingPile.MixingPileDayReport");
        if (permMixingPileDayReport)
        {
            group.AddItem(new ApplicationMenuItem(
                MixingPileMenus.MixingPileDayReport,
                l["Menu:MixingPileDayReport"],
                "/MixingPile/Records/MixingPileDayReport"));
        }

        //MixingPileClient
        var permMixingPileClient = await context.IsGrantedAsync(
            "MixingPile.MixingPileClient");
        if (permMixingPileClient)
        {
            group.AddItem(new ApplicationMenuItem(
                MixingPileMenus.MixingPileClient,
                l["Menu:MixingPileClient"],
                "/MixingPile/Clients/MixingPileClient"));
        }
        
        //Setting
        var permMixingPileSetting = await context.IsGrantedAsync(
            "MixingPile.MixingPileClient");
        if (permMixingPileSetting)
        {
            // This title is a fixed literal rather than a localizer lookup, so it shows the same
            // text in every culture.
            group.AddItem(new ApplicationMenuItem(MixingPileMenus.MixingPileProjectInfoSetting, "项目信息管理",
                "/MixingPile/ProjectInfoSetting"));
        }
        //导入
        var permImport = await context.IsGrantedAsync(
            "MixingPile.Import");
        if (permImport)
        {
            group.AddItem(new ApplicationMenuItem(
                MixingPileMenus.PLImport,
                l["Menu:MixingPileRecordImport"],
                "/MixingPile/Records/MixingPileRecord/PLImport"));
        }

        // If no link was granted, the group is never added, so users without any of these
        // permissions see no empty heading.
        if (group.Items.Any())
        {
            context.Menu.AddItem(group);
        }
    }
}
