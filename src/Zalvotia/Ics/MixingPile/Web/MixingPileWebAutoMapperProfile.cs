/*
 * Declares the two maps the client modals use: client DTO to form view model for editing, and form
 * view model to create/update DTO on submit.
 */
using AutoMapper;
using Zalvotia.Ics.MixingPile.Clients.Dtos;
using Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Clients.MixingPileClient.ViewModels;

namespace Zalvotia.Ics.MixingPile.Web;

public class MixingPileWebAutoMapperProfile : Profile
{
    public MixingPileWebAutoMapperProfile()
    {
        CreateMap<MixingPileClientDto, CreateEditMixingPileClientViewModel>();
        CreateMap<CreateEditMixingPileClientViewModel, CreateUpdateMixingPileClientDto>();
    }
}
