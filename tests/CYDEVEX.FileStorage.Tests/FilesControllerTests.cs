using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using CYDEVEX.FileStorage;
using CYDEVEX.TestSupport;
using CYDEVEX.Transverse.Models.Objects;

namespace CYDEVEX.FileStorage.Tests;

/// <summary>
/// Starts FileStorage in-process against a fake Authentication service that accepts the token
/// "Bearer good" and a fake DataBase service that keeps GenFile rows the way its file routes do.
/// </summary>
public class FilesControllerTests : IAsyncLifetime
{
    /// <summary>
    /// These rows are shared by the fake's handlers and by tests that seed them directly.
    /// </summary>
    private readonly List<GenFileObject> _rows = new();
    /// <summary>
    /// The Guid keeps each instance's folder separate, and DisposeAsync deletes it.
    /// </summary>
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "filestorage-tests-" + Guid.NewGuid());
    private FakeService _authentication = null!;
    private FakeService _dataBase = null!;
    private WebApplicationFactory<Program> _factory = null!;
    private HttpClient _client = null!;

    public async Task InitializeAsync()
    {
        _authentication = await FakeService.StartAsync(app => app.MapPost("/api/authentication/authentication/validate/bearer-token/integrity",
            (HttpRequest request) => request.Headers.Authorization == "Bearer good"
                ? Results.Json(new { statusCode = 200, data = new { idUser = 1, user = "u", idProfile = 2, uid = "U1", eid = "E1", isPublicUser = false } })
                : Results.Json(new { statusCode = 401 }, statusCode: 401)));
        _dataBase = await FakeService.StartAsync(app =>
        {
            // A missing row becomes a 404 envelope, and a found row becomes 200 with the row as
            // data.
            IResult Found(GenFileObject? row) => row is null ? Results.Json(new { statusCode = 404 }, statusCode: 404) : Results.Json(new { statusCode = 200, data = row });
            app.MapPost("/api/database/file/insert", async (HttpRequest request) =>
            {
                var row = (await request.ReadFromJsonAsync<GenFileObject>())!;
                // The code is taken from the count before the add: the first insert gets CODE0,
                // the second CODE1.
                row.FileCode = "CODE" + _rows.Count;
                _rows.Add(row);
                return Results.Json(new { statusCode = 201, data = row }, statusCode: 201);
            });
            app.MapGet("/api/database/file/hash/{hash}", (string hash) => Found(_rows.FirstOrDefault(x => x.HashFile == hash)));
            // The code lookup ignores inactive rows, so a deleted file is no longer found by code.
            // The hash lookup above does not check Active.
            app.MapGet("/api/database/file/code/{code}", (string code) => Found(_rows.FirstOrDefault(x => x.FileCode == code && x.Active)));
            app.MapPatch("/api/database/file/code/{code}/active/{isActive}", (string code, bool isActive) =>
            {
                // Only an active row can be switched, so a second delete finds nothing and returns
                // 404.
                var row = _rows.FirstOrDefault(x => x.FileCode == code && x.Active);
                if (row is not null) row.Active = isActive;
                return Found(row);
            });
        });
        _factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute", _authentication.BaseUrl + "/api/authentication/")
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:DataBase:BaseRoute", _dataBase.BaseUrl + "/api/database/")
            .UseSetting("ProjectSettings:LocalStorage:FolderPath", _folder));
        _client = _factory.CreateClient();
        // Every request from this client carries the accepted token.
        _client.DefaultRequestHeaders.Add("Authorization", "Bearer good");
    }

    public async Task DisposeAsync()
    {
        await _factory.DisposeAsync();
        await _authentication.DisposeAsync();
        await _dataBase.DisposeAsync();
        // The recursive delete removes the folders Local uploads created.
        if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
    }

    /// <summary>
    /// A null file leaves out the File part, and the request is then refused.
    /// </summary>
    private static MultipartFormDataContent Upload(string hash, string storageType, byte[]? file)
    {
        var form = new MultipartFormDataContent { { new StringContent(hash), "FileHash" }, { new StringContent(storageType), "StorageType" } };
        if (file is not null) form.Add(new ByteArrayContent(file), "File", "report.pdf");
        return form;
    }

    [Fact]
    public async Task FileKeptInDataBaseComesBackByCodeUntilDeleted()
    {
        byte[] bytes = [1, 2, 3, 0, 255];
        var upload = await _client.PostAsync("api/fileStorage/files/upload-file", Upload("h-db", "DataBase", bytes));
        Assert.Equal(HttpStatusCode.Created, upload.StatusCode);
        Assert.Equal("h-db", JsonNode.Parse(await upload.Content.ReadAsStringAsync())!["data"]!["fileHash"]!.ToString());
        // The caller's bearer token is forwarded to the DataBase insert.
        Assert.Equal("Bearer good", _dataBase.Requests.Single(x => x.PathAndQuery == "/api/database/file/insert").Headers["Authorization"]);

        var code = JsonNode.Parse(await _client.GetStringAsync("api/fileStorage/files/hash/h-db/get-code"))!["data"]!["code"]!.ToString();
        Assert.Equal("CODE0", code);

        var download = await _client.PostAsync($"api/fileStorage/files/code/{code}/download-file", null);
        Assert.Equal(bytes, await download.Content.ReadAsByteArrayAsync());
        // The upload part carried no content type, so application/pdf is supplied by the service,
        // while the name report.pdf is kept.
        Assert.Equal("application/pdf", download.Content.Headers.ContentType!.MediaType);
        Assert.Equal("report.pdf", download.Content.Headers.ContentDisposition!.FileName);

        Assert.Equal(HttpStatusCode.OK, (await _client.PatchAsync($"api/fileStorage/files/code/{code}/delete-file", null)).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.PostAsync($"api/fileStorage/files/code/{code}/download-file", null)).StatusCode);
        // After deactivation, both download and a second delete are NotFound.
        Assert.Equal(HttpStatusCode.NotFound, (await _client.PatchAsync($"api/fileStorage/files/code/{code}/delete-file", null)).StatusCode);
    }

    [Fact]
    public async Task FileInWebStorageComesBackByHashUntilDeleted()
    {
        byte[] bytes = [9, 8, 7];
        const string route = "api/fileStorage/files/hash/aGFzaA==";
        Assert.Equal(HttpStatusCode.Created, (await _client.PostAsync("api/fileStorage/files/upload-file", Upload("aGFzaA==", "Local", bytes))).StatusCode);
        // A Local upload makes no DataBase call.
        Assert.Empty(_dataBase.Requests);
        // The stored file gets its own directory under the folder.
        Assert.Single(Directory.GetDirectories(_folder));

        var download = await _client.GetAsync(route + "/download-file-web-storage");
        Assert.Equal(bytes, await download.Content.ReadAsByteArrayAsync());
        Assert.Equal("report.pdf", download.Content.Headers.ContentDisposition!.FileName);

        Assert.Equal(HttpStatusCode.OK, (await _client.PatchAsync(route + "/delete-file-web-storage", null)).StatusCode);
        // Deleting removes that directory.
        Assert.Empty(Directory.GetDirectories(_folder));
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync(route + "/download-file-web-storage")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.PatchAsync(route + "/delete-file-web-storage", null)).StatusCode);
    }

    [Fact]
    public async Task SetOfHashesGivesTheCodesOfKnownHashesOnly()
    {
        _rows.Add(new GenFileObject { HashFile = "h1", FileCode = "C1", Active = true });
        _rows.Add(new GenFileObject { HashFile = "h2", FileCode = "C2", Active = true });

        // An unknown hash and a repeated h1 are included on purpose.
        var response = await _client.PostAsJsonAsync("api/fileStorage/files/hash/get-set-code", new[] { "h1", "unknown", "h2", "h1" });
        var data = JsonNode.Parse(await response.Content.ReadAsStringAsync())!["data"]!.AsArray();

        // The unknown hash is dropped and the repeated h1 is answered once. Order() makes the
        // check independent of response order.
        Assert.Equal(["h1:C1", "h2:C2"], data.Select(x => $"{x!["hash"]}:{x["code"]}").Order());
    }

    [Fact]
    public async Task UnknownHashOrCodeIsNotFound()
    {
        Assert.Equal(HttpStatusCode.NotFound, (await _client.GetAsync("api/fileStorage/files/hash/unknown/get-code")).StatusCode);
        Assert.Equal(HttpStatusCode.NotFound, (await _client.PostAsync("api/fileStorage/files/code/unknown/download-file", null)).StatusCode);
    }

    [Fact]
    public async Task UploadWithoutFileIsRefused()
    {
        var response = await _client.PostAsync("api/fileStorage/files/upload-file", Upload("h-bad", "DataBase", null));
        var body = (await response.Content.ReadFromJsonAsync<JsonObject>())!;

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Equal(400, (int)body["statusCode"]!);
        Assert.Equal("The request is not valid", (string)body["message"]!);
        // A refused upload never reaches the DataBase fake.
        Assert.Empty(_dataBase.Requests);
    }

    [Fact]
    public async Task RequestWithoutAcceptedTokenIsUnauthorized()
    {
        // A separate client, so the default good token is not sent.
        using var client = _factory.CreateClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", "bad");

        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("api/fileStorage/files/hash/h1/get-code")).StatusCode);
        // A refused token stops the request before any DataBase call.
        Assert.Empty(_dataBase.Requests);
    }
}
