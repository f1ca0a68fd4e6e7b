/*
 * HTTP front for pile records, forwarding each route to the app service: the list, one record by
 * Guid, the warning list and the daily report.
 */
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.MixingPile.Records.Dtos;

namespace Zalvotia.Ics.MixingPile.Records;

[ApiController]
[Route("api/ics/mixing-pile/mixing-pile-record")]
public class MixingPileRecordController : ControllerBase
{
    private readonly IMixingPileRecordAppService _service;

    public MixingPileRecordController(IMixingPileRecordAppService service)
    {
        _service = service;
    }

    [HttpGet]
    public virtual Task<List<MixingPileRecordDto>> GetListAsync() => _service.GetListAsync();

    /// <summary>
    /// A path segment that is not a Guid does not match this route.
    /// </summary>
    [HttpGet("{id:guid}")]
    public virtual Task<MixingPileRecordWithDetailsDto> GetAsync(Guid id) => _service.GetAsync(id);

    [HttpGet("warning-list")]
    public virtual Task<List<MixingPileWarningDto>> GetWarningListAsync() => _service.GetWarningListAsync();

    [HttpGet("day-report-list")]
    public virtual Task<List<MixingPileDayReportDto>> GetDayReportListAsync() => _service.GetDayReportListAsync();
}
