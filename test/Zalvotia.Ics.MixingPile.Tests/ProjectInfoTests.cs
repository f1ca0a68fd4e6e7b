/*
 * Saves project information twice through the API and checks that the second save replaces the
 * first. It then checks that the settings page opens in the layout with its script.
 */
using System.Net.Http.Json;
using Zalvotia.Ics.MixingPile.ProjectInfos;

namespace Zalvotia.Ics.MixingPile.Tests;

public class ProjectInfoTests : IClassFixture<MixingPileWebFactory>
{
    private readonly MixingPileWebFactory _factory;

    public ProjectInfoTests(MixingPileWebFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task Project_information_saved_is_read_back_and_its_page_opens_in_the_layout()
    {
        var browser = _factory.CreateBrowser();

        (await browser.PutAsJsonAsync("/api/ics/mixing-pile/project-info", new ProjectInfoDto { Name = "一期工程", Remark = "北区" })).EnsureSuccessStatusCode();
        (await browser.PutAsJsonAsync("/api/ics/mixing-pile/project-info", new ProjectInfoDto { Name = "二期工程", Remark = "南区" })).EnsureSuccessStatusCode();

        // Only one project information exists: the second PUT overwrites the first instead of
        // adding another.
        var info = await browser.GetFromJsonAsync<ProjectInfoDto>("/api/ics/mixing-pile/project-info");
        Assert.Equal(("二期工程", "南区"), (info.Name, info.Remark));
        var page = await browser.GetStringAsync("/MixingPile/ProjectInfoSetting");
        Assert.Contains("<div class=\"app-layout-main\">", page);
        Assert.Contains("/Pages/MixingPile/ProjectInfoSetting/index.js", page);
    }
}
