/*
 * Starts Messenger in-process and checks its notification endpoints, with Authentication, DataBase
 * and action endpoints all answered by one fake service. StartAsync maps the token check, which
 * returns user 7 with the requested isPublicUser flag, and then lets each test add its own routes.
 * The client sends Bearer t1 on every call. Tests read what Messenger sent from the fake's
 * recorded requests and what it answered from the envelope's data property. The action tests share
 * StartWithActionsAsync, which pairs one notification with actions of matching and non-matching
 * types.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using CYDEVEX.Messenger;
using CYDEVEX.TestSupport;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;

namespace CYDEVEX.Messenger.Tests;

/// <summary>
/// Messenger started in-process, with Authentication, DataBase and the action's endpoint answered
/// by one fake service. The token's user is 7.
/// </summary>
public class NotificationTests
{
    /// <summary>
    /// The fake's address is unknown until it has started, so routes receive a function instead of
    /// a string. That function reads fake only when a mapped handler runs, and by then fake has
    /// been assigned.
    /// </summary>
    private static async Task<(FakeService Fake, HttpClient Client)> StartAsync(Action<WebApplication, Func<string>> routes, bool isPublicUser = false)
    {
        FakeService? fake = null;
        fake = await FakeService.StartAsync(app =>
        {
            app.MapPost("/api/authentication/authentication/validate/bearer-token/integrity", () => Results.Json(new
            {
                statusCode = 200, status = "OK", message = "OK",
                data = new { idUser = 7, user = "ana", idProfile = 1, uid = "u1", eid = "e1", app = "web", isPublicUser }
            }));
            routes(app, () => fake!.BaseUrl);
        });
        // DataBase and Authentication both point at the same fake, separated by their path
        // prefixes.
        var factory = new WebApplicationFactory<Program>().WithWebHostBuilder(builder => builder
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:DataBase:BaseRoute", fake.BaseUrl + "/api/database/")
            .UseSetting("ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute", fake.BaseUrl + "/api/authentication/"));
        var client = factory.CreateClient();
        // Messenger is expected to pass this token on to DataBase, as the insert test checks.
        client.DefaultRequestHeaders.Add("Authorization", "Bearer t1");
        return (fake, client);
    }

    /// <summary>
    /// Builds the envelope shape the fake services answer with, setting the HTTP status to
    /// statusCode as well.
    /// </summary>
    private static IResult Envelope(object data, int statusCode = 200) =>
        Results.Json(new { statusCode, status = "OK", message = "OK", data }, statusCode: statusCode);

    private static async Task<JsonElement> DataOf(HttpResponseMessage response) =>
        (await response.Content.ReadFromJsonAsync<JsonElement>()).GetProperty("data");

    [Fact]
    public async Task Insert_records_the_notification_through_DataBase_even_for_a_public_user()
    {
        // isPublicUser is true here, yet the insert must still succeed, unlike get-all.
        var (fake, client) = await StartAsync((app, _) =>
            app.MapPost("/api/database/notification/insert", () => Envelope(new { id = 1 }, 201)), isPublicUser: true);
        await using var _ = fake;

        var response = await client.PostAsJsonAsync("/api/messenger/notification/insert",
            new { description = "Aprobar pedido", idTypeNotification = 3, idUserOrigin = 2, idUserDestination = 7, data = "{}" });

        // The 201 from DataBase's insert comes back as Messenger's own status.
        Assert.Equal(HttpStatusCode.Created, response.StatusCode);
        var sent = fake.Requests.Single(r => r.PathAndQuery == "/api/database/notification/insert");
        Assert.Equal("Bearer t1", sent.Headers["Authorization"]);
        var body = JsonDocument.Parse(sent.Body).RootElement;
        // Messenger sends the request's description as Notification and sets Active to true.
        // IdUserDestination 7 passes through from the request.
        Assert.Equal("Aprobar pedido", body.GetProperty("Notification").GetString());
        Assert.Equal(7, body.GetProperty("IdUserDestination").GetInt32());
        Assert.True(body.GetProperty("Active").GetBoolean());
    }

    [Fact]
    public async Task Get_all_my_notificationes_gives_the_token_user_s_notifications_with_their_type_s_actions()
    {
        var (fake, client) = await StartAsync((app, _) =>
        {
            // The id 7 in this path can only come from the token, because the request carries no
            // user id.
            app.MapGet("/api/database/notification/id-user-destination/7", () => Envelope(new object[]
            {
                new { id = 10, idTypeNotification = 3, genTypeNotificationTypeNotificationCode = "APR", idUserOrigin = 2, segUserOriginName = "Luis", idUserDestination = 7, notification = "Aprobar" },
                new { id = 11, idTypeNotification = 4, idUserOrigin = 2, idUserDestination = 7, notification = "Leer" }
            }));
            // Only the exact query ids=3,4 succeeds, so Messenger must send each notification type
            // once, comma-joined in the order first seen. Any other query answers 404.
            app.MapGet("/api/database/action-notification/ids-type-notification", (string ids) => ids == "3,4"
                ? Envelope(new object[] { new { id = 20, idTypeNotification = 3 }, new { id = 21, idTypeNotification = 3 }, new { id = 22, idTypeNotification = 4 } })
                : Results.NotFound());
        });
        await using var _ = fake;

        var response = await client.GetAsync("/api/messenger/notification/get-all-my-notificationes");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var notifications = (await DataOf(response)).GetProperty("notifications").EnumerateArray().ToList();
        Assert.Equal([10, 11], notifications.Select(n => n.GetProperty("id").GetInt32()));
        // Flat DataBase fields such as genTypeNotificationTypeNotificationCode and
        // segUserOriginName are nested into typeNotification.code and userOrigin.name.
        Assert.Equal("APR", notifications[0].GetProperty("typeNotification").GetProperty("code").GetString());
        Assert.Equal("Luis", notifications[0].GetProperty("userOrigin").GetProperty("name").GetString());
        // Actions are grouped by type: notification 10 (type 3) gets 20 and 21, and notification
        // 11 (type 4) gets 22.
        Assert.Equal([20, 21], notifications[0].GetProperty("typeNotification").GetProperty("actionesNotification").EnumerateArray().Select(a => a.GetProperty("id").GetInt32()));
        Assert.Equal([22], notifications[1].GetProperty("typeNotification").GetProperty("actionesNotification").EnumerateArray().Select(a => a.GetProperty("id").GetInt32()));
    }

    [Fact]
    public async Task Get_all_my_notificationes_gives_an_empty_list_when_DataBase_finds_none()
    {
        var (fake, client) = await StartAsync((app, _) =>
            app.MapGet("/api/database/notification/id-user-destination/7", () => Results.NotFound()));
        await using var _ = fake;

        var response = await client.GetAsync("/api/messenger/notification/get-all-my-notificationes");

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Empty((await DataOf(response)).GetProperty("notifications").EnumerateArray());
    }

    [Fact]
    public async Task Get_all_my_notificationes_refuses_a_public_user()
    {
        // No DataBase routes are mapped, so the 401 has to come from the public-user check.
        var (fake, client) = await StartAsync((_, _) => { }, isPublicUser: true);
        await using var _ = fake;

        var response = await client.GetAsync("/api/messenger/notification/get-all-my-notificationes");

        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
    }

    /// <summary>Notification 10 (type 3, for user 7) and actions 20 and 22 (type 3) and 21 (type 9).</summary>
    private static Task<(FakeService Fake, HttpClient Client)> StartWithActionsAsync() => StartAsync((app, baseUrl) =>
    {
        // These routes ignore the ids in the query and always return the same rows.
        app.MapGet("/api/database/notification/ids", () => Envelope(new object[]
        {
            new { id = 10, idTypeNotification = 3, idUserDestination = 7, data = "{\"approved\":true}" }
        }));
        // baseUrl() is evaluated when the handler runs, so every action URL points back at this
        // fake's /approve route. The methods are given in lower case.
        app.MapGet("/api/database/action-notification/ids", () => Envelope(new object[]
        {
            new { id = 20, idTypeNotification = 3, synPointIntegrationUrlConsume = baseUrl() + "/approve", synPointIntegrationMethod = "post" },
            new { id = 21, idTypeNotification = 9, synPointIntegrationUrlConsume = baseUrl() + "/approve", synPointIntegrationMethod = "post" },
            new { id = 22, idTypeNotification = 3, synPointIntegrationUrlConsume = baseUrl() + "/approve", synPointIntegrationMethod = "patch" }
        }));
        // Accepting both methods lets the test tell from the recorded request which one Messenger
        // used.
        app.MapMethods("/approve", ["POST", "PATCH"], () => Results.Json(new { message = "Aprobado" }));
    });

    [Theory]
    [InlineData(20, "POST")]
    [InlineData(22, "PATCH")]
    public async Task Execute_action_calls_the_action_s_endpoint_with_the_notification_s_data(int idActionNotification, string method)
    {
        var (fake, client) = await StartWithActionsAsync();
        await using var _ = fake;

        var response = await client.PostAsJsonAsync("/api/messenger/notification/execute-action",
            new { notifications = new[] { new { idNotification = 10, idActionNotification, message = "Aprobar" } } });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var call = fake.Requests.Single(r => r.PathAndQuery == "/approve");
        // A lower-case post or patch in the action data must arrive as the upper-case HTTP method.
        Assert.Equal(method, call.Method);
        // The notification's data string becomes the body of the call.
        Assert.Equal("{\"approved\":true}", call.Body);
        var result = (await DataOf(response)).GetProperty("notifications")[0];
        Assert.Equal(10, result.GetProperty("idNotification").GetInt32());
        // The per-notification message must contain the endpoint's own message.
        Assert.Contains("Aprobado", result.GetProperty("message").GetString());
    }

    [Fact]
    public async Task Execute_action_does_not_run_an_action_of_another_type_than_the_notification_s()
    {
        var (fake, client) = await StartWithActionsAsync();
        await using var _ = fake;

        var response = await client.PostAsJsonAsync("/api/messenger/notification/execute-action",
            new { notifications = new[] { new { idNotification = 10, idActionNotification = 21, message = "Aprobar" } } });

        // Action 21 is type 9 while notification 10 is type 3. The call is skipped, yet the
        // overall status stays 200, and the refusal appears only in that notification's message.
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.DoesNotContain(fake.Requests, r => r.PathAndQuery == "/approve");
        Assert.Contains("no pertenece", (await DataOf(response)).GetProperty("notifications")[0].GetProperty("message").GetString());
    }
}
