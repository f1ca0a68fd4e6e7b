/*
 * Input for creating or updating an equipment entry: its code, its name and the limits that record
 * warnings are checked against, where a zero limit turns that check off.
 */
namespace Zalvotia.Ics.MixingPile.Clients.Dtos;

public class CreateUpdateMixingPileClientDto
{
    public string Code { get; set; }

    public string Name { get; set; }

    public float MinAverageDown { get; set; }

    public float MaxAverageDown { get; set; }

    public float MinAverageAshquantity { get; set; }

    public float MaxVertical { get; set; }

    public float MaxWaterCementRatio { get; set; }

    public string Remark { get; set; }
}
