/*
 * Handles the edit-client modal in two requests. GET loads the client by Id and maps it into the
 * form; POST maps the form back to an update DTO and saves it under the same Id.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.MixingPile.Clients;
using Zalvotia.Ics.MixingPile.Clients.Dtos;
using Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Clients.MixingPileClient.ViewModels;

namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Clients.MixingPileClient
{
    public class EditModalModel : MixingPilePageModel
    {
        private readonly IMixingPileClientAppService _service;

        /// <summary>
        /// SupportsGet lets Id bind from the query string on GET, and HiddenInput writes it into
        /// the form so the POST carries it back.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public CreateEditMixingPileClientViewModel ViewModel { get; set; }

        public EditModalModel(IMixingPileClientAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var clientFromService = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<MixingPileClientDto, CreateEditMixingPileClientViewModel>(clientFromService);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditMixingPileClientViewModel, CreateUpdateMixingPileClientDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);
            return NoContent();
        }
    }
}
