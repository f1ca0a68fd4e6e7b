/*
 * Checks a generated pile record end to end. Its detail page must render inside the layout and
 * card markup and reference its own scripts plus every file of five package contributors. The
 * record API must return the pile with its device and its ordered details. Every referenced script
 * or style must be served, and the resource endpoint must serve only the playback images. The
 * record is made through the application services rather than over HTTP.
 */
using System.Net;
using System.Net.Http.Json;
using Volo.Abp.AspNetCore.Mvc.UI.Bundling;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Echarts;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Html2canvas;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.Jspdf;
using Zalvotia.Abp.AspNetCore.Mvc.UI.Packages.VueUnified;
using Zalvotia.Ics.MixingPile.Clients;
using Zalvotia.Ics.MixingPile.Clients.Dtos;
using Zalvotia.Ics.MixingPile.Records;
using Zalvotia.Ics.MixingPile.Records.Dtos;

namespace Zalvotia.Ics.MixingPile.Tests;

public class DetailTests : IClassFixture<MixingPileWebFactory>
{
    /// <summary>
    /// Both tests expand these contributor types with BundleContributor.GetFiles, so the expected
    /// paths follow the packages instead of being written out.
    /// </summary>
    private static readonly Type[] Contributors =
    {
        typeof(EchartsScriptContributor), typeof(Html2canvasScriptContributor), typeof(JspdfScriptContributor),
        typeof(VueUnifiedScriptContributor), typeof(VueUnifiedStyleContributor)
    };

    private readonly MixingPileWebFactory _factory;

    public DetailTests(MixingPileWebFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task The_detail_page_of_a_record_loads_its_scripts_and_its_data_in_the_layout()
    {
        var browser = _factory.CreateBrowser();
        var id = await GenerateAsync();

        var page = await browser.GetStringAsync($"/MixingPile/Records/MixingPileRecord/Detail?id={id}");

        Assert.Contains("<div class=\"app-layout-main\">", page);
        Assert.Contains("<div class=\"card\">", page);
        Assert.Contains("<div class=\"card-body\">", page);
        Assert.Contains("<script src=\"/Pages/MixingPile/Records/MixingPileRecord/detail.js\"></script>", page);
        Assert.Contains("<script src=\"/Pages/MixingPile/enums.js\"></script>", page);
        // Each path must appear between quotes, that is as an attribute value, not merely
        // somewhere in the text.
        Assert.All(Contributors.SelectMany(BundleContributor.GetFiles), file => Assert.Contains($"\"{file}\"", page));

        var record = await browser.GetFromJsonAsync<MixingPileRecordWithDetailsDto>($"/api/ics/mixing-pile/mixing-pile-record/{id}");
        Assert.Equal(("D-1", "三号机", "DET-1"), (record.PileNo, record.Client.Name, record.Client.Code));
        // With the 0.25 m steps that ImportTests traces, a 2 m pile gives 8 steps down and 8 up,
        // done twice for RepeatNumber 2: 32.
        Assert.Equal(32, record.Details.Count);
        // The API must already return the details in RecordTime order, which comparing the ids
        // against a sorted copy checks.
        Assert.Equal(record.Details.OrderBy(d => d.RecordTime).Select(d => d.Id), record.Details.Select(d => d.Id));
    }

    [Fact]
    public async Task Every_script_and_style_the_pages_load_is_served()
    {
        var browser = _factory.CreateBrowser();
        var files = Contributors.SelectMany(BundleContributor.GetFiles).Concat(new[]
        {
            "/Pages/MixingPile/enums.js", "/Pages/MixingPile/Records/MixingPileRecord/detail.js",
            "/libs/jquery/dist/jquery.min.js", "/libs/bootstrap/dist/js/bootstrap.bundle.min.js", "/libs/bootstrap/dist/css/bootstrap.min.css"
        });

        foreach (var file in files)
        {
            Assert.True((await browser.GetAsync(file)).IsSuccessStatusCode, file);
        }
    }

    [Theory]
    [InlineData("zhuang.png", HttpStatusCode.OK, "image/png")]
    [InlineData("to-drill.gif", HttpStatusCode.OK, "image/gif")]
    [InlineData("appsettings.json", HttpStatusCode.NotFound, null)]
    public async Task The_resource_endpoint_serves_the_playback_images_only(string fileName, HttpStatusCode status, string contentType)
    {
        var response = await _factory.CreateBrowser().GetAsync($"/api/ics/mixing-pile/file-manage/download-resource-file?fileName={fileName}");

        Assert.Equal(status, response.StatusCode);
        // The media type is only compared for OK responses; for the 404 both sides are null.
        Assert.Equal(contentType, status == HttpStatusCode.OK ? response.Content.Headers.ContentType?.MediaType : null);
    }

    /// <summary>
    /// Creates the device DET-1 first so that the generated pile can refer to its code, then
    /// returns the id of pile D-1. Single means this may run only once per shared factory.
    /// </summary>
    private Task<Guid> GenerateAsync() => _factory.WithServiceAsync<IMixingPileRecordAppService, Guid>(async records =>
    {
        await _factory.WithServiceAsync<IMixingPileClientAppService, MixingPileClientDto>(clients =>
            clients.CreateAsync(new CreateUpdateMixingPileClientDto { Code = "DET-1", Name = "三号机" }));
        await records.GenerateRecordsAsync(new GenerateRecordsDto
        {
            GenerateRecords = new()
            {
                new() { EquipmentCode = "DET-1", ConstructionStakeNum = "D-1", StartTime = DateTime.Today, AirMixDepth = 1,
                    DesignMAsh = 50, RepeatNumber = 2, ConstructionStakeLong = 2, WaterAshRatio = 0.5f, DownSpeed = 120, UpSpeed = 150 }
            }
        });
        return (await records.GetListAsync()).Single(r => r.PileNo == "D-1").Id;
    });
}
