/*
 * Hosts the DataBase service in-process for one test collection, with no real database or
 * Authentication service behind it. InitializeAsync starts the fake Authentication endpoint first,
 * because its BaseUrl is only known once it runs, then builds the factory around that address and
 * registers FakeSqlServer as an EF Core interceptor on CYDEVEXPrincipalContext. SendAsync prefixes
 * each route with /api/database/, attaches the token and any extra headers, and returns the status
 * with the parsed body. The fake server's commands, rows and outputs are shared by every test in
 * the collection, so each test calls Reset before it sends anything.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using CYDEVEX.DataBase;
using CYDEVEX.DataBase.Repository.Context;
using CYDEVEX.TestSupport;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace CYDEVEX.DataBase.Tests;

/// <summary>
/// The DataBase service started in-process, with SQL Server answered by FakeSqlServer and the
/// Authentication service by a fake that accepts the token "good" as user 7, profile 3 of company
/// E1 under Uid U1, and refuses any other.
/// </summary>
public sealed class DataBaseHost : IAsyncLifetime
{
    public FakeService Authentication { get; private set; } = null!;
    public WebApplicationFactory<Program> Factory { get; private set; } = null!;
    /// <summary>
    /// Get-only and created with the host: this one instance is the interceptor the factory
    /// registers, so Reset empties its lists instead of replacing it.
    /// </summary>
    public FakeSqlServer Sql { get; } = new();
    private HttpClient _client = null!;

    public async Task InitializeAsync()
    {
        Authentication = await FakeService.StartAsync(app => app.MapPost("/api/authentication/authentication/validate/bearer-token",
            (HttpRequest request) => request.Headers.Authorization == "Bearer good"
                ? Results.Json(new { statusCode = 200, status = "OK", message = "OK", data = new { idUser = 7, user = "jdoe", idProfile = 3, eid = "E1", uid = "U1" } })
                : Results.Json(new { statusCode = 401, status = "Unauthorized", message = "Unauthorized" }, statusCode: 401)));
        // The Authentication base route ends in /api/authentication/, so the fake's mapped path
        // sits under it.
        Factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute", Authentication.BaseUrl + "/api/authentication/")
            .ConfigureTestServices(services => services.ConfigureDbContext<CYDEVEXPrincipalContext>(options => options.AddInterceptors(Sql))));
        _client = Factory.CreateClient();
    }

    public async Task DisposeAsync()
    {
        // The factory is disposed first, so the service stops before its Authentication fake goes
        // away.
        await Factory.DisposeAsync();
        await Authentication.DisposeAsync();
    }

    /// <summary>Sends the request under api/database/ with the token; the fake SQL Server starts empty.</summary>
    public async Task<(HttpStatusCode Status, JsonNode? Body)> SendAsync(HttpMethod method, string route, object? body = null,
        string? token = "good", params (string Name, string Value)[] headers)
    {
        var request = new HttpRequestMessage(method, "/api/database/" + route);
        // A null token sends no Authorization header at all. Any other value goes out as "Bearer "
        // plus the token, and the fake accepts only "good".
        if (token is not null) request.Headers.Add("Authorization", "Bearer " + token);
        foreach (var (name, value) in headers) request.Headers.Add(name, value);
        if (body is not null) request.Content = JsonContent.Create(body);
        var response = await _client.SendAsync(request);
        string text = await response.Content.ReadAsStringAsync();
        // An empty body yields null, because JsonNode.Parse throws on empty text.
        return (response.StatusCode, text.Length == 0 ? null : JsonNode.Parse(text));
    }

    /// <summary>
    /// JobTests calls this from its constructor, since xUnit builds a new test class instance for
    /// each test.
    /// </summary>
    public void Reset()
    {
        Sql.Commands.Clear();
        Sql.Rows.Clear();
        Sql.Outputs.Clear();
    }
}

/// <summary>
/// Classes marked with this collection share one DataBaseHost, and xUnit runs them one at a time.
/// </summary>
[CollectionDefinition(nameof(DataBaseHost))]
public class DataBaseHostCollection : ICollectionFixture<DataBaseHost>;
