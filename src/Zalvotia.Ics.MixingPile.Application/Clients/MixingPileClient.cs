/*
 * Stored equipment entry; its Code joins it to records through EquipmentCode, and each nonzero
 * limit drives one warning check.
 */
namespace Zalvotia.Ics.MixingPile.Clients;

public class MixingPileClient
{
    public Guid Id { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public float MinAverageDown { get; set; }

    public float MaxAverageDown { get; set; }

    public float MinAverageAshquantity { get; set; }

    public float MaxVertical { get; set; }

    public float MaxWaterCementRatio { get; set; }

    public string Remark { get; set; }
}
