/*
 * Read shapes for pile records: a summary row, its per-step detail rows, and a variant that
 * carries both plus the matching equipment entry.
 */
using Zalvotia.Ics.MixingPile.Clients.Dtos;

namespace Zalvotia.Ics.MixingPile.Records.Dtos;

public class MixingPileRecordDto
{
    public Guid Id { get; set; }

    public string EquipmentCode { get; set; }

    public string PileNo { get; set; }

    public DateTime BeginTime { get; set; }

    /// <summary>
    /// Time of the last detail row; together with BeginTime it gives SumTime in seconds.
    /// </summary>
    public DateTime EndTime { get; set; }

    /// <summary>成桩时间(s)</summary>
    public int SumTime { get; set; }

    /// <summary>设计桩长(m)</summary>
    public float Length { get; set; }

    /// <summary>空搅深度(m)</summary>
    public float EmptyStirDepth { get; set; }

    /// <summary>实际桩长(m)</summary>
    public float SumDepth { get; set; }

    /// <summary>施工桩长(m)</summary>
    public float SumDepth2 { get; set; }

    /// <summary>
    /// Number of down-and-up cycles run; generated records hold two passes of detail rows per
    /// cycle.
    /// </summary>
    public int RepeatNumber { get; set; }

    public float WaterCementRatio { get; set; }

    /// <summary>设计桩径(mm)</summary>
    public float Belowpath { get; set; }

    /// <summary>
    /// Down speed in cm/min as entered; warnings compare it with the equipment's lower and upper
    /// speed limits.
    /// </summary>
    public float AverageDown { get; set; }

    public float AverageUp { get; set; }

    public float SumAshquantity { get; set; }

    public float SumPulpvolume { get; set; }

    /// <summary>
    /// Total ash divided by SumDepth, the length below the empty-stir depth, rounded to two
    /// decimals, e.g. 672 kg over 11.2 m gives 60; it is 0 when SumDepth is 0.
    /// </summary>
    public float AverageAshquantity { get; set; }

    /// <summary>
    /// Total pulp divided by SumDepth in the same way, also 0 when SumDepth is 0.
    /// </summary>
    public float AveragePulpvolume { get; set; }

    public float MaxOutRodEle { get; set; }

    public float EndCurrent { get; set; }

    public float MaxVertical { get; set; }

    public float BottomMixTime { get; set; }
}

public class MixingPileRecordDetailDto
{
    public Guid Id { get; set; }

    public DateTime RecordTime { get; set; }

    public float Depth { get; set; }

    /// <summary>
    /// Speed of the pass this row belongs to, in cm/min.
    /// </summary>
    public float DownUpSpeed { get; set; }

    public MixingPileRunState DownUpStatus { get; set; }

    public float Ashquantity { get; set; }

    public float Pulpvolume { get; set; }

    /// <summary>
    /// Pulp for this row divided by the row's minutes, so litres per minute.
    /// </summary>
    public float Flow { get; set; }

    public float OutRodEle { get; set; }

    public float XDipangle { get; set; }

    public float YDipangle { get; set; }
}

public class MixingPileRecordWithDetailsDto : MixingPileRecordDto
{
    /// <summary>
    /// Null when no equipment entry has this record's EquipmentCode.
    /// </summary>
    public MixingPileClientDto Client { get; set; }

    /// <summary>
    /// Ordered by RecordTime when loaded through GetAsync.
    /// </summary>
    public List<MixingPileRecordDetailDto> Details { get; set; }
}
