/*
 * Both entry URLs must answer with a redirect to the dashboard and set the LayoutModel cookie to
 * SSO.
 */
using System.Net;

namespace Zalvotia.Ics.MixingPile.Tests;

public class EntryTests : IClassFixture<MixingPileWebFactory>
{
    private readonly MixingPileWebFactory _factory;

    public EntryTests(MixingPileWebFactory factory)
    {
        _factory = factory;
    }

    [Theory]
    [InlineData("/MixingPile/SSO")]
    [InlineData("/MixingPile")]
    public async Task Entry_sets_the_layout_cookie_and_redirects_to_the_overview(string url)
    {
        var response = await _factory.CreateBrowser().GetAsync(url);

        // The 302 can only be seen if the client from CreateBrowser does not follow redirects.
        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        Assert.Equal("/MixingPile/Dashboard", response.Headers.Location?.OriginalString);
        Assert.Contains(response.Headers.GetValues("Set-Cookie"), c => c.StartsWith("LayoutModel=SSO"));
    }
}
