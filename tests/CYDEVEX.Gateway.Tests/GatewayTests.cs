/*
 * Runs the gateway in-process against three fake services (authentication, a core service and a
 * log service) and checks forwarding, refusal and request recording. InitializeAsync starts the
 * authentication and core fakes for each test instance. Each test then starts the log fake with
 * the status it should answer. Only after that does it call Gateway(), because the gateway's
 * settings read the log fake's address. Every fake records what it receives, and the tests inspect
 * those records to see what the gateway sent where.
 */
using System.Net;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using CYDEVEX.Gateway;
using CYDEVEX.TestSupport;

namespace CYDEVEX.Gateway.Tests;

public class GatewayTests : IAsyncLifetime
{
    /// <summary>
    /// Set in InitializeAsync (authentication, core) or StartLogAsync (log). _log stays null until
    /// a test starts it, which DisposeAsync allows for.
    /// </summary>
    private FakeService _authentication = null!, _core = null!, _log = null!;
    private WebApplicationFactory<Program>? _gateway;
    /// <summary>
    /// The GUID in the name gives each test instance its own record folder, which DisposeAsync
    /// deletes as a whole.
    /// </summary>
    private readonly string _recordFolder = Path.Combine(Path.GetTempPath(), "gateway-records-" + Guid.NewGuid().ToString("N"));

    public async Task InitializeAsync()
    {
        // Accepts only the exact header Bearer good and answers with user 7. Any other or missing
        // token gets a 401 envelope.
        _authentication = await FakeService.StartAsync(app =>
            app.MapPost("/api/authentication/authentication/validate/bearer-token", (HttpContext context) =>
                context.Request.Headers.Authorization == "Bearer good"
                    ? Results.Json(new { statusCode = 200, status = "OK", message = "ok", data = new { idUser = 7, user = "ana", uid = "U1", eid = "E1" } })
                    : Results.Json(new { statusCode = 401, status = "Unauthorized", message = "no" }, statusCode: 401)));
        // Echoes the route id as made with status 201, so items/5 yields {"made":"5"}.
        _core = await FakeService.StartAsync(app =>
            app.MapPost("/api/core/items/{id}", (string id) => Results.Json(new { made = id }, statusCode: 201)));
    }

    /// <summary>
    /// Both log endpoints answer with the given status. The request endpoint returns record code
    /// R1, which the gateway is expected to carry into the response record.
    /// </summary>
    private async Task StartLogAsync(int statusCode) => _log = await FakeService.StartAsync(app =>
    {
        app.MapPost("/api/log/record-request/request", () => Results.Json(new { statusCode, data = new { recordRequestCode = "R1" } }, statusCode: statusCode));
        app.MapPost("/api/log/record-request/response", () => Results.Json(new { statusCode, data = new { } }, statusCode: statusCode));
    });

    /// <summary>
    /// Must run after StartLogAsync, since _log.BaseUrl is read here. The factory is kept in
    /// _gateway only so it can be disposed. The last key points the downstream port of the Routes
    /// entry at index 1 at the core fake.
    /// </summary>
    private HttpClient Gateway() => (_gateway = new WebApplicationFactory<Program>().WithWebHostBuilder(builder =>
        builder.ConfigureAppConfiguration((_, config) => config.AddInMemoryCollection(new Dictionary<string, string?>
        {
            ["ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute"] = _authentication.BaseUrl + "/api/authentication/",
            ["ProjectSettings:CYDEVEXMicroservices:Log:BaseRoute"] = _log.BaseUrl + "/api/log/",
            ["ProjectSettings:RecordRequestLogPathFolder"] = _recordFolder,
            ["Routes:1:DownstreamHostAndPorts:0:Port"] = new Uri(_core.BaseUrl).Port.ToString()
        })))).CreateClient();

    private static HttpRequestMessage CoreRequest(string? app = "A1", string? eid = "E1", string? token = "Bearer good")
    {
        var request = new HttpRequestMessage(HttpMethod.Post, "/api/core/items/5?mode=full")
        {
            Content = new StringContent("{\"name\":\"pump\"}", Encoding.UTF8, "application/json")
        };
        // A null argument leaves that header out, which is how the refusal cases drop App, Eid or
        // Authorization.
        foreach (var (name, value) in new[] { ("App", app), ("Eid", eid), ("Authorization", token) })
            if (value is not null) request.Headers.TryAddWithoutValidation(name, value);
        return request;
    }

