/*
 * Tests how the permissions job shapes the data it fetches for a user with a live session. The
 * menu becomes a tree ordered by order, and a functionality's permissions are split by type and
 * returned next to its preferences. StartAsync(MapUserData) adds the three data routes and also
 * turns on the fake's session lookup, so the user token gets past the session check.
 */
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using static CYDEVEX.Authentication.Tests.AuthenticationHost;

namespace CYDEVEX.Authentication.Tests;

/// <summary>
/// The permissions job, for a user token with a live session (the check of a user's token does not
/// reach the licence).
/// </summary>
public class PermissionTests
{
    /// <summary>
    /// The name and code are the same string, and the type's name and code both carry the type,
    /// which decides the group a permission lands in.
    /// </summary>
    private static object Permission(int id, string code, int order, string type) =>
        new { id, name = code, code, idForm = 0, order, type = new { id = 1, name = type, code = type } };

    private static void MapUserData(WebApplication app)
    {
        // 20 hangs under itself and 30 under a parent that is not in the menu: both are at the top.
        app.MapGet("/api/database/functionality/menu", () => Data(new[]
        {
            new { id = 20, functionality = "Admin", functionalityCode = "admin", order = 2, idFunctionality = 20 },
            new { id = 22, functionality = "Roles", functionalityCode = "roles", order = 2, idFunctionality = 20 },
            new { id = 30, functionality = "Sales", functionalityCode = "sales", order = 1, idFunctionality = 99 },
            new { id = 21, functionality = "Users", functionalityCode = "users", order = 1, idFunctionality = 20 }
        }));
        // Six permissions in mixed order: two tabs, one modalBar, two actions and one form, which
        // no assertion checks.
        app.MapGet("/api/database/functionality/5/permissions", () => Data(new
        {
            permissions = new[]
            {
                Permission(11, "detail", 2, "tab"), Permission(10, "general", 1, "tab"), Permission(12, "print", 1, "modalBar"),
                Permission(13, "save", 2, "action"), Permission(14, "new", 1, "action"), Permission(15, "grid", 1, "form")
            }
        }));
        // Served by the same fake under the CustomData prefix.
        app.MapGet("/api/custom-data/preferences/id-functionality/5", () => Data(new { preferences = new[] { new { code = "columns", value = "name,date" } } }));
    }

    /// <summary>
    /// Joins the items' codes and, when children is given, each item's children in parentheses;
    /// admin with users and roles below gives admin(users() roles()).
    /// </summary>
    private static string Codes(JsonNode? list, string? children = null) => string.Join(" ",
        list!.AsArray().Select(item => (string)item!["code"]! + (children is null ? "" : "(" + Codes(item[children], children) + ")")));

    [Fact]
    public async Task MenuIsATreeByOrderAndPermissionsAreSplitByTypeWithThePreferences()
    {
        await using var host = await StartAsync(MapUserData);
        var token = host.Token(DateTime.UtcNow.AddMinutes(5));

        var menu = await DataOf(await host.SendAsync(HttpMethod.Get, "permission/menu", token));
        var permissions = await DataOf(await host.SendAsync(HttpMethod.Get, "permission/5", token));

        // Top level: sales (order 1) then admin (order 2), and 30 is at the top because its parent
        // 99 is not in the list. Under admin: users (1) then roles (2).
        Assert.Equal("sales() admin(users() roles())", Codes(menu["menu"], "subMenu"));
        var split = permissions["permissions"]!;
        // The tab with the lowest order (general, 1) becomes basicInfo and the rest go to
        // additionals; actions run new (1) before save (2).
        Assert.Equal(("general", "detail", "print", "new save"), ((string)split["tabs"]!["basicInfo"]!["code"]!,
            Codes(split["tabs"]!["additionals"]), Codes(split["modalBar"]), Codes(split["actions"])));
        Assert.Equal("columns=name,date", string.Join(" ", permissions["preferences"]!.AsArray().Select(p => $"{p!["code"]}={p["value"]}")));
        // The caller's token is forwarded on the CustomData call.
        Assert.Contains(host.Fake.Requests, r => r.PathAndQuery == "/api/custom-data/preferences/id-functionality/5" && r.Headers["Authorization"] == "Bearer " + token);
    }
}
