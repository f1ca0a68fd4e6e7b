/*
 * Single stored row holding the project name and remark.
 */
namespace Zalvotia.Ics.MixingPile.ProjectInfos;

public class ProjectInfo
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string Remark { get; set; }
}
