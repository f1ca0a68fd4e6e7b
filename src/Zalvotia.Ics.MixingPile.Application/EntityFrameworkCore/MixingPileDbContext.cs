/*
 * EF Core context over SQLite holding equipment entries, pile records, their detail rows and
 * project info.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.MixingPile.Clients;
using Zalvotia.Ics.MixingPile.ProjectInfos;
using Zalvotia.Ics.MixingPile.Records;

namespace Zalvotia.Ics.MixingPile.EntityFrameworkCore;

public class MixingPileDbContext : DbContext
{
    public MixingPileDbContext(DbContextOptions<MixingPileDbContext> options)
        : base(options)
    {
    }

    public DbSet<MixingPileClient> MixingPileClients { get; set; }

    public DbSet<MixingPileRecord> MixingPileRecords { get; set; }

    /// <summary>
    /// Detail rows join their record through MixingPileRecordId, which EF Core pairs with the
    /// record's Details list by naming convention.
    /// </summary>
    public DbSet<MixingPileRecordDetail> MixingPileRecordDetails { get; set; }

    public DbSet<ProjectInfo> ProjectInfos { get; set; }
}
