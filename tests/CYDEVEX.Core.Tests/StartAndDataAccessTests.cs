/*
 * Starts the Core service in-process for each test and checks its start-up and its read path. A
 * Core route is answered by calling the matching DataBase route with the caller's token, and the
 * DataBase answer is mapped into Core's response envelope. Each test registers canned DataBase
 * answers on the app before sending, then checks both Core's response and the requests the app
 * recorded.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;

namespace CYDEVEX.Core.Tests;

/// <summary>
/// Core's start and its data access: controller, DAL service and DataBaseRepository to the
/// DataBase service's routes.
/// </summary>
public class StartAndDataAccessTests : IAsyncLifetime
{
    private CoreApp _app = null!;

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own app and its own answers
    /// and recorded calls.
    /// </summary>
    public async Task InitializeAsync() => _app = await CoreApp.StartAsync();

    public async Task DisposeAsync() => await _app.DisposeAsync();

    [Fact]
    public async Task ServesSwaggerAndEveryControllerResolvesFromItsContainer()
    {
        var swagger = await _app.Client.GetStringAsync("swagger/v1/swagger.json");
        Assert.Contains("/api/core/maintenance-plan/generate-projection", swagger);

        using var scope = _app.Factory.Services.CreateScope();
        // Controllers are built here outside any request, so a context is set on the accessor by
        // hand. Its Token item gives any constructor that reads the token from the current context
        // a value to read.
        var context = new DefaultHttpContext { RequestServices = scope.ServiceProvider };
        context.Items["Token"] = "Bearer good";
        scope.ServiceProvider.GetRequiredService<IHttpContextAccessor>().HttpContext = context;
        var controllers = typeof(Program).Assembly.GetTypes().Where(x => typeof(ControllerBase).IsAssignableFrom(x) && !x.IsAbstract).ToList();
        // Pins the number of concrete controllers, so adding or removing one fails here until the
        // count is changed.
        Assert.Equal(204, controllers.Count);
        // ActivatorUtilities fills each constructor parameter from the scope and throws if one
        // isn't registered, so a controller with an unregistered dependency fails this test.
        foreach (var controller in controllers)
            Assert.NotNull(ActivatorUtilities.CreateInstance(scope.ServiceProvider, controller));
    }

    [Fact]
    public async Task GetByIdAsksTheDataBaseRouteWithTheCallersTokenAndMapsTheAnswer()
    {
        _app.Answer("GET /api/database/zone/7", new { id = 7, zoneCode = "Z7", zone = "North", level = 2 });

        var (status, body) = await _app.Send(HttpMethod.Get, "api/core/zone/7");

        Assert.Equal(200, status);
        Assert.Equal("Z7", (string?)body["data"]!["zoneCode"]);
        Assert.Equal("North", (string?)body["data"]!["zone"]);
        var call = Assert.Single(_app.Calls("GET /api/database/zone/7"));
        // The DataBase call must carry the caller's Authorization value.
        Assert.Equal("Bearer good", call.Headers["Authorization"]);
    }

    [Fact]
    public async Task SetOfIdsIsPostedToTheDataBase()
    {
        // The answer echoes the posted ids, so each id comes back as a row whose zoneCode is Z
        // plus the id: 3 gives Z3 and 4 gives Z4.
        _app.Answer("POST /api/database/zone/get-set", ids => CoreApp.Envelope(ids!.AsArray().Select(id => new { id = (int)id!, zoneCode = $"Z{id}" })));

        var (status, body) = await _app.Send(HttpMethod.Post, "api/core/zone/get-set/id", new[] { 3, 4 });

        Assert.Equal(200, status);
        Assert.Equal(["Z3", "Z4"], body["data"]!.AsArray().Select(x => (string?)x!["zoneCode"]));
        // The ids reach DataBase as the same JSON array, in the same order.
        Assert.Equal("[3,4]", Assert.Single(_app.Calls("POST /api/database/zone/get-set")).Body);
    }

    [Fact]
    public async Task RouteNamedInSettingsGetsItsArguments()
    {
        // Only this route is answered, so the 200 shows that the id 5 from the Core path was put
        // into the DataBase route.
        _app.Answer("GET /api/database/equipment/5/components", new[] { new { id = 8, idEquipment = 5 }, new { id = 9, idEquipment = 5 } });

        var (status, body) = await _app.Send(HttpMethod.Get, "api/core/equipment/5/components");

        Assert.Equal(200, status);
        Assert.Equal([8, 9], body["data"]!.AsArray().Select(x => (int)x!["id"]!));
    }

    [Fact]
    public async Task AFullViewLeavesTheJoinedUsersPasswordsOut()
    {
        _app.Answer("GET /api/database/notification/4/full", new { id = 4, segUserOriginName = "Ana", segUserOriginPassword = "h1", segUserDestinationPassword = "h2" });

        var (status, body) = await _app.Send(HttpMethod.Get, "api/core/notification/4/full");

        Assert.Equal(200, status);
        Assert.Equal("Ana", (string?)body["data"]!["segUserOriginName"]);
        // Reading a missing property also gives null, so this holds whether the password fields
        // are dropped from Core's answer or set to null.
        Assert.Equal((null, null), ((string?)body["data"]!["segUserOriginPassword"], (string?)body["data"]!["segUserDestinationPassword"]));
    }

    [Fact]
    public async Task RecordTheDataBaseDoesNotHoldIsNotFound()
    {
        // No answer is registered for zone 9.
        var (status, body) = await _app.Send(HttpMethod.Get, "api/core/zone/9");

        Assert.Equal(404, status);
        Assert.Equal(404, (int)body["statusCode"]!);
        // Exactly one DataBase request is made before the 404 is returned.
        Assert.Single(_app.Calls("GET /api/database/zone/9"));
    }
}
