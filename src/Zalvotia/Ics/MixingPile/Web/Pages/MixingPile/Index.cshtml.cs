/*
 * Appends a LayoutModel cookie with the value SSO, then redirects to the dashboard; SSOModel does
 * the same.
 */
using Zalvotia.Ics.MixingPile.Localization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile;

public class IndexModel : PageModel
{
     public IActionResult OnGet()
        {
            Response.Cookies.Append("LayoutModel","SSO");
            return Redirect("/MixingPile/Dashboard");
        }
}
