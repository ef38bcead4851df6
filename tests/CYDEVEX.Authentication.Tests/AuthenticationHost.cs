/*
 * Starts the Authentication service in-process under WebApplicationFactory, with its DataBase and
 * CustomData base routes pointed at a single FakeService, and gives tests a client, signed tokens
 * and reply checks. StartAsync must run first, since it fills Fake, Factory and Client. The
 * factory's settings need the fake's BaseUrl, so the fake is started first. Tests build tokens
 * from the service's own JwtBearer options, send them with SendAsync under the fixed route prefix,
 * and read replies with DataOf or AssertUnauthorizedAsync.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Http.Json;
using System.Security.Claims;
using System.Text;
using System.Text.Json.Nodes;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.TestSupport;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Microsoft.IdentityModel.Tokens;

namespace CYDEVEX.Authentication.Tests;

/// <summary>
/// The Authentication service started in-process, with the DataBase service answered by a fake
/// that knows the application "web" and the company "E1", and holds no session (only a licensed
/// sign-in records one) unless it is started with the routes of a signed-in user's data.
/// </summary>
public sealed class AuthenticationHost : IAsyncDisposable
{
    /// <summary>A Uid that AuthenticationManager.IsValidLicencia refuses.</summary>
    public const string Uid = "1111-2222-3333-4444-5555";
    /// <summary>
    /// Joined by plain concatenation in SendAsync, so a route passed in must not start with a
    /// slash: "company/validate" becomes "/api/authentication/company/validate".
    /// </summary>
    public const string Route = "/api/authentication/";

    public FakeService Fake { get; private set; } = null!;
    public WebApplicationFactory<Program> Factory { get; private set; } = null!;
    public HttpClient Client { get; private set; } = null!;

    public static async Task<AuthenticationHost> StartAsync(Action<WebApplication>? mapSignedIn = null)
    {
        var host = new AuthenticationHost();
        // Passing mapSignedIn both adds the test's own routes and turns on the session lookup, so
        // a user token passes the session check only in signed-in hosts.
        host.Fake = await FakeService.StartAsync(app =>
        {
            MapDataServices(app, mapSignedIn is not null);
            mapSignedIn?.Invoke(app);
        });
        // Both base routes point at the same fake; only the path prefixes tell the DataBase and
        // CustomData calls apart.
        host.Factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:DataBase:BaseRoute", host.Fake.BaseUrl + "/api/database/")
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:CustomData:BaseRoute", host.Fake.BaseUrl + "/api/custom-data/"));
        // Redirects are not followed, so a test can read the Location of a hand-off to an external
        // provider.
        host.Client = host.Factory.CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });
        return host;
    }

    /// <summary>
    /// The 200 OK envelope the service reads from the DataBase service; tests that map their own
    /// routes use it too.
    /// </summary>
    public static IResult Data(object data) => Results.Json(new { statusCode = 200, status = "OK", message = "OK", data });

    /// <summary>
    /// Application "web" is found and any other code gets 404; the company is found only when the
    /// Eid header is E1; a session is found only when session is true.
    /// </summary>
    private static void MapDataServices(WebApplication app, bool session)
    {
        const string db = "/api/database/";
        app.MapGet(db + "application/code/{code}", (string code) => code == "web" ? Data(new { id = 1, application = "Web", applicationCode = "web" }) : Results.NotFound());
        app.MapGet(db + "company/this", (HttpRequest request) => request.Headers["Eid"] == "E1" ? Data(new { id = 4, eid = "E1", uid = Uid, company = "Acme", code = "AC" }) : Results.NotFound());
        app.MapGet(db + "session/existing", () => session ? Data(new { id = 9, uid = Uid, eid = "E1", active = true }) : Results.NotFound());
    }

    /// <summary>
    /// The token goes in as a Bearer Authorization header; any extra headers are added as given; a
    /// body, when given, is sent as JSON.
    /// </summary>
    public async Task<HttpResponseMessage> SendAsync(HttpMethod method, string route, string? token = null, object? body = null, params (string Name, string Value)[] headers)
    {
        var request = new HttpRequestMessage(method, Route + route);
        if (token is not null) request.Headers.Add("Authorization", "Bearer " + token);
        foreach (var (name, value) in headers) request.Headers.Add(name, value);
        if (body is not null) request.Content = JsonContent.Create(body);
        return await Client.SendAsync(request);
    }

    /// <summary>
    /// A token signed with the service's JwtBearer settings for user 7 of company E1 under the
    /// refused Uid; with an app, it stands for an application's token.
    /// </summary>
    public string Token(DateTime expires, string? app = null)
    {
        // Read from the started service's options, so the token carries the issuer, audience and
        // key the service checks against.
        var settings = Factory.Services.GetRequiredService<IOptions<ProjectSettings>>().Value.Authentications.JwtBearer;
        var claims = new ClaimsIdentity([new("name", "jdoe"), new("IdUser", "7"), new("IdProfile", "3"), new("Eid", "E1"), new("Uid", Uid)]);
        if (app is not null) claims.AddClaim(new Claim("app", app));
        var key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(settings.SecretKey));
        var handler = new JwtSecurityTokenHandler();
        // Not-before is ten minutes before expiry: with expires at now plus 5 minutes, the token
        // became valid 5 minutes ago and is live now.
        return handler.WriteToken(handler.CreateJwtSecurityToken(settings.Issuer, settings.Audience, claims,
            expires.AddMinutes(-10), expires, null, new SigningCredentials(key, SecurityAlgorithms.HmacSha256Signature)));
    }

    /// <summary>
    /// The ! only silences nullability, so a reply without a data member gives null here and fails
    /// later in the test.
    /// </summary>
    public static async Task<JsonNode> DataOf(HttpResponseMessage response) =>
        (await response.Content.ReadFromJsonAsync<JsonNode>())!["data"]!;

    /// <summary>The service's refusal: 401 with the error envelope of the exception handler.</summary>
    public static async Task AssertUnauthorizedAsync(HttpResponseMessage response)
    {
        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
        var body = (await response.Content.ReadFromJsonAsync<JsonNode>())!;
        Assert.Equal(401, body["statusCode"]!.GetValue<int>());
        Assert.Equal("Unauthorized", body["status"]!.GetValue<string>());
        Assert.Equal("The request is not authorized", body["message"]!.GetValue<string>());
    }

    public async ValueTask DisposeAsync()
    {
        // Stops the client, then the service, then the fake the service calls.
        Client.Dispose();
        await Factory.DisposeAsync();
        await Fake.DisposeAsync();
    }
}
