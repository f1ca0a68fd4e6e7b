/*
 * Batch input for GenerateRecordsAsync: each entry holds the parameters from which one pile record
 * and its detail rows are computed.
 */
namespace Zalvotia.Ics.MixingPile.Records.Dtos;

public class GenerateRecordsDto
{
    public List<GenerateRecordDto> GenerateRecords { get; set; }
}

public class GenerateRecordDto
{
    public string EquipmentCode { get; set; }

    /// <summary>施工桩号</summary>
    public string ConstructionStakeNum { get; set; }

    public DateTime StartTime { get; set; }

    /// <summary>设计桩长(m)</summary>
    public float DesignStakeLong { get; set; }

    /// <summary>空搅深度(m)</summary>
    public float AirMixDepth { get; set; }

    /// <summary>设计每米灰量(kg/m)</summary>
    public float DesignMAsh { get; set; }

    /// <summary>
    /// Number of down-and-up drilling cycles; zero produces a record with no detail rows.
    /// </summary>
    public int RepeatNumber { get; set; }

    /// <summary>施工桩长(m)</summary>
    public float ConstructionStakeLong { get; set; }

    /// <summary>设计桩径(mm)</summary>
    public float DesignStakeDiam { get; set; }

    /// <summary>
    /// Mass ratio of water to cement; pulp per row is derived as ash times this ratio plus 1/3.1.
    /// </summary>
    public float WaterAshRatio { get; set; }

    /// <summary>下钻速度(cm/min)</summary>
    public float DownSpeed { get; set; }

    /// <summary>提钻速度(cm/min)</summary>
    public float UpSpeed { get; set; }
}
