/*
 * Exposes the equipment list over HTTP GET, passing the call straight to the app service.
 */
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.MixingPile.Clients.Dtos;

namespace Zalvotia.Ics.MixingPile.Clients;

[ApiController]
[Route("api/ics/mixing-pile/mixing-pile-client")]
public class MixingPileClientController : ControllerBase
{
    private readonly IMixingPileClientAppService _service;

    public MixingPileClientController(IMixingPileClientAppService service)
    {
        _service = service;
    }

    [HttpGet]
    public virtual Task<List<MixingPileClientDto>> GetListAsync() => _service.GetListAsync();
}
