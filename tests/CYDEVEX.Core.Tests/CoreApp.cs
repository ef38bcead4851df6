/*
 * Starts the Core service in-process against three FakeService instances and lets tests script the
 * DataBase and CustomData replies. The Authentication fake answers the integrity check only for
 * "Bearer good", which the client sends on every request. The two data fakes share one catch-all
 * handler that reads the _answers table, so an answered route is served by whichever fake Core
 * calls. Calls reads back what both fakes recorded, and Send returns the status with the parsed
 * body.
 */
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using CYDEVEX.TestSupport;

namespace CYDEVEX.Core.Tests;

/// <summary>
/// Core started in-process against fake Authentication (accepts "Bearer good"), DataBase and
/// CustomData services. The DataBase and CustomData fakes answer the routes a test gives with
/// Answer ("METHOD /path"), anything else with 404.
/// </summary>
public sealed class CoreApp : IAsyncDisposable
{
    /// <summary>
    /// Keyed by "METHOD /path" with no query; answering the same key again replaces the reply.
    /// </summary>
    private readonly Dictionary<string, Func<JsonNode?, IResult>> _answers = new();
    public FakeService Authentication { get; private set; } = null!;
    public FakeService DataBase { get; private set; } = null!;
    public FakeService CustomData { get; private set; } = null!;
    public WebApplicationFactory<Program> Factory { get; private set; } = null!;
    public HttpClient Client { get; private set; } = null!;

    public static async Task<CoreApp> StartAsync()
    {
        var app = new CoreApp();
        // The user it answers with is what Core sees as the caller; any other token gets 401.
        app.Authentication = await FakeService.StartAsync(web => web.MapPost("/api/authentication/authentication/validate/bearer-token/integrity",
            (HttpRequest request) => request.Headers.Authorization == "Bearer good"
                ? Results.Json(new { statusCode = 200, data = new { idUser = 1, user = "u", idProfile = 2, uid = "U1", eid = "E1", isPublicUser = false } })
                : Results.Json(new { statusCode = 401 }, statusCode: 401)));
        app.DataBase = await FakeService.StartAsync(app.MapAnswers);
        app.CustomData = await FakeService.StartAsync(app.MapAnswers);
        app.Factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute", app.Authentication.BaseUrl + "/api/authentication/")
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:DataBase:BaseRoute", app.DataBase.BaseUrl + "/api/database/")
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:CustomData:BaseRoute", app.CustomData.BaseUrl + "/api/custom-data/"));
        app.Client = app.Factory.CreateClient();
        // Sent on every request so the tests get past the token check.
        app.Client.DefaultRequestHeaders.Add("Authorization", "Bearer good");
        return app;
    }

    /// <summary>
    /// The body is read whole and parsed only when non-empty, so a GET's reply gets null. The key
    /// uses Path, so the query string does not pick the answer.
    /// </summary>
    private void MapAnswers(WebApplication web) => web.Map("/{**path}", async (HttpContext context) =>
    {
        var body = await new StreamReader(context.Request.Body).ReadToEndAsync();
        return _answers.TryGetValue($"{context.Request.Method} {context.Request.Path}", out var reply)
            ? reply(body.Length > 0 ? JsonNode.Parse(body) : null)
            : Results.Json(new { statusCode = 404, message = "no such route" }, statusCode: 404);
    });

    /// <summary>Answers the route with the reply built from the request's JSON body.</summary>
    public void Answer(string route, Func<JsonNode?, IResult> reply) => _answers[route] = reply;

    /// <summary>Answers the route with the data in the project's envelope (204 with no body).</summary>
    public void Answer(string route, object? data, int status = 200) => Answer(route, _ => Envelope(data, status));

    /// <summary>
    /// 204 gets no body; any other status carries the envelope with the status both inside it and
    /// on the response.
    /// </summary>
    public static IResult Envelope(object? data, int status = 200) =>
        status == 204 ? Results.NoContent() : Results.Json(new { statusCode = status, data }, statusCode: status);

    /// <summary>The requests the DataBase fake got on "METHOD /path" (query left out).</summary>
    public List<RecordedRequest> Calls(string route) =>
        DataBase.Requests.Concat(CustomData.Requests).Where(x => $"{x.Method} {x.PathAndQuery.Split('?')[0]}" == route).ToList();

    /// <summary>
    /// The reply body is parsed as JSON whatever the status, so an empty body makes the parse
    /// throw; Send suits only routes that answer with JSON.
    /// </summary>
    public async Task<(int Status, JsonNode Body)> Send(HttpMethod method, string url, object? body = null)
    {
        var response = await Client.SendAsync(new HttpRequestMessage(method, url) { Content = body is null ? null : JsonContent.Create(body) });
        return ((int)response.StatusCode, JsonNode.Parse(await response.Content.ReadAsStringAsync())!);
    }

    public async ValueTask DisposeAsync()
    {
        // Stops the client, then the service, then the three fakes it calls.
        Client.Dispose();
        await Factory.DisposeAsync();
        await Authentication.DisposeAsync();
        await DataBase.DisposeAsync();
        await CustomData.DisposeAsync();
    }
}
