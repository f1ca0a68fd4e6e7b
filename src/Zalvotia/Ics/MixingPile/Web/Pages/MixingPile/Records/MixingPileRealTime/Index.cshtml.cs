/*
 * Backs the real-time records page linked from the menu; its GET handler does no server work.
 */
using Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Records;
using System.Threading.Tasks;

namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Records.MixingPileRealTime;

public class IndexModel : MixingPilePageModel
{
    public virtual Task OnGetAsync()
    {
        return Task.CompletedTask;
    }
}
