/*
 * AutoMapper maps between entities and DTOs; the module validates these maps, so each destination
 * member must be mapped or ignored.
 */
using AutoMapper;
using Zalvotia.Ics.MixingPile.Clients;
using Zalvotia.Ics.MixingPile.Clients.Dtos;
using Zalvotia.Ics.MixingPile.Records;
using Zalvotia.Ics.MixingPile.Records.Dtos;

namespace Zalvotia.Ics.MixingPile;

public class MixingPileApplicationAutoMapperProfile : Profile
{
    public MixingPileApplicationAutoMapperProfile()
    {
        CreateMap<MixingPileClient, MixingPileClientDto>();
        CreateMap<CreateUpdateMixingPileClientDto, MixingPileClient>().ForMember(c => c.Id, o => o.Ignore());
        CreateMap<MixingPileRecord, MixingPileRecordDto>();
        // Client is filled in separately by GetAsync, which looks up the equipment code.
        CreateMap<MixingPileRecord, MixingPileRecordWithDetailsDto>().ForMember(r => r.Client, o => o.Ignore());
        CreateMap<MixingPileRecordDetail, MixingPileRecordDetailDto>();
    }
}
