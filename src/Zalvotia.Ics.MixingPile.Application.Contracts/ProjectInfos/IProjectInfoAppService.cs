/*
 * Contract and DTO for the single project name and remark; get and update work without an Id.
 */
namespace Zalvotia.Ics.MixingPile.ProjectInfos;

public interface IProjectInfoAppService
{
    Task<ProjectInfoDto> GetAsync();

    Task<ProjectInfoDto> UpdateAsync(ProjectInfoDto input);
}

public class ProjectInfoDto
{
    public string Name { get; set; }

    public string Remark { get; set; }
}
