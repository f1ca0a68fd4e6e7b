/*
 * Equipment entry as returned to callers: the input fields plus its Id.
 */
namespace Zalvotia.Ics.MixingPile.Clients.Dtos;

public class MixingPileClientDto : CreateUpdateMixingPileClientDto
{
    public Guid Id { get; set; }
}
