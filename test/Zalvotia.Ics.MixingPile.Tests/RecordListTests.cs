/*
 * Integration tests that seed clients and pile records into the shared database, then call the
 * record endpoints over HTTP and compare projected tuples with hand-traced expectations. The page
 * theory fetches each side-card page and checks the rendered layout instead. The factory is one
 * class fixture, so data seeded by one test stays visible to the others; assertions filter by code
 * prefix ("W-", "R-") to keep each test's rows apart. Each test must seed before it fetches.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.RegularExpressions;
using Zalvotia.Ics.MixingPile.Clients;
using Zalvotia.Ics.MixingPile.EntityFrameworkCore;
using Zalvotia.Ics.MixingPile.Records;
using Zalvotia.Ics.MixingPile.Records.Dtos;

namespace Zalvotia.Ics.MixingPile.Tests;

public class RecordListTests : IClassFixture<MixingPileWebFactory>
{
    /// <summary>
    /// Base day that every seeded begin time is offset from by hours or days.
    /// </summary>
    private static readonly DateTime Day = new(2026, 12, 10);
    private readonly MixingPileWebFactory _factory;

    public RecordListTests(MixingPileWebFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task Warnings_name_each_limit_a_record_breaks_and_a_zero_limit_checks_nothing()
    {
        // Limits for W-1 are traced per record. all-broken breaks all four: 90<100, 50<60, 2>1 and
        // 0.6>0.5. too-fast only breaks 160>150. within sits exactly on the lower speed limit and
        // breaks nothing, so limit equality is not a warning. W-0 has only zero limits, and
        // NO-DEVICE has no client.
        await SeedAsync(
            new MixingPileClient { Code = "W-1", Name = "限值机", MinAverageDown = 100, MaxAverageDown = 150, MinAverageAshquantity = 60, MaxVertical = 1, MaxWaterCementRatio = 0.5f },
            new MixingPileClient { Code = "W-0", Name = "无限值机" },
            Record("W-1", "all-broken", Day.AddHours(1), averageDown: 90, ash: 50, vertical: 2, ratio: 0.6f),
            Record("W-1", "too-fast", Day.AddHours(3), averageDown: 160, ash: 60, vertical: 1, ratio: 0.5f),
            Record("W-1", "within", Day.AddHours(2), averageDown: 100, ash: 70, vertical: 0.5f, ratio: 0.4f),
            Record("W-0", "no-limits", Day, averageDown: 999, ash: 0, vertical: 99, ratio: 9),
            Record("NO-DEVICE", "no-device", Day, averageDown: 0, ash: 0, vertical: 99, ratio: 9));

        var warnings = await _factory.CreateBrowser().GetFromJsonAsync<List<MixingPileWarningDto>>("/api/ics/mixing-pile/mixing-pile-record/warning-list");

        // too-fast (hour 3) comes before all-broken (hour 1), so warnings are newest begin time
        // first.
        Assert.Equal(new[]
        {
            ("too-fast", "平均钻速高于上限", 160f, 150f),
            ("all-broken", "平均钻速低于下限", 90f, 100f),
            ("all-broken", "平均灰量低于下限", 50f, 60f),
            ("all-broken", "垂直度超过上限", 2f, 1f),
            ("all-broken", "水灰比超过上限", 0.6f, 0.5f)
        }, warnings.Where(w => w.EquipmentCode.StartsWith("W-")).Select(w => (w.PileNo, w.Item, w.Value, w.Limit)));
        // This runs over the whole list, so records without a client, or with zero limits, produce
        // no warnings at all.
        Assert.All(warnings, w => Assert.Equal("限值机", w.EquipmentName));
    }

    [Fact]
    public async Task Daily_statistics_group_the_records_by_day_and_device_newest_day_first()
    {
        // r1 and r2 fall on the same day even at hour 23, so R-1 gets count 2 there: depth2
        // 12+11=23, depth 10+9=19, ash 55+50=105, pulp 2×105=210. R-2 has no client, so its name
        // is null.
        await SeedAsync(
            new MixingPileClient { Code = "R-1", Name = "甲机" },
            Record("R-1", "r1", Day.AddDays(-1).AddHours(8), sumDepth: 10, sumDepth2: 12, ash: 55),
            Record("R-1", "r2", Day.AddDays(-1).AddHours(23), sumDepth: 9, sumDepth2: 11, ash: 50),
            Record("R-2", "r3", Day.AddDays(-1).AddHours(9), sumDepth: 8, sumDepth2: 10, ash: 45),
            Record("R-1", "r4", Day.AddHours(8), sumDepth: 7, sumDepth2: 9, ash: 40));

        var days = await _factory.CreateBrowser().GetFromJsonAsync<List<MixingPileDayReportDto>>("/api/ics/mixing-pile/mixing-pile-record/day-report-list");

        Assert.Equal(new[]
        {
            (Day, "R-1", "甲机", 1, 9f, 7f, 40f, 80f),
            (Day.AddDays(-1), "R-1", "甲机", 2, 23f, 19f, 105f, 210f),
            (Day.AddDays(-1), "R-2", null, 1, 10f, 8f, 45f, 90f)
        }, days.Where(d => d.EquipmentCode.StartsWith("R-"))
            .Select(d => (d.Date, d.EquipmentCode, d.EquipmentName, d.PileCount, d.SumDepth2, d.SumDepth, d.SumAshquantity, d.SumPulpvolume)));
    }

    [Theory]
    [InlineData("/MixingPile/Dashboard", "/Pages/MixingPile/Dashboard/index.js")]
    [InlineData("/MixingPile/Records/MixingPileRealTime", "/Pages/MixingPile/Records/MixingPileRealTime/index.js")]
    [InlineData("/MixingPile/Records/MixingPileRecord", "/Pages/MixingPile/Records/MixingPileRecord/index.js")]
    [InlineData("/MixingPile/Records/AlarmRecord", "/Pages/MixingPile/Records/AlarmRecord/index.js")]
    [InlineData("/MixingPile/Records/MixingPileDayReport", "/Pages/MixingPile/Records/MixingPileDayReport/index.js")]
    public async Task Each_side_card_page_opens_in_the_layout_with_its_own_card_active(string url, string script)
    {
        var page = await _factory.CreateBrowser().GetStringAsync(url);

        // Singleline lets the lazy match cross lines and stop at the first link after each active
        // card. Assert.Single then proves exactly one card is active.
        var active = Regex.Matches(page, "<div class=\"card active\">.*?<a href=\"([^\"]+)\"", RegexOptions.Singleline);
        Assert.Equal(url, Assert.Single(active).Groups[1].Value);
        Assert.Contains($"<script src=\"{script}\"></script>", page);
    }

    private async Task SeedAsync(params object[] entities)
    {
        // The int type argument is the result type of SaveChangesAsync.
        await _factory.WithServiceAsync<MixingPileDbContext, int>(db =>
        {
            db.AddRange(entities);
            return db.SaveChangesAsync();
        });
    }

    /// <summary>
    /// ash feeds both the average and the sum of ash quantity, and pulp volume is twice ash, which
    /// is where the expected pulp sums come from. A fresh Guid keeps ids unique across tests
    /// sharing the fixture.
    /// </summary>
    private static MixingPileRecord Record(string code, string pileNo, DateTime beginTime, float averageDown = 0, float ash = 0,
        float vertical = 0, float ratio = 0, float sumDepth = 0, float sumDepth2 = 0) => new()
    {
        Id = Guid.NewGuid(), EquipmentCode = code, PileNo = pileNo, BeginTime = beginTime, AverageDown = averageDown,
        AverageAshquantity = ash, SumAshquantity = ash, SumPulpvolume = ash * 2, MaxVertical = vertical, WaterCementRatio = ratio,
        SumDepth = sumDepth, SumDepth2 = sumDepth2
    };
}
