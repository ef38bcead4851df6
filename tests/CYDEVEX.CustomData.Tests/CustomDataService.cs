/*
 * Hosts the CustomData app with WebApplicationFactory and points each of its four downstream base
 * routes at one fake service. Tests can then script the DataBase answers and read back every
 * request the app sent. StartAsync gives the fake two token-validation routes that return the same
 * caller, then adds the test's own routes. The envelope helpers build answers in the status,
 * statusCode, message and data shape. Tests dispose the service with await using.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using CYDEVEX.TestSupport;

namespace CYDEVEX.CustomData.Tests;

/// <summary>
/// The CustomData service started in-process, with DataBase, Authentication, FileStorage and Sign
/// all answered by one fake service that also accepts any bearer token.
/// </summary>
public sealed class CustomDataService : IAsyncDisposable
{
    public required FakeService Fake { get; init; }
    public required WebApplicationFactory<Program> Factory { get; init; }
    public required HttpClient Client { get; init; }

    public static async Task<CustomDataService> StartAsync(Action<WebApplication> routes)
    {
        var caller = new { idUser = 1, user = "ana", idProfile = 2, uid = "U1", eid = "E1", isPublicUser = false, hasAccess = true };
        var fake = await FakeService.StartAsync(app =>
        {
            app.MapPost("/api/authentication/authentication/validate/bearer-token/integrity", () => Ok(caller));
            app.MapPost("/api/authentication/authentication/validate/bearer-token/integrity/form-access", () => Ok(caller));
            routes(app);
        });
        var factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
        {
            // Each setting key names a service, and its value is the fake's address with that
            // service's path; for example, DataBase goes to BaseUrl followed by /api/database/.
            foreach (var (part, route) in new[] { ("DataBase", "database"), ("Authentication", "authentication"), ("FileStorage", "fileStorage"), ("Sign", "sign") })
                builder.UseSetting($"ProjectSettings:CYDEVEXMicroservices:{part}:BaseRoute", $"{fake.BaseUrl}/api/{route}/");
        });
        var client = factory.CreateClient();
        // Every request carries a bearer token, which the fake's validation routes accept whatever
        // its value.
        client.DefaultRequestHeaders.Add("Authorization", "Bearer token");
        return new CustomDataService { Fake = fake, Factory = factory, Client = client };
    }

    /// <summary>
    /// Uses the same envelope with status 200. Created and NotFound set both the statusCode field
    /// and the HTTP status.
    /// </summary>
    public static IResult Ok(object? data) => Results.Json(new { status = "OK", statusCode = 200, message = "OK", data });

    public static IResult Created(object? data) => Results.Json(new { status = "Created", statusCode = 201, message = "Created", data }, statusCode: 201);

    public static IResult NotFound() => Results.Json(new { status = "NotFound", statusCode = 404, message = "NotFound" }, statusCode: 404);

    /// <summary>The request the fake got on a path, its body parsed.</summary>
    public JsonNode? Body(string method, string path) =>
        JsonNode.Parse(Fake.Requests.Last(r => r.Method == method && r.PathAndQuery == path).Body);

    public static async Task<JsonNode> ReadAsync(HttpResponseMessage response) =>
        JsonNode.Parse(await response.Content.ReadAsStringAsync())!;

    /// <summary>
    /// Disposes the client first, then stops the app, then stops the fake the app calls.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        Client.Dispose();
        await Factory.DisposeAsync();
        await Fake.DisposeAsync();
    }
}
