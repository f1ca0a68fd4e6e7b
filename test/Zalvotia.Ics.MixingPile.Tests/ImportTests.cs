/*
 * Covers the two ways piles enter the store. The first is an Excel sheet that ImportAsync builds
 * in memory and posts to the import page. The second is GenerateRecordsAsync called on the
 * service, whose simulated run is checked step by step through the record API. The class's tests
 * share one factory, so each uses its own equipment code.
 */
using System.Net;
using System.Net.Http.Json;
using NPOI.XSSF.UserModel;
using Zalvotia.Ics.MixingPile.Records;
using Zalvotia.Ics.MixingPile.Records.Dtos;

namespace Zalvotia.Ics.MixingPile.Tests;

public class ImportTests : IClassFixture<MixingPileWebFactory>
{
    private const string ImportPage = "/MixingPile/Records/MixingPileRecord/PLImport";
    private readonly MixingPileWebFactory _factory;

    public ImportTests(MixingPileWebFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task An_imported_sheet_gives_two_records_a_stake_row_the_last_row_included()
    {
        var browser = _factory.CreateBrowser();

        var response = await ImportAsync(browser, "IMP-1");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains("导入完成", WebUtility.HtmlDecode(await response.Content.ReadAsStringAsync()));
        var records = await ListAsync(browser);
        // Each row gives one record per stake number, prefixed by its start column: A with 1 and 2
        // gives A-1 and A-2, and B with 3 and 4 gives B-3 and B-4.
        Assert.Equal(new[] { "A-1", "A-2", "B-3", "B-4" }, records.Where(r => r.EquipmentCode == "IMP-1").Select(r => r.PileNo).Order());
        var pile = records.First(r => r.PileNo == "B-4");
        // Sum depth 9.5 is the construction length 11.5 less the empty stir depth 2.
        Assert.Equal((12f, 2f, 11.5f, 9.5f, 3, 0.55f), (pile.Length, pile.EmptyStirDepth, pile.SumDepth2, pile.SumDepth, pile.RepeatNumber, pile.WaterCementRatio));
        // 55 kg/m, parsed from the text cell, over 9.5 m gives 522.5 kg.
        Assert.Equal(55 * 9.5, pile.SumAshquantity, 0.1);
        var page = WebUtility.HtmlDecode(await browser.GetStringAsync("/MixingPile/Records/MixingPileRecord"));
        Assert.Contains("/Pages/MixingPile/Records/MixingPileRecord/index.js", page);
    }

    [Fact]
    public async Task An_import_without_an_equipment_code_answers_its_message_and_stores_nothing()
    {
        var browser = _factory.CreateBrowser();

        var response = await ImportAsync(browser, "");

        // The message is the whole response body, and no record with an empty equipment code may
        // be stored.
        Assert.Equal("设备编码不能为空", await response.Content.ReadAsStringAsync());
        var records = await ListAsync(browser);
        Assert.DoesNotContain(records, r => string.IsNullOrEmpty(r.EquipmentCode));
    }

    [Fact]
    public async Task A_generated_pile_follows_its_cycles_and_grouts_only_below_the_empty_stir_depth()
    {
        var start = new DateTime(2026, 12, 1, 8, 0, 0);
        var input = new GenerateRecordDto
        {
            EquipmentCode = "GEN-1", ConstructionStakeNum = "G-1", StartTime = start, DesignStakeLong = 2, AirMixDepth = 0.5f,
            DesignMAsh = 50, RepeatNumber = 2, ConstructionStakeLong = 2.1f, DesignStakeDiam = 500, WaterAshRatio = 0.5f,
            DownSpeed = 100, UpSpeed = 50
        };
        await _factory.WithServiceAsync<IMixingPileRecordAppService, int>(async s =>
        {
            await s.GenerateRecordsAsync(new GenerateRecordsDto { GenerateRecords = new() { input } });
            return 0;
        });
        var browser = _factory.CreateBrowser();
        var id = (await ListAsync(browser)).Single(r => r.PileNo == "G-1").Id;

        var record = await browser.GetFromJsonAsync<MixingPileRecordWithDetailsDto>($"/api/ics/mixing-pile/mixing-pile-record/{id}");

        // 2.1 m in nine steps (the last one 0.1 m), down at 1 m/min and up at 0.5 m/min, twice.
        Assert.Equal(36, record.Details.Count);
        // A 0.25 m step at 1 m/min takes 15 s.
        Assert.Equal(start.AddSeconds(15), record.Details[0].RecordTime);
        Assert.Equal((2.1f, MixingPileRunState.Down), (record.Details[8].Depth, record.Details[8].DownUpStatus));
        // The last down step covers 0.1 m at 1 m/min: 6 s.
        Assert.Equal(6, (record.Details[8].RecordTime - record.Details[7].RecordTime).TotalSeconds, 3);
        // Index 17 is the ninth up step, back at the surface.
        Assert.Equal((0f, MixingPileRunState.Up), (record.Details[17].Depth, record.Details[17].DownUpStatus));
        // Each cycle is 2.1 min down plus 4.2 min up, 6.3 min in all; twice is 12.6 min, which
        // SumTime gives as 756 s.
        Assert.Equal(start.AddMinutes(12.6), record.EndTime, TimeSpan.FromMilliseconds(1));
        Assert.Equal(756, record.SumTime);
        // Only depth below the 0.5 m empty stir depth counts: 2.1 − 0.5 = 1.6 m. At 50 kg/m that
        // is 80 kg, averaging 50 kg/m.
        Assert.Equal(1.6f, record.SumDepth, 3);
        Assert.Equal(80, record.SumAshquantity, 0.1);
        Assert.Equal(50, record.AverageAshquantity, 0.1);
        // 80 × (0.5 + 1/3.1) is about 65.8.
        Assert.Equal(80 * (0.5 + 1 / 3.1), record.SumPulpvolume, 0.1);
        Assert.All(record.Details.Where(d => d.DownUpStatus == MixingPileRunState.Down && d.Depth <= 0.5f), d => Assert.Equal(0, d.Ashquantity));
        // Going up, a step spans Depth to Depth + 0.25, so only the steps lying wholly above 0.5 m
        // must carry no ash.
        Assert.All(record.Details.Where(d => d.DownUpStatus == MixingPileRunState.Up && d.Depth + 0.25f <= 0.5f), d => Assert.Equal(0, d.Ashquantity));
        // A 15 s step is 0.25 min, so flow is the step's pulp volume divided by 0.25.
        Assert.Equal(record.Details[3].Pulpvolume / 0.25, record.Details[3].Flow, 0.1);
    }

    private static Task<List<MixingPileRecordDto>> ListAsync(HttpClient browser) =>
        browser.GetFromJsonAsync<List<MixingPileRecordDto>>("/api/ics/mixing-pile/mixing-pile-record");

    private static async Task<HttpResponseMessage> ImportAsync(HttpClient browser, string equipmentCode)
    {
        var workbook = new XSSFWorkbook();
        var sheet = workbook.CreateSheet();
        string[][] rows =
        {
            new[] { "起始桩号", "桩号1", "桩号2", "设计桩长", "空搅深度", "每米灰量", "往复次数", "施工桩长", "日期" },
            new[] { "A", "1", "2", "12", "2", "55kg/m", "2", "12.1", "2026-12-14" },
            new[] { "B", "3", "4", "12", "2", "55kg/m", "3", "11.5", "2026-12-14" }
        };
        for (var i = 0; i < rows.Length; i++)
        {
            var row = sheet.CreateRow(i);
            for (var j = 0; j < rows[i].Length; j++)
            {
                // The pattern reads as (1 to 4) or 6 or 7, because and binds tighter than or.
                // These data cells become numbers, while the start prefix, the 55kg/m text, the
                // date and the whole header row stay strings.
                if (i > 0 && j is >= 1 and <= 4 or 6 or 7)
                {
                    row.CreateCell(j).SetCellValue(double.Parse(rows[i][j]));
                }
                else
                {
                    row.CreateCell(j).SetCellValue(rows[i][j]);
                }
            }
        }
        var file = new MemoryStream();
        workbook.Write(file);

        // The field names follow the page's ViewModel binding, and the token comes from the import
        // page itself.
        var form = new MultipartFormDataContent
        {
            { new StringContent(await MixingPileWebFactory.GetAntiforgeryTokenAsync(browser, ImportPage)), "__RequestVerificationToken" },
            { new StringContent(equipmentCode), "ViewModel.EquipmentCode" },
            { new ByteArrayContent(file.ToArray()), "ViewModel.ExcelFile", "piles.xlsx" }
        };
        return await browser.PostAsync(ImportPage, form);
    }
}
