/*
 * Backs the add-record page; its GET handler does no server work.
 */
using System.Threading.Tasks;

namespace Zalvotia.Ics.MixingPile.Web.Pages.MixingPile.Records.MixingPileRecord;

public class AddRecordModel : MixingPilePageModel
{
    public virtual Task OnGetAsync()
    {
        return Task.CompletedTask;
    }
}
