/*
 * Entities for a pile record and its detail rows; the record owns its details through the Details
 * list, which is saved together with it.
 */
namespace Zalvotia.Ics.MixingPile.Records;

public class MixingPileRecord
{
    public Guid Id { get; set; }

    public string EquipmentCode { get; set; }

    public string PileNo { get; set; }

    public DateTime BeginTime { get; set; }

    public DateTime EndTime { get; set; }

    /// <summary>
    /// Seconds from BeginTime to EndTime, rounded.
    /// </summary>
    public int SumTime { get; set; }

    public float Length { get; set; }

    public float EmptyStirDepth { get; set; }

    /// <summary>
    /// Length below the empty-stir depth: SumDepth2 minus EmptyStirDepth, e.g. 12.3 - 1.1 = 11.2 m.
    /// </summary>
    public float SumDepth { get; set; }

    public float SumDepth2 { get; set; }

    public int RepeatNumber { get; set; }

    public float WaterCementRatio { get; set; }

    public float Belowpath { get; set; }

    public float AverageDown { get; set; }

    public float AverageUp { get; set; }

    public float SumAshquantity { get; set; }

    public float SumPulpvolume { get; set; }

    public float AverageAshquantity { get; set; }

    public float AveragePulpvolume { get; set; }

    public float MaxOutRodEle { get; set; }

    public float EndCurrent { get; set; }

    public float MaxVertical { get; set; }

    public float BottomMixTime { get; set; }

    /// <summary>
    /// Starts empty so the generator can add rows without a null check.
    /// </summary>
    public List<MixingPileRecordDetail> Details { get; set; } = new();
}

public class MixingPileRecordDetail
{
    public Guid Id { get; set; }

    /// <summary>
    /// Foreign key to the owning record.
    /// </summary>
    public Guid MixingPileRecordId { get; set; }

    public DateTime RecordTime { get; set; }

    public float Depth { get; set; }

    public float DownUpSpeed { get; set; }

    /// <summary>
    /// The Down or Up pass that produced this row.
    /// </summary>
    public MixingPileRunState DownUpStatus { get; set; }

    public float Ashquantity { get; set; }

    public float Pulpvolume { get; set; }

    public float Flow { get; set; }

    public float OutRodEle { get; set; }

    public float XDipangle { get; set; }

    public float YDipangle { get; set; }
}
