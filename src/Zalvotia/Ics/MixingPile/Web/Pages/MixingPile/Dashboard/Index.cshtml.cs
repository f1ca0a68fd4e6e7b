/*
 * Backs the dashboard page; its GET handler does no server work.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Dashboard;

public class IndexModel : MixingPilePageModel
{
    public virtual Task OnGetAsync()
    {
        return Task.CompletedTask;
    }
}
