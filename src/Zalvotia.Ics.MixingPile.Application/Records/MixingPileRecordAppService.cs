/*
 * Turns construction parameters into pile records and reads them back as lists, details, warnings
 * and daily totals. Each pile is walked in 0.25 m steps, with one down pass and one up pass per
 * cycle. Every step gives a detail row whose time, ash and pulp come from the speeds and the
 * design ash, and the rows are then summed into the record. Warnings and day reports join records
 * to equipment entries by code.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.MixingPile.Clients;
using Zalvotia.Ics.MixingPile.Clients.Dtos;
using Zalvotia.Ics.MixingPile.EntityFrameworkCore;
using Zalvotia.Ics.MixingPile.Records.Dtos;

namespace Zalvotia.Ics.MixingPile.Records;

public class MixingPileRecordAppService : IMixingPileRecordAppService, ITransientDependency
{
    /// <summary>每段行程(m)</summary>
    private const double StepLength = 0.25;

    /// <summary>水泥密度(kg/L)，水为 1 kg/L</summary>
    private const double CementDensity = 3.1;

    private readonly MixingPileDbContext _dbContext;
    private readonly IObjectMapper _objectMapper;

    public MixingPileRecordAppService(MixingPileDbContext dbContext, IObjectMapper objectMapper)
    {
        _dbContext = dbContext;
        _objectMapper = objectMapper;
    }

    public virtual async Task GenerateRecordsAsync(GenerateRecordsDto input)
    {
        foreach (var d in input.GenerateRecords)
        {
            // Records and their details are only tracked here; the single save below inserts them
            // all.
            _dbContext.MixingPileRecords.Add(GenerateRecord(d));
        }
        await _dbContext.SaveChangesAsync();
    }

    private static MixingPileRecord GenerateRecord(GenerateRecordDto d)
    {
        // Going through decimal trims float noise, so 12.3f becomes 12.3 rather than
        // 12.3000001907..., which keeps the step count and the last step exact.
        double length = (double)(decimal)d.ConstructionStakeLong, emptyDepth = (double)(decimal)d.AirMixDepth;
        var record = new MixingPileRecord
        {
            Id = Guid.NewGuid(),
            EquipmentCode = d.EquipmentCode,
            PileNo = d.ConstructionStakeNum,
            BeginTime = d.StartTime,
            Length = d.DesignStakeLong,
            EmptyStirDepth = d.AirMixDepth,
            SumDepth2 = d.ConstructionStakeLong,
            SumDepth = (float)(length - emptyDepth),
            RepeatNumber = d.RepeatNumber,
            WaterCementRatio = d.WaterAshRatio,
            Belowpath = d.DesignStakeDiam,
            AverageDown = d.DownSpeed,
            AverageUp = d.UpSpeed
        };

        var time = d.StartTime;
        // Steps per pass: 12.3 m gives 49.2, so 50 steps with a final step of 0.05 m. The tiny
        // subtraction stops a quotient just above a whole number from adding an empty step.
        var steps = (int)Math.Ceiling(length / StepLength - 1e-9);
        for (var cycle = 0; cycle < d.RepeatNumber; cycle++)
        {
            foreach (var status in new[] { MixingPileRunState.Down, MixingPileRunState.Up })
            {
                var speed = status == MixingPileRunState.Down ? d.DownSpeed : d.UpSpeed;
                for (var i = 1; i <= steps; i++)
                {
                    var travelled = Math.Min(i * StepLength, length);
                    var step = travelled - Math.Min((i - 1) * StepLength, length);
                    // Down rows count depth up to the full length, and up rows count back down to
                    // 0.
                    var depth = status == MixingPileRunState.Down ? travelled : length - travelled;
                    // Lower end of the segment just covered, which on an up pass is the depth
                    // before this step.
                    var deepest = status == MixingPileRunState.Down ? depth : depth + step;
                    // Metres to centimetres over cm/min: 0.25 m at 50 cm/min is 0.5 min.
                    var minutes = step * 100 / speed;
                    // Design ash for the part of the segment below the empty-stir depth, split
                    // over the 2 * RepeatNumber passes. At 60 kg/m and 2 cycles a full step gets
                    // 60 * 0.25 / 4 = 3.75 kg, and a segment from 1.0 to 1.25 m with an empty
                    // depth of 1.1 counts only 0.15 m.
                    var ash = d.DesignMAsh * Math.Max(0, deepest - Math.Max(deepest - step, emptyDepth)) / (2 * d.RepeatNumber);
                    // Water at 1 kg/L plus cement at ash / 3.1 L gives litres: 3.75 kg at ratio
                    // 0.5 is about 3.08 L.
                    var pulp = ash * (d.WaterAshRatio + 1 / CementDensity);
                    time = time.AddMinutes(minutes);
                    record.Details.Add(new MixingPileRecordDetail
                    {
                        Id = Guid.NewGuid(),
                        RecordTime = time,
                        Depth = Round(depth),
                        DownUpSpeed = speed,
                        DownUpStatus = status,
                        Ashquantity = (float)ash,
                        Pulpvolume = (float)pulp,
                        Flow = (float)(pulp / minutes)
                    });
                }
            }
        }

        record.EndTime = time;
        // E.g. 12.3 m down at 50 cm/min and up at 80 cm/min for 2 cycles takes 79.95 min, so 4797
        // s.
        record.SumTime = (int)Math.Round((time - record.BeginTime).TotalSeconds);
        // Over all passes this comes to DesignMAsh times the length below the empty-stir depth,
        // e.g. 60 * 11.2 = 672 kg.
        record.SumAshquantity = Round(record.Details.Sum(x => (double)x.Ashquantity));
        record.SumPulpvolume = Round(record.Details.Sum(x => (double)x.Pulpvolume));
        // Guarded against a zero depth; otherwise it lands near DesignMAsh, e.g. 672 / 11.2 = 60.
        record.AverageAshquantity = record.SumDepth == 0 ? 0 : Round(record.SumAshquantity / record.SumDepth);
        record.AveragePulpvolume = record.SumDepth == 0 ? 0 : Round(record.SumPulpvolume / record.SumDepth);
        return record;
    }

    private static float Round(double value) => (float)Math.Round(value, 2);

    public virtual async Task<List<MixingPileRecordDto>> GetListAsync()
    {
        var records = await _dbContext.MixingPileRecords.OrderByDescending(r => r.BeginTime).ToListAsync();
        return _objectMapper.Map<List<MixingPileRecord>, List<MixingPileRecordDto>>(records);
    }

    public virtual async Task<MixingPileRecordWithDetailsDto> GetAsync(Guid id)
    {
        // Details come ordered by RecordTime; FirstAsync throws when no record has this Id.
        var record = await _dbContext.MixingPileRecords.Include(r => r.Details.OrderBy(x => x.RecordTime)).FirstAsync(r => r.Id == id);
        var dto = _objectMapper.Map<MixingPileRecord, MixingPileRecordWithDetailsDto>(record);
        // Unordered, so with repeated codes the entry used is unspecified; when none matches,
        // Client stays null.
        var client = await _dbContext.MixingPileClients.FirstOrDefaultAsync(c => c.Code == record.EquipmentCode);
        dto.Client = client == null ? null : _objectMapper.Map<MixingPileClient, MixingPileClientDto>(client);
        return dto;
    }

    public virtual async Task<List<MixingPileWarningDto>> GetWarningListAsync()
    {
        var clients = await GetClientsByCodeAsync();
        var codes = clients.Keys.ToList();
        // Only records whose code has an equipment entry are read, so the dictionary lookup below
        // always succeeds.
        var records = await _dbContext.MixingPileRecords.Where(r => codes.Contains(r.EquipmentCode))
            .OrderByDescending(r => r.BeginTime).ToListAsync();
        var warnings = new List<MixingPileWarningDto>();
        foreach (var record in records)
        {
            var client = clients[record.EquipmentCode];
            // A limit of 0 disables its check; each broken limit adds its own row, so one record
            // can produce several warnings.
            void Check(bool broken, string item, float value, float limit)
            {
                if (limit != 0 && broken)
                {
                    warnings.Add(new MixingPileWarningDto
                    {
                        RecordId = record.Id,
                        PileNo = record.PileNo,
                        EquipmentCode = record.EquipmentCode,
                        EquipmentName = client.Name,
                        BeginTime = record.BeginTime,
                        Item = item,
                        Value = value,
                        Limit = limit
                    });
                }
            }
            Check(record.AverageDown < client.MinAverageDown, "平均钻速低于下限", record.AverageDown, client.MinAverageDown);
            Check(record.AverageDown > client.MaxAverageDown, "平均钻速高于上限", record.AverageDown, client.MaxAverageDown);
            Check(record.AverageAshquantity < client.MinAverageAshquantity, "平均灰量低于下限", record.AverageAshquantity, client.MinAverageAshquantity);
            Check(record.MaxVertical > client.MaxVertical, "垂直度超过上限", record.MaxVertical, client.MaxVertical);
            Check(record.WaterCementRatio > client.MaxWaterCementRatio, "水灰比超过上限", record.WaterCementRatio, client.MaxWaterCementRatio);
        }
        return warnings;
    }

    public virtual async Task<List<MixingPileDayReportDto>> GetDayReportListAsync()
    {
        var clients = await GetClientsByCodeAsync();
        // Grouped in memory by the calendar day of BeginTime and by equipment code, newest day
        // first, then by code.
        var records = await _dbContext.MixingPileRecords.ToListAsync();
        // A null code is swapped for an empty key because Dictionary lookups throw on null; sums
        // run in double and are rounded to two decimals.
        return records
            .GroupBy(r => new { r.BeginTime.Date, r.EquipmentCode })
            .OrderByDescending(g => g.Key.Date).ThenBy(g => g.Key.EquipmentCode)
            .Select(g => new MixingPileDayReportDto
            {
                Date = g.Key.Date,
                EquipmentCode = g.Key.EquipmentCode,
                EquipmentName = clients.GetValueOrDefault(g.Key.EquipmentCode ?? "")?.Name,
                PileCount = g.Count(),
                SumDepth2 = Round(g.Sum(r => (double)r.SumDepth2)),
                SumDepth = Round(g.Sum(r => (double)r.SumDepth)),
                SumAshquantity = Round(g.Sum(r => (double)r.SumAshquantity)),
                SumPulpvolume = Round(g.Sum(r => (double)r.SumPulpvolume))
            })
            .ToList();
    }

    /// <summary>
    /// Drops entries with a null code and keeps only the first of each repeated code, since
    /// ToDictionary would throw on a duplicate key.
    /// </summary>
    private async Task<Dictionary<string, MixingPileClient>> GetClientsByCodeAsync()
    {
        var clients = await _dbContext.MixingPileClients.Where(c => c.Code != null).ToListAsync();
        return clients.GroupBy(c => c.Code).ToDictionary(g => g.Key, g => g.First());
    }
}
