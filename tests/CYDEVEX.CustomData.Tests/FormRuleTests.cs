/*
 * Runs the CustomData form jobs against a fake DataBase to pin three rules. A value already held
 * in a unique column stops the insert with a field error. A list field with nothing selected is
 * stored as its column's default. The object list shows attribute values by their option names,
 * with empty text where an object has none.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using static CYDEVEX.CustomData.Tests.CustomDataService;

namespace CYDEVEX.CustomData.Tests;

/// <summary>
/// The rules the form jobs rest on: values of unique columns, and how attribute values are shown.
/// </summary>
public class FormRuleTests
{
    [Fact]
    public async Task ValueAlreadyStoredInAUniqueColumnIsRefusedAndANewOneIsInserted()
    {
        await using var service = await StartAsync(app =>
        {
            // Field 1, Code, is a type 1 field written to column unitCode of size 5.
            app.MapGet("/api/database/detail-form/id-form/7/full", () => Ok(new[]
            {
                new { id = 1, detailForm = "Code", idTypeData = 1, idColumn = 10, columnsColumn = "unitCode", columnsSize = 5, columnsIsNullable = true },
            }));
            app.MapGet("/api/database/form/7/full", () => Ok(new { id = 7, form = "Units", idTableDestination = 30 }));
            app.MapGet("/api/database/tables/30", () => Ok(new { id = 30, table = "gen_unidad" }));
            // Column 10 is the table's only unique column, so field 1's value is the one checked.
            app.MapGet("/api/database/columns/id-table/30/unique", () => Ok(new[] { new { id = 10, column = "unitCode", isOnly = true, idTable = 30 } }));
            // The fake reports column 10 as clashing only when the first value sent is KG, so KG
            // is refused and LT is accepted.
            app.MapPost("/api/database/columns/valdiate/uniques", (JsonObject request) =>
                Ok(new { columns = (string)request["Data"]![0]!["Value"]! == "KG" ? new[] { 10 } : [] }));
            app.MapPost("/api/database/unit/insert", () => Created(new { id = 55 }));
        });

        var refused = await service.Client.PostAsJsonAsync("/api/custom-data/forms/insert", new { idForm = 7, fields = new[] { new { id = 1, textValue = "KG" } } });
        var inserted = await service.Client.PostAsJsonAsync("/api/custom-data/forms/insert", new { idForm = 7, fields = new[] { new { id = 1, textValue = "LT" } } });

        Assert.Equal(HttpStatusCode.BadRequest, refused.StatusCode);
        // The error names the field both by its id and by its detailForm label.
        Assert.Equal("[{\"id\":1,\"field\":\"Code\",\"errors\":[\"Must be an unique value\"]}]", (await ReadAsync(refused))["error"]!.ToJsonString());
        Assert.Equal((HttpStatusCode.Created, 55), (inserted.StatusCode, (int)(await ReadAsync(inserted))["data"]!["idObject"]!));
        var row = service.Body("POST", "/api/database/unit/insert")!;
        // The row is keyed by column name and is sent with id 0; the created row's id comes back
        // as idObject 55.
        Assert.Equal(("LT", 0), ((string)row["unitCode"]!, (int)row["id"]!));
        // Only the LT row was posted, because the refused request stopped before the insert.
        Assert.Single(service.Fake.Requests, r => r.PathAndQuery == "/api/database/unit/insert");
    }

    [Fact]
    public async Task AListFieldWithNothingSelectedTakesTheColumnsDefault()
    {
        await using var service = await StartAsync(app =>
        {
            // Type 7 is a list field, and its column's default is "3".
            app.MapGet("/api/database/detail-form/id-form/7/full", () => Ok(new[]
            {
                new { id = 1, detailForm = "Code", idTypeData = 7, idColumn = 10, columnsColumn = "unitCode", columnsIsNullable = true, @default = "3" },
            }));
            app.MapGet("/api/database/form/7/full", () => Ok(new { id = 7, form = "Units", idTableDestination = 30 }));
            app.MapGet("/api/database/tables/30", () => Ok(new { id = 30, table = "gen_unidad" }));
            app.MapGet("/api/database/columns/id-table/30/unique", () => Ok(Array.Empty<object>()));
            app.MapPost("/api/database/columns/valdiate/uniques", () => Ok(new { columns = Array.Empty<int>() }));
            app.MapPost("/api/database/unit/insert", () => Created(new { id = 55 }));
        });

        // selectedValue is an empty array, so there is no choice to store and the default "3" is
        // written to unitCode instead.
        var inserted = await service.Client.PostAsJsonAsync("/api/custom-data/forms/insert", new { idForm = 7, fields = new[] { new { id = 1, selectedValue = Array.Empty<int>() } } });

        Assert.Equal(HttpStatusCode.Created, inserted.StatusCode);
        Assert.Equal("3", (string)service.Body("POST", "/api/database/unit/insert")!["unitCode"]!);
    }

    [Fact]
    public async Task AttributeValuesShowTheirOptionsAndMissingValuesAreFilledWithText()
    {
        await using var service = await StartAsync(app =>
        {
            app.MapGet("/api/database/form/7/full", () => Ok(new { id = 7, form = "Units", idTableDestination = 30, idSettingAttributes = 2 }));
            // Field 1 reads column unit_code. Fields 2 and 3 have no column and take their values
            // from attributes 5 and 6, as multiple and list types.
            app.MapGet("/api/database/detail-form/id-form/7/full", () => Ok(new[]
            {
                new { id = 1, detailForm = "Code", order = 1, showInGrid = true, idColumn = (int?)10, columnsColumn = "unit_code", typeDataTypeDataCode = "text", idAttribute = 0 },
                new { id = 2, detailForm = "Colours", order = 2, showInGrid = true, idColumn = (int?)null, columnsColumn = "", typeDataTypeDataCode = "multiple", idAttribute = 5 },
                new { id = 3, detailForm = "Size", order = 3, showInGrid = true, idColumn = (int?)null, columnsColumn = "", typeDataTypeDataCode = "list", idAttribute = 6 },
            }));
            app.MapGet("/api/database/tables/30", () => Ok(new { id = 30, table = "gen_unidad" }));
            // Two unit rows, 1 KG and 2 LT, are the form's objects.
            app.MapGet("/api/database/unit/all/base", () => Ok(new[] { new { id = 1, unitCode = "KG" }, new { id = 2, unitCode = "LT" } }));
            app.MapPost("/api/database/tables/get-set", () => Ok(Array.Empty<object>()));
            // Only object 1 has attribute values: options "3,4" for field 2 and "4" for field 3.
            app.MapPost("/api/database/attribute/id-form/7", () => Ok(new
            {
                attributes = new[]
                {
                    new { idDetailForm = 2, idObject = 1, idTypeData = 9, idOptionsAttribute = "3,4", order = 2 },
                    new { idDetailForm = 3, idObject = 1, idTypeData = 7, idOptionsAttribute = "4", order = 3 },
                }
            }));
            // Option ids map to names here: 3 is Red and 4 is Blue.
            app.MapGet("/api/database/option-attribute/id-form/7", () => Ok(new[] { new { id = 3, optionAttribute = "Red" }, new { id = 4, optionAttribute = "Blue" } }));
        });

        var data = (await ReadAsync(await service.Client.GetAsync("/api/custom-data/forms/7/object/all?keyword=")))["data"]!;

        Assert.Equal([1, 2, 3], data["headers"]!.AsArray().Select(h => (int)h!["id"]!));
        // Object ids 1 and 2 are posted as one array to fetch their attribute values.
        Assert.Equal("/api/database/attribute/id-form/7", service.Fake.Requests.Single(r => r.Body == "[1,2]").PathAndQuery);
        var objects = data["objects"]!.AsArray();
        // Objects come back with 2 before 1, so objects[1] is the KG row.
        Assert.Equal([2, 1], objects.Select(o => (int)o!["id"]!));
        // Field 2's "3,4" becomes "Red, Blue", joined with a comma and a space, and the names are
        // also listed in values. Field 3's single option gives "Blue" with an empty values list.
        Assert.Equal(
            "[{\"idHeader\":1,\"value\":\"KG\",\"type\":\"text\",\"values\":[],\"order\":1}," +
            "{\"idHeader\":2,\"value\":\"Red, Blue\",\"type\":\"MultipleSelection\",\"values\":[\"Red\",\"Blue\"],\"order\":2}," +
            "{\"idHeader\":3,\"value\":\"Blue\",\"type\":\"List\",\"values\":[],\"order\":3}]",
            objects[1]!["values"]!.ToJsonString());
        // Object 2 has no attribute rows, so its attribute fields are filled with empty text.
        Assert.Equal(["LT", "", ""], objects[0]!["values"]!.AsArray().Select(v => (string)v!["value"]!));
        // The filled-in value is typed ShortText, not the field's own multiple type.
        Assert.Equal("ShortText", (string)objects[0]!["values"]![1]!["type"]!);
    }
}
