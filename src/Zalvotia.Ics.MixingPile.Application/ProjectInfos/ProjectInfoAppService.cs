/*
 * Keeps one project info row: reads the first row, and on update creates it when none exists.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.MixingPile.EntityFrameworkCore;

namespace Zalvotia.Ics.MixingPile.ProjectInfos;

public class ProjectInfoAppService : IProjectInfoAppService, ITransientDependency
{
    private readonly MixingPileDbContext _dbContext;

    public ProjectInfoAppService(MixingPileDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public virtual async Task<ProjectInfoDto> GetAsync()
    {
        // When no row exists yet, the result has a null name and remark rather than failing.
        var info = await _dbContext.ProjectInfos.FirstOrDefaultAsync() ?? new ProjectInfo();
        return new ProjectInfoDto { Name = info.Name, Remark = info.Remark };
    }

    public virtual async Task<ProjectInfoDto> UpdateAsync(ProjectInfoDto input)
    {
        var info = await _dbContext.ProjectInfos.FirstOrDefaultAsync();
        if (info == null)
        {
            info = new ProjectInfo();
            _dbContext.ProjectInfos.Add(info);
        }
        info.Name = input.Name;
        info.Remark = input.Remark;
        await _dbContext.SaveChangesAsync();
        // The input is echoed back, not reread from the database.
        return input;
    }
}