    [Fact]
    public async Task RequestReachesTheServiceWithItsHeadersAndIsRecorded()
    {
        await StartLogAsync(201);

        var response = await Gateway().SendAsync(CoreRequest());

        Assert.Equal((HttpStatusCode.Created, "{\"made\":\"5\"}"), (response.StatusCode, await response.Content.ReadAsStringAsync()));
        var forwarded = _core.Requests.Single();
        // Method, path with query and body must reach the core fake unchanged.
        Assert.Equal(("POST", "/api/core/items/5?mode=full", "{\"name\":\"pump\"}"), (forwarded.Method, forwarded.PathAndQuery, forwarded.Body));
        Assert.Equal(("A1", "E1", "Bearer good"), (forwarded.Headers["App"], forwarded.Headers["Eid"], forwarded.Headers["Authorization"]));

        // The request is recorded before the response, in that order.
        Assert.Equal(["/api/log/record-request/request", "/api/log/record-request/response"], _log.Requests.Select(r => r.PathAndQuery));
        var requestRecord = JsonNode.Parse(_log.Requests[0].Body)!;
        // ContentLength 15 is the character count of {"name":"pump"}. IdUser 7 comes from the
        // authentication fake and Application from the App header.
        Assert.Equal((_core.BaseUrl + "/api/core/items/5?mode=full", "A1", 7, "{\"name\":\"pump\"}", 15),
            ((string)requestRecord["UrlRequest"]!, (string)requestRecord["Application"]!, (int)requestRecord["IdUser"]!, (string)requestRecord["Body"]!, (int)requestRecord["ContentLength"]!));
        var responseRecord = JsonNode.Parse(_log.Requests[1].Body)!;
        // R1 is the code the log fake returned for the request record, so the response record is
        // linked to it.
        Assert.Equal(("R1", "A1", 201, "{\"made\":\"5\"}"),
            ((string)responseRecord["RecordRequestCode"]!, (string)responseRecord["Application"]!, (int)responseRecord["StatusCode"]!, (string)responseRecord["Body"]!));
    }

    [Theory]
    [InlineData(null, "E1", "Bearer good")]
    [InlineData("A1", null, "Bearer good")]
    [InlineData("A1", "E1", null)]
    [InlineData("A1", "E1", "Bearer bad")]
    public async Task RequestWithoutItsHeadersOrAValidTokenIsRefusedInTheErrorEnvelope(string? app, string? eid, string? token)
    {
        await StartLogAsync(201);

        var response = await Gateway().SendAsync(CoreRequest(app, eid, token));

        var body = JsonNode.Parse(await response.Content.ReadAsStringAsync())!;
        // Each row drops one required header or sends a token the authentication fake refuses.
        // Every row must end in a 401 envelope with neither core nor log called.
        Assert.Equal((HttpStatusCode.Unauthorized, 401, "Unauthorized"), (response.StatusCode, (int)body["statusCode"]!, (string)body["status"]!));
        Assert.Empty(_core.Requests);
        Assert.Empty(_log.Requests);
    }

    [Fact]
    public async Task RecordsTheLogServiceDoesNotTakeAreKeptInTheRecordFolder()
    {
        // The log endpoints answer 500, so the gateway has to write its records to the record
        // folder instead.
        await StartLogAsync(500);

        var response = await Gateway().SendAsync(CoreRequest());

        // A failing log service must not change the client's answer.
        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        var lines = File.ReadAllLines(Directory.GetFiles(_recordFolder).Single());
        Assert.Equal(2, lines.Length);
        Assert.Contains("\"UrlRequest\":\"" + _core.BaseUrl + "/api/core/items/5?mode=full\"", lines[0]);
        Assert.Contains("\"StatusCode\":201", lines[1]);
        // The second space-separated token must match on both lines, which pairs the response with
        // its request.
        Assert.Equal(lines[0].Split(' ')[1], lines[1].Split(' ')[1]);
    }

    public async Task DisposeAsync()
    {
        // _gateway and _log are null when a test fails before creating them. The authentication
        // and core fakes always exist after InitializeAsync.
        if (_gateway is not null) await _gateway.DisposeAsync();
        await _authentication.DisposeAsync();
        await _core.DisposeAsync();
        if (_log is not null) await _log.DisposeAsync();
        if (Directory.Exists(_recordFolder)) Directory.Delete(_recordFolder, true);
    }
}
