/*
 * Drives the device pages as a browser would. The list page and the create form are read for their
 * labels, and a device is posted through CreateModal with an antiforgery token. It is then read
 * back through the JSON list API, edited through EditModal and read again. The class's tests share
 * the fixture's one factory and so one store, so the code C-01 must stay unique among them.
 */
using System.Net;
using System.Net.Http.Json;
using Zalvotia.Ics.MixingPile.Clients.Dtos;

namespace Zalvotia.Ics.MixingPile.Tests;

public class ClientTests : IClassFixture<MixingPileWebFactory>
{
    private const string Pages = "/MixingPile/Clients/MixingPileClient/";
    private readonly MixingPileWebFactory _factory;

    public ClientTests(MixingPileWebFactory factory)
    {
        _factory = factory;
    }

    [Fact]
    public async Task A_device_created_through_CreateModal_is_listed_and_edited_through_EditModal()
    {
        var browser = _factory.CreateBrowser();
        // Pages are HTML-decoded first because Razor's default encoder writes the Chinese labels
        // as character references.
        var page = WebUtility.HtmlDecode(await browser.GetStringAsync(Pages));
        Assert.Contains("label=\"最小平均灰量(kg/m)\"", page);
        var createForm = WebUtility.HtmlDecode(await browser.GetStringAsync(Pages + "CreateModal"));
        Assert.Contains(">最大水灰比</label>", createForm);
        Assert.Contains("<textarea class=\"form-control\" id=\"ViewModel_Remark\" name=\"ViewModel.Remark\" rows=\"3\">", createForm);

        var created = await PostAsync(browser, Pages + "CreateModal", new()
        {
            ["ViewModel.Code"] = "C-01", ["ViewModel.Name"] = "一号机", ["ViewModel.MinAverageDown"] = "120.5",
            ["ViewModel.MaxWaterCementRatio"] = "0.5", ["ViewModel.Remark"] = "东区"
        });
        Assert.Equal(HttpStatusCode.NoContent, created.StatusCode);

        var device = Assert.Single(await ListAsync(browser), c => c.Code == "C-01");
        Assert.Equal(("一号机", 120.5f, 0.5f, "东区"), (device.Name, device.MinAverageDown, device.MaxWaterCementRatio, device.Remark));

        var editUrl = $"{Pages}EditModal?id={device.Id}";
        var form = WebUtility.HtmlDecode(await browser.GetStringAsync(editUrl));
        Assert.Contains("value=\"一号机\"", form);
        Assert.Contains("value=\"120.5\"", form);
        Assert.Contains("设备名称", form);

        var updated = await PostAsync(browser, editUrl, new()
        {
            ["Id"] = device.Id.ToString(), ["ViewModel.Code"] = "C-01", ["ViewModel.Name"] = "二号机", ["ViewModel.MinAverageDown"] = "100"
        });
        Assert.Equal(HttpStatusCode.NoContent, updated.StatusCode);

        device = Assert.Single(await ListAsync(browser), c => c.Id == device.Id);
        // The edit posts neither MaxWaterCementRatio nor Remark, so the update replaces every
        // field and they come back as 0 and null instead of keeping 0.5 and 东区.
        Assert.Equal(("二号机", 100f, 0f, null), (device.Name, device.MinAverageDown, device.MaxWaterCementRatio, device.Remark));
    }

    private static async Task<HttpResponseMessage> PostAsync(HttpClient browser, string url, Dictionary<string, string> fields)
    {
        // Fetches an antiforgery token from the same URL and adds it to the caller's dictionary
        // before posting the fields url-encoded.
        fields["__RequestVerificationToken"] = await MixingPileWebFactory.GetAntiforgeryTokenAsync(browser, url);
        return await browser.PostAsync(url, new FormUrlEncodedContent(fields));
    }

    private static Task<List<MixingPileClientDto>> ListAsync(HttpClient browser) =>
        browser.GetFromJsonAsync<List<MixingPileClientDto>>("/api/ics/mixing-pile/mixing-pile-client");
}
