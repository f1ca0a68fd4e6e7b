/*
 * Serves files embedded in this assembly, chosen by name, for download.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.StaticFiles;

namespace Zalvotia.Ics.MixingPile.FileManage;

[ApiController]
[Route("api/ics/mixing-pile/file-manage")]
public class FileManageController : ControllerBase
{
    [HttpGet("download-resource-file")]
    public virtual IActionResult DownloadResourceFile(string fileName)
    {
        // Looks the name up under the MixingPile.Resources manifest prefix; an unknown name gives
        // null.
        var stream = typeof(FileManageController).Assembly.GetManifestResourceStream($"MixingPile.Resources.{fileName}");
        // A name whose extension has no known content type also gets a 404.
        if (stream == null || !new FileExtensionContentTypeProvider().TryGetContentType(fileName, out var contentType))
        {
            return NotFound();
        }
        return File(stream, contentType);
    }
}
