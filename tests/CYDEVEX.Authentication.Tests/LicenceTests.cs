using static CYDEVEX.Authentication.Tests.AuthenticationHost;

namespace CYDEVEX.Authentication.Tests;

/// <summary>
/// The jobs that lie behind the licence, run from their routes with a Uid the licence check
/// refuses.
/// </summary>
public class LicenceTests
{
    /// <summary>
    /// The application's own token is refused before its application is looked up; every route
    /// that checks an application token (or the bearer of an external sign-in) passes the token and
    /// the application lookup and is refused by the licence check that runs beside it.
    /// </summary>
    [Theory]
    [InlineData("POST", "authentication/authenticate/bearer-token/app", "")]
    [InlineData("POST", "authentication/authenticate/bearer-token", "/api/database/application/code/web")]
    [InlineData("POST", "authentication/authenticate/bearer-token/public", "/api/database/application/code/web")]
    [InlineData("POST", "authentication/validate/bearer-token/integrity/app", "/api/database/application/code/web")]
    [InlineData("GET", "company/all", "/api/database/application/code/web")]
    [InlineData("GET", "user/public", "/api/database/application/code/web")]
    [InlineData("GET", "authentication/UserExternalRegister?eid=E1&uid=" + Uid + "&app=web&bearer={token}", "/api/database/application/code/web")]
    public async Task AppRoutes_AreRefusedByTheLicenceCheck(string method, string route, string dataCalls)
    {
        await using var host = await StartAsync();
        var appToken = host.Token(DateTime.UtcNow.AddMinutes(5), app: "web");

        var response = await host.SendAsync(new HttpMethod(method), route.Replace("{token}", appToken), appToken,
            method == "POST" ? new { username = "jdoe", password = "secret", app = "web", version = "1.0.0" } : null,
            ("Uid", Uid), ("App", "web"), ("Eid", "E1"));

        await AssertUnauthorizedAsync(response);
        Assert.Equal(dataCalls, string.Join(' ', host.Fake.Requests.Select(r => r.PathAndQuery)));
    }

    /// <summary>
    /// A user token, valid but never recorded as a session (only a licensed sign-in records one),
    /// is refused by every route that checks a user's token.
    /// </summary>
    [Theory]
    [InlineData("POST", "authentication/validate/bearer-token/integrity")]
    [InlineData("POST", "authentication/validate/bearer-token/integrity/form-access")]
    [InlineData("POST", "authentication/authenticate/bearer-token/refresh")]
    [InlineData("GET", "permission/menu")]
    [InlineData("GET", "permission/5")]
    public async Task UserRoutes_RefuseATokenWithoutASession(string method, string route)
    {
        await using var host = await StartAsync();
        var token = host.Token(DateTime.UtcNow.AddMinutes(5));

        var response = await host.SendAsync(new HttpMethod(method), route, token, method == "POST" ? new { idForm = 10, control = "create" } : null);

        await AssertUnauthorizedAsync(response);
        Assert.Contains(host.Fake.Requests, r => r.PathAndQuery == "/api/database/session/existing" && r.Headers["Authorization"] == "Bearer " + token);
    }
}
