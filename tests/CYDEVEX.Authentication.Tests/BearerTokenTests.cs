/*
 * Tests the authentication routes whose outcome does not depend on the licence: signature and
 * expiry checks, request validation before any data call, the hand-off to an external provider,
 * and the company lookup by Eid. Each test starts its own AuthenticationHost with no signed-in
 * routes, so the fake holds no session.
 */
using System.Net;
using Microsoft.IdentityModel.Tokens;
using static CYDEVEX.Authentication.Tests.AuthenticationHost;

namespace CYDEVEX.Authentication.Tests;

/// <summary>
/// What the authentication controller does before, or without, the licence check.
/// </summary>
public class BearerTokenTests
{
    [Fact]
    public async Task Validate_AcceptsASignedTokenAndRefusesTamperedAndExpiredOnes()
    {
        await using var host = await StartAsync();
        var token = host.Token(DateTime.UtcNow.AddMinutes(5));
        // A JWT has three dot-separated parts: header, payload and signature.
        var parts = token.Split('.');
        // The same signed token, claiming another user.
        var payload = Base64UrlEncoder.Decode(parts[1]).Replace("\"IdUser\":\"7\"", "\"IdUser\":\"1\"");
        // The original signature is kept on the changed payload, so only the signature check can
        // refuse it.
        var tampered = string.Join('.', parts[0], Base64UrlEncoder.Encode(payload), parts[2]);

        var valid = await host.SendAsync(HttpMethod.Post, "authentication/validate/bearer-token", token);
        var changed = await host.SendAsync(HttpMethod.Post, "authentication/validate/bearer-token", tampered);
        // Expired a minute ago; its not-before is eleven minutes ago, so only the expiry fails.
        var expired = await host.SendAsync(HttpMethod.Post, "authentication/validate/bearer-token", host.Token(DateTime.UtcNow.AddMinutes(-1)));

        Assert.Equal(HttpStatusCode.OK, valid.StatusCode);
        var data = await DataOf(valid);
        // The IdUser claim is the string "7", and the reply carries it as a number.
        Assert.Equal(7, data["idUser"]!.GetValue<int>());
        Assert.Equal(Uid, data["uid"]!.GetValue<string>());
        await AssertUnauthorizedAsync(changed);
        await AssertUnauthorizedAsync(expired);
    }

    [Fact]
    public async Task Authenticate_RefusesAnEmptyUserNameAndMissingHeadersBeforeTheLicence()
    {
        await using var host = await StartAsync();

        var emptyUser = await host.SendAsync(HttpMethod.Post, "authentication/authenticate/bearer-token", body: new { username = "", password = "secret" });
        // Sent with no token and none of the Uid, App or Eid headers.
        var noHeaders = await host.SendAsync(HttpMethod.Post, "authentication/authenticate/bearer-token/app");

        Assert.Equal(HttpStatusCode.BadRequest, emptyUser.StatusCode);
        Assert.Contains("This field can not be empty", await emptyUser.Content.ReadAsStringAsync());
        await AssertUnauthorizedAsync(noHeaders);
        // Nothing reached the fake, so both requests were refused before the DataBase service was
        // asked.
        Assert.Empty(host.Fake.Requests);
    }

    [Fact]
    public async Task ExternalLogin_HandsOffToTheProviderWithTheConfiguredClient()
    {
        await using var host = await StartAsync();

        // The uid, eid, app, bearer and provider travel as path segments.
        var response = await host.SendAsync(HttpMethod.Get, "authentication/authenticate/external-login/uid/u1/eid/E1/app/web/bearer/b1/provider/Google");

        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        Assert.StartsWith("https://accounts.google.com/", response.Headers.Location!.ToString());
        // The client id comes from the service's configuration.
        Assert.Contains("client_id=local-google-client-id", response.Headers.Location!.Query);
    }

    [Fact]
    public async Task CompanyValidate_ReturnsTheCompanyOfTheEidAndRefusesAnUnknownOne()
    {
        await using var host = await StartAsync();
        var token = host.Token(DateTime.UtcNow.AddMinutes(5));

        // The two requests use the same token and differ only in the Eid header; the fake answers
        // company/this only for E1.
        var known = await host.SendAsync(HttpMethod.Post, "company/validate", token, headers: ("Eid", "E1"));
        var other = await host.SendAsync(HttpMethod.Post, "company/validate", token, headers: ("Eid", "E2"));

        // The fake's company field comes back as name.
        Assert.Equal("Acme", (await DataOf(known))["name"]!.GetValue<string>());
        // The service forwards the caller's token and Eid header on its DataBase call.
        Assert.Contains(host.Fake.Requests, r => r.PathAndQuery == "/api/database/company/this" && r.Headers["Authorization"] == "Bearer " + token && r.Headers["Eid"] == "E1");
        await AssertUnauthorizedAsync(other);
    }
}
