/*
 * Contract for reading and saving equipment entries; create returns the stored entry with its new
 * Id, and update overwrites an existing one by Id.
 */
using Zalvotia.Ics.MixingPile.Clients.Dtos;

namespace Zalvotia.Ics.MixingPile.Clients;

public interface IMixingPileClientAppService
{
    Task<MixingPileClientDto> GetAsync(Guid id);

    Task<List<MixingPileClientDto>> GetListAsync();

    Task<MixingPileClientDto> CreateAsync(CreateUpdateMixingPileClientDto input);

    Task<MixingPileClientDto> UpdateAsync(Guid id, CreateUpdateMixingPileClientDto input);
}
