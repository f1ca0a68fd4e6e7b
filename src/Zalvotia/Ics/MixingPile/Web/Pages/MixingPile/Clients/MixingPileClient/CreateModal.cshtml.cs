/*
 * Handles the create-client modal. The posted form binds into ViewModel, is mapped to a create DTO
 * with this module's AutoMapper maps, and is passed to the client application service.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.MixingPile.Clients;
using Zalvotia.Ics.MixingPile.Clients.Dtos;
using Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Clients.MixingPileClient.ViewModels;

namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Clients.MixingPileClient
{
    public class CreateModalModel : MixingPilePageModel
    {
        private readonly IMixingPileClientAppService _service;

        [BindProperty]
        public CreateEditMixingPileClientViewModel ViewModel { get; set; }

        public CreateModalModel(IMixingPileClientAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditMixingPileClientViewModel, CreateUpdateMixingPileClientDto>(ViewModel);
            await _service.CreateAsync(dto);
            // A 204 reply tells the modal the save succeeded without sending a page back.
            return NoContent();
        }
    }
}
