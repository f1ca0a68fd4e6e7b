/*
 * Contract for generating pile records in a batch and reading them back as a list, singly with
 * details, as warnings and as daily totals.
 */
using Zalvotia.Ics.MixingPile.Records.Dtos;

namespace Zalvotia.Ics.MixingPile.Records;

public interface IMixingPileRecordAppService
{
    Task GenerateRecordsAsync(GenerateRecordsDto input);

    Task<List<MixingPileRecordDto>> GetListAsync();

    Task<MixingPileRecordWithDetailsDto> GetAsync(Guid id);

    Task<List<MixingPileWarningDto>> GetWarningListAsync();

    Task<List<MixingPileDayReportDto>> GetDayReportListAsync();
}
