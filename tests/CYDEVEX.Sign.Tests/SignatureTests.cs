/*
 * Starts Sign in-process against one fake that answers both Authentication and DataBase, then
 * checks the signature endpoints. The token check marks the user as public only for the header
 * Bearer public. The insert routes echo what they receive, and the hash route knows only the hash
 * known. Byte arrays travel as Base64 text in JSON, so the fake's bytes 1, 2, 3 appear as AQID in
 * the assertions. DataBaseRequests filters the fake's records to DataBase paths, because the fake
 * also records Authentication calls.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using CYDEVEX.TestSupport;

namespace CYDEVEX.Sign.Tests;

/// <summary>
/// Starts Sign in-process with Authentication and DataBase answered by one fake service. The
/// DataBase fake keeps one signature, hash "known", whose file is the bytes 1, 2, 3.
/// </summary>
public class SignatureTests : IAsyncLifetime
{
    private FakeService _fake = null!;
    private WebApplicationFactory<Program> _factory = null!;
    private HttpClient _client = null!;

    /// <summary>
    /// The envelope's status is just the code as text, so 404 gives status "404".
    /// </summary>
    private static IResult Envelope(int statusCode, object? data = null) =>
        Results.Json(new { status = statusCode.ToString(), statusCode, message = "", data }, statusCode: statusCode);

    public async Task InitializeAsync()
    {
        _fake = await FakeService.StartAsync(app =>
        {
            app.MapPost("/api/authentication/authentication/validate/bearer-token/integrity", (HttpContext context) =>
                Envelope(200, new { idUser = 7, user = "ana", idProfile = 1, uid = "U1", eid = "E1", app = "web",
                    isPublicUser = context.Request.Headers.Authorization == "Bearer public" }));
            // Both insert routes echo the posted JSON back as data, so Sign's answer shows what it
            // forwarded.
            app.MapPost("/api/database/signature/insert", (JsonElement row) => Envelope(201, row));
            app.MapPost("/api/database/signature/insert/bulk", (JsonElement rows) => Envelope(201, rows));
            // Only the hash known is found. Any other hash gets a 404 envelope.
            app.MapGet("/api/database/signature/hash/{hash}", (string hash) => hash == "known"
                ? Envelope(200, new { hashSignature = hash, binaryfile = new byte[] { 1, 2, 3 } })
                : Envelope(404));
        });
        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute", _fake.BaseUrl + "/api/authentication/")
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:DataBase:BaseRoute", _fake.BaseUrl + "/api/database/"));
        _client = _factory.CreateClient();
        // The public-user test replaces this default header, which affects only this test
        // instance's client.
        _client.DefaultRequestHeaders.Add("Authorization", "Bearer token");
    }

    public async Task DisposeAsync()
    {
        await _factory.DisposeAsync();
        await _fake.DisposeAsync();
    }

    private static async Task<JsonElement> DataOf(HttpResponseMessage response) =>
        (await response.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("data");

    private List<RecordedRequest> DataBaseRequests() => _fake.Requests.Where(r => r.PathAndQuery.StartsWith("/api/database/")).ToList();

    [Fact]
    public async Task InsertStoresTheFileAndHashWithTheCallersToken()
    {
        var response = await _client.PostAsJsonAsync("/api/sign/signature/insert", new { binaryfile = new byte[] { 1, 2, 3 }, hashSignature = "h1" });

        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        Assert.Equal("h1", (await DataOf(response)).GetProperty("hashSignature").GetString());
        var sent = DataBaseRequests().Single();
        var row = JsonDocument.Parse(sent.Body).RootElement;
        // Sign forwards the row with PascalCase names and the file as Base64 text.
        Assert.Equal(("AQID", "h1"), (row.GetProperty("Binaryfile").GetString(), row.GetProperty("HashSignature").GetString()));
        // The caller's own token is passed through to DataBase.
        Assert.Equal("Bearer token", sent.Headers["Authorization"]);
    }

    [Fact]
    public async Task InsertWithoutImageIsRefusedInTheEnvelope()
    {
        var response = await _client.PostAsJsonAsync("/api/sign/signature/insert", new { hashSignature = "h1" });
        var body = await response.Content.ReadFromJsonAsync<JsonElement>();

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        // A missing binaryfile is refused with Sign's own 400 envelope before any DataBase call.
        Assert.Equal((400, "The request is not valid"), (body.GetProperty("statusCode").GetInt32(), body.GetProperty("message").GetString()));
        Assert.Empty(DataBaseRequests());
    }

    [Fact]
    public async Task BulkInsertSendsAllRowsInOneCall()
    {
        var response = await _client.PostAsJsonAsync("/api/sign/signature/insert/bulk", new[]
        {
            new { binaryfile = new byte[] { 1 }, hashSignature = "h1" },
            new { binaryfile = new byte[] { 2 }, hashSignature = "h2" }
        });

        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        Assert.Equal(["h1", "h2"], (await DataOf(response)).EnumerateArray().Select(x => x.GetProperty("hashSignature").GetString()));
        // The two rows must go out in a single bulk call, not as one insert each.
        Assert.Equal("/api/database/signature/insert/bulk", DataBaseRequests().Single().PathAndQuery);
    }

    [Fact]
    public async Task GetByHashGivesTheFileAsBase64()
    {
        var response = await _client.GetAsync("/api/sign/signature/hash/known");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("AQID", (await DataOf(response)).GetProperty("signatureBase64").GetString());
    }

    [Fact]
    public async Task GetByUnknownHashIsNotFound()
    {
        var response = await _client.GetAsync("/api/sign/signature/hash/other");

        // The 404 from DataBase passes through as Sign's status.
        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }

    [Fact]
    public async Task GetByHashesLeavesOutUnknownHashes()
    {
        var response = await _client.PostAsJsonAsync("/api/sign/signature/get-by-hashes", new[] { "known", "other" });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // The unknown hash is dropped from the list instead of failing the whole call.
        Assert.Equal(["AQID"], (await DataOf(response)).EnumerateArray().Select(x => x.GetProperty("signatureBase64").GetString()));
        // One lookup is made per hash, so two hashes give two DataBase requests.
        Assert.Equal(2, DataBaseRequests().Count);
    }

    [Fact]
    public async Task PublicUserIsRefusedBeforeDataBaseIsCalled()
    {
        // The header is removed first because Add would otherwise append a second Authorization
        // value.
        _client.DefaultRequestHeaders.Remove("Authorization");
        _client.DefaultRequestHeaders.Add("Authorization", "Bearer public");

        var response = await _client.GetAsync("/api/sign/signature/hash/known");

        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
        Assert.Empty(DataBaseRequests());
    }
}
