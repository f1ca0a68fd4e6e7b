/*
 * Output rows for the warning list, one per broken limit, and for the daily report, one per day
 * and equipment code.
 */
namespace Zalvotia.Ics.MixingPile.Records.Dtos;

public class MixingPileWarningDto
{
    public Guid RecordId { get; set; }

    public string PileNo { get; set; }

    public string EquipmentCode { get; set; }

    public string EquipmentName { get; set; }

    public DateTime BeginTime { get; set; }

    /// <summary>
    /// Text naming the broken limit; Value is the record's figure and Limit the equipment's
    /// threshold.
    /// </summary>
    public string Item { get; set; }

    public float Value { get; set; }

    public float Limit { get; set; }
}

public class MixingPileDayReportDto
{
    public DateTime Date { get; set; }

    public string EquipmentCode { get; set; }

    /// <summary>
    /// Null when no equipment entry has this code.
    /// </summary>
    public string EquipmentName { get; set; }

    public int PileCount { get; set; }

    public float SumDepth2 { get; set; }

    public float SumDepth { get; set; }

    public float SumAshquantity { get; set; }

    public float SumPulpvolume { get; set; }
}
