/*
 * Base for the module's pages: it points L[...] at MixingPileResource and ObjectMapper at this
 * module's AutoMapper maps for every subclass.
 */
using Zalvotia.Ics.MixingPile.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.MixingPile.Web.Pages;

/* Inherit your PageModel classes from this class.
 */
public abstract class MixingPilePageModel : AbpPageModel
{
    protected MixingPilePageModel()
    {
        LocalizationResourceType = typeof(MixingPileResource);
        ObjectMapperContext = typeof(MixingPileWebModule);
    }
}
