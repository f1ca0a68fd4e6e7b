/*
 * HTTP front for project info: GET returns it and PUT saves it, both forwarding straight to the
 * app service, which keeps a single row.
 */
using Microsoft.AspNetCore.Mvc;

namespace Zalvotia.Ics.MixingPile.ProjectInfos;

[ApiController]
[Route("api/ics/mixing-pile/project-info")]
public class ProjectInfoController : ControllerBase
{
    private readonly IProjectInfoAppService _service;

    public ProjectInfoController(IProjectInfoAppService service)
    {
        _service = service;
    }

    [HttpGet]
    public virtual Task<ProjectInfoDto> GetAsync() => _service.GetAsync();

    [HttpPut]
    public virtual Task<ProjectInfoDto> UpdateAsync(ProjectInfoDto input) => _service.UpdateAsync(input);
}
