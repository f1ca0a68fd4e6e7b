/*
 * Backs the record detail page; its GET handler is empty.
 */
namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Records.MixingPileRecord;

public class DetailModel : MixingPilePageModel
{
    public void OnGet()
    {

    }
}
