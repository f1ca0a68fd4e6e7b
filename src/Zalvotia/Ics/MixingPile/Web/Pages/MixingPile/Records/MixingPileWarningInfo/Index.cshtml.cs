/*
 * Page model whose GET handler performs no work and completes immediately.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Records.MixingPileWarningInfo;

public class IndexModel : MixingPilePageModel
{
    public virtual Task OnGetAsync()
    {
        return Task.CompletedTask;
    }
}
