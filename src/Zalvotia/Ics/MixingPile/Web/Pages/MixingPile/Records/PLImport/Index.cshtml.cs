/*
 * A plain PageModel with an empty GET handler, so none of the module's localization or mapping
 * setup applies.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Records.PLImport;

public class IndexModel : PageModel
{
    public void OnGet()
    {
    }
}
