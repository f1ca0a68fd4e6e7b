/*
 * Reads and writes equipment entries directly through the database context and maps them to DTOs
 * with the object mapper; each write is saved at once.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.MixingPile.Clients.Dtos;
using Zalvotia.Ics.MixingPile.EntityFrameworkCore;

namespace Zalvotia.Ics.MixingPile.Clients;

public class MixingPileClientAppService : IMixingPileClientAppService, ITransientDependency
{
    private readonly MixingPileDbContext _dbContext;
    private readonly IObjectMapper _objectMapper;

    public MixingPileClientAppService(MixingPileDbContext dbContext, IObjectMapper objectMapper)
    {
        _dbContext = dbContext;
        _objectMapper = objectMapper;
    }

    public virtual async Task<MixingPileClientDto> GetAsync(Guid id)
    {
        return _objectMapper.Map<MixingPileClient, MixingPileClientDto>(await _dbContext.MixingPileClients.FindAsync(id));
    }

    public virtual async Task<List<MixingPileClientDto>> GetListAsync()
    {
        // Sorted by Code so the list order is stable across calls.
        var clients = await _dbContext.MixingPileClients.OrderBy(c => c.Code).ToListAsync();
        return _objectMapper.Map<List<MixingPileClient>, List<MixingPileClientDto>>(clients);
    }

    public virtual async Task<MixingPileClientDto> CreateAsync(CreateUpdateMixingPileClientDto input)
    {
        var client = _objectMapper.Map<CreateUpdateMixingPileClientDto, MixingPileClient>(input);
        // The mapping ignores Id, so a new one is set here before the entry is tracked.
        client.Id = Guid.NewGuid();
        _dbContext.MixingPileClients.Add(client);
        await _dbContext.SaveChangesAsync();
        return _objectMapper.Map<MixingPileClient, MixingPileClientDto>(client);
    }

    public virtual async Task<MixingPileClientDto> UpdateAsync(Guid id, CreateUpdateMixingPileClientDto input)
    {
        var client = await _dbContext.MixingPileClients.FindAsync(id);
        // SetValues copies the DTO's properties onto the tracked entity by matching name; the DTO
        // has no Id, so the key stays unchanged and only changed columns are updated.
        _dbContext.Entry(client).CurrentValues.SetValues(input);
        await _dbContext.SaveChangesAsync();
        return _objectMapper.Map<MixingPileClient, MixingPileClientDto>(client);
    }
}
