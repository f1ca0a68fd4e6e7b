/*
 * Reads the menu off the home page under different grants. Each test builds its own factory
 * because the grants come from that factory's settings. GetMenuAsync requires the 搅拌桩 group
 * heading and returns each link's text and URL in page order.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace Zalvotia.Ics.MixingPile.Tests;

public class MenuTests
{
    [Fact]
    public async Task The_home_page_shows_every_menu_item_when_all_are_granted()
    {
        using var factory = new MixingPileWebFactory();

        var items = await GetMenuAsync(factory);

        Assert.Equal(new[]
        {
            ("总预览", "/MixingPile/Dashboard"),
            ("实时数据", "/MixingPile/Records/MixingPileRealTime"),
            ("数据中心", "/MixingPile/Records/MixingPileRecord"),
            ("预警信息", "/MixingPile/Records/AlarmRecord"),
            ("每日统计", "/MixingPile/Records/MixingPileDayReport"),
            ("设备管理", "/MixingPile/Clients/MixingPileClient"),
            ("项目信息管理", "/MixingPile/ProjectInfoSetting"),
            ("导入", "/MixingPile/Records/MixingPileRecord/PLImport")
        }, items);
    }

    [Fact]
    public async Task The_device_permission_alone_shows_the_device_and_project_items()
    {
        using var factory = Granting("MixingPile.MixingPileClient");

        // The device permission alone also brings in the project information item.
        Assert.Equal(new[] { "/MixingPile/Clients/MixingPileClient", "/MixingPile/ProjectInfoSetting" }, (await GetMenuAsync(factory)).Select(i => i.Url));
    }

    [Fact]
    public async Task No_permission_shows_no_MixingPile_group()
    {
        using var factory = Granting();

        var page = WebUtility.HtmlDecode(await factory.CreateBrowser().GetStringAsync("/"));

        Assert.DoesNotContain("搅拌桩", page);
    }

    private static MixingPileWebFactory Granting(params string[] names)
    {
        var factory = new MixingPileWebFactory();
        // All seven indexes are written so that any earlier values there are replaced; unused
        // slots get an empty string, which names no permission.
        for (var i = 0; i < 7; i++)
        {
            factory.Settings[$"Permissions:Granted:{i}"] = i < names.Length ? names[i] : "";
        }
        return factory;
    }

    private static async Task<List<(string Text, string Url)>> GetMenuAsync(MixingPileWebFactory factory)
    {
        var page = WebUtility.HtmlDecode(await factory.CreateBrowser().GetStringAsync("/"));
        Assert.Contains(">搅拌桩</h4>", page);
        // Captures the href and the text of each list-group link, then swaps them into (Text,
        // Url).
        return Regex.Matches(page, "<a class=\"list-group-item[^\"]*\" href=\"([^\"]+)\">([^<]+)</a>")
            .Select(m => (m.Groups[2].Value, m.Groups[1].Value)).ToList();
    }
}
