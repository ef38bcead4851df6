/*
 * Runs one job of each CustomData controller through its HTTP route with a fake DataBase behind
 * it, then checks both the answer and the DataBase requests the job made. Together the tests pin
 * how fields are named, typed, ordered and linked when a form is read, created or updated. They
 * also pin how preferences are encoded, how report data sets keep their origin order, and how
 * resource fields are renamed for DataBase.
 */
using System.Net;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static CYDEVEX.CustomData.Tests.CustomDataService;

namespace CYDEVEX.CustomData.Tests;

/// <summary>
/// One job of each controller through its route, the DataBase service answered by a fake.
/// </summary>
public class JobTests
{
    [Fact]
    public async Task FormComesWithItsFieldsBySectionAndTheirDependencies()
    {
        await using var service = await StartAsync(app =>
        {
            app.MapGet("/api/database/form/7", () => Ok(new { id = 7, form = "Pump" }));
            // Both fields are in section 3, Main. Serial has order 2 and the unnamed Colour field
            // has order 1, so Colour is listed first.
            app.MapGet("/api/database/detail-form/id-form/7/full", () => Ok(new object[]
            {
                new { id = 1, detailForm = "Serial", order = 2, idTypeData = 1, idColumn = 10, columnsSize = 20, idSectionForm = 3, genSectionFormSectionForm = "Main", genSectionFormOrder = 1 },
                new { id = 2, detailForm = "", catAttributeAttribute = "Colour", order = 1, idTypeData = 7, idAttribute = 5, idSectionForm = 3, genSectionFormSectionForm = "Main", genSectionFormOrder = 1 },
            }));
            // Field 1 is marked as a dependent field.
            app.MapGet("/api/database/detail-form/dependent/id-form/7", () => Ok(new[] { new { id = 1 } }));
            // Field 2 is the independent field of field 1, so Serial lists 2 among its parents.
            app.MapGet("/api/database/detail-form/dependent-filters/id-form/7", () => Ok(new[] { new { idDetailFormIndependent = 2, idDetailFormDependent = 1 } }));
        });

        var data = (await ReadAsync(await service.Client.GetAsync("/api/custom-data/forms/7")))["data"]!;

        var fields = data["sections"]![0]!["fields"]!.AsArray();
        Assert.Equal(("Pump", "Main"), ((string)data["form"]!, (string)data["sections"]![0]!["name"]!));
        // Colour's empty detailForm gives way to the attribute's name. Its resource is attribute
        // 5, and it has no size.
        Assert.Equal(("Colour", true, 5, (int?)null), ((string)fields[0]!["name"]!, (bool)fields[0]!["isAttribute"]!, (int)fields[0]!["idResource"]!, (int?)fields[0]!["size"]));
        Assert.Equal(("Serial", true, 2, 20), ((string)fields[1]!["name"]!, (bool)fields[1]!["isChild"]!, (int)fields[1]!["parents"]![0]!, (int)fields[1]!["size"]!));
    }

    [Fact]
    public async Task InsertedFormGetsItsFieldsWithTheTypeReadFromItsName()
    {
        await using var service = await StartAsync(app =>
        {
            // The new form's id 40 is returned as idForm and is stamped on each field.
            app.MapPost("/api/database/form/insert", () => Created(new { id = 40, form = "Pump" }));
            app.MapPost("/api/database/detail-form/insert/bulk", () => Created(Array.Empty<object>()));
        });

        var response = await service.Client.PostAsJsonAsync("/api/custom-data/forms-admin/insert", new
        {
            name = "Pump", idTableDestination = 30,
            fields = new object[] { new { name = "Code", type = "ShortText", isRequired = true, order = 1, idColumn = 10 }, new { name = "Colour", type = "list", order = 2, idAttribute = 5 } }
        });

        Assert.Equal((HttpStatusCode.Created, 40), (response.StatusCode, (int)(await ReadAsync(response))["data"]!["idForm"]!));
        Assert.Equal(("Pump", 30), ((string)service.Body("POST", "/api/database/form/insert")!["Form"]!, (int)service.Body("POST", "/api/database/form/insert")!["IdTableDestination"]!));
        var fields = service.Body("POST", "/api/database/detail-form/insert/bulk")!.AsArray();
        // Each field's type comes from its type name: ShortText becomes 1 and list becomes 7.
        // IsMandatory copies isRequired and is false where isRequired is left out.
        Assert.Equal([(40, 1, "Code", true), (40, 7, "Colour", false)], fields.Select(f => ((int)f!["IdForm"]!, (int)f["IdTypeData"]!, (string)f["DetailForm"]!, (bool)f["IsMandatory"]!)));
    }

    [Fact]
    public async Task UpdatedFormWritesFieldsWithAnIdOverTheirRowsAndInsertsTheOthers()
    {
        await using var service = await StartAsync(app =>
        {
            app.MapGet("/api/database/form/7", () => Ok(new { id = 7, form = "Pump", idTableDestination = 30 }));
            app.MapPut("/api/database/form/update", () => Results.NoContent());
            // The stored fields carry Uid U1, which the update keeps.
            app.MapGet("/api/database/detail-form/id-form/7", () => Ok(new object[]
            {
                new { id = 1, idForm = 7, detailForm = "Code", idColumn = 10, uid = "U1" }, new { id = 2, idForm = 7, detailForm = "Colour", idAttribute = 5, uid = "U1" },
            }));
            app.MapPut("/api/database/detail-form/update/bulk", () => Results.NoContent());
            app.MapPost("/api/database/detail-form/insert/bulk", () => Created(Array.Empty<object>()));
        });

        // Fields 1 and 2 have ids and are written over their rows, and field 2 is also set
        // inactive. Size has no id and is inserted.
        var response = await service.Client.PutAsJsonAsync("/api/custom-data/forms-admin/update", new
        {
            id = 7, name = "Big pump",
            fields = new object[]
            {
                new { id = 1, name = "Serial", type = "ShortText", active = true, order = 1, idColumn = 10 },
                new { id = 2, name = "Colour", type = "list", active = false, order = 2, idAttribute = 5 },
                new { name = "Size", type = "list", active = true, order = 3, idAttribute = 5 },
            }
        });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Equal("Big pump", (string)service.Body("PUT", "/api/database/form/update")!["Form"]!);
        var updated = service.Body("PUT", "/api/database/detail-form/update/bulk")!.AsArray();
        // The updated rows keep form 7 and the stored Uid while taking the new name and active
        // flag.
        Assert.Equal([(1, 7, "Serial", true, "U1"), (2, 7, "Colour", false, "U1")], updated.Select(f => ((int)f!["Id"]!, (int)f["IdForm"]!, (string)f["DetailForm"]!, (bool)f["Active"]!, (string)f["Uid"]!)));
        var inserted = service.Body("POST", "/api/database/detail-form/insert/bulk")!.AsArray().Single()!;
        // The new field is sent with Id 0, form 7 and type 7, which comes from list.
        Assert.Equal((0, 7, "Size", 7), ((int)inserted["Id"]!, (int)inserted["IdForm"]!, (string)inserted["DetailForm"]!, (int)inserted["IdTypeData"]!));
    }

    [Fact]
    public async Task FormForAdministrationHasItsDestinationTableAndFields()
    {
        await using var service = await StartAsync(app =>
        {
            // The destination table's name comes from tablesDestinationTable.
            app.MapGet("/api/database/form/7/full", () => Ok(new { id = 7, form = "Units", idTableDestination = 30, tablesDestinationTable = "gen_unidad" }));
            app.MapGet("/api/database/detail-form/id-form/7/full", () => Ok(new[]
            {
                new { id = 1, detailForm = "Code", typeDataTypeDataCode = "text", expressionRegular = "^[A-Z]+$", order = 3, idColumn = 10, columnsIdTableForeigner = 12 },
            }));
        });

        var data = (await ReadAsync(await service.Client.GetAsync("/api/custom-data/forms-admin/7")))["data"]!;

        Assert.Equal(("Units", "gen_unidad"), ((string)data["name"]!, (string)data["nameTableDestination"]!));
        var field = data["fields"]![0]!;
        // regularExpression is read from expressionRegular, and idResource is read from the
        // column's foreign table, 12.
        Assert.Equal(("Code", "^[A-Z]+$", 3, 12), ((string)field["name"]!, (string)field["regularExpression"]!, (int)field["order"]!, (int)field["idResource"]!));
    }

    [Fact]
    public async Task FirstSavedPreferencesAreInsertedAsUtf8Json()
    {
        await using var service = await StartAsync(app =>
        {
            // No preference is stored for functionality 3, so saving inserts one.
            app.MapGet("/api/database/preference/id-functionality/3", () => NotFound());
            app.MapPost("/api/database/preference/insert", () => Created(new { id = 9 }));
        });

        var response = await service.Client.PostAsJsonAsync("/api/custom-data/preferences/save",
            new { idFunctionality = 3, code = "grid", preferences = new[] { new { code = "cols", value = "a,b" } } });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        // The lookup sends the preference code as a query parameter.
        Assert.Contains(service.Fake.Requests, r => r.PathAndQuery == "/api/database/preference/id-functionality/3?code=grid");
        var inserted = service.Body("POST", "/api/database/preference/insert")!;
        Assert.Equal(("grid", 3), ((string)inserted["PreferenceCode"]!, (int)inserted["IdFunctionality"]!));
        // Value is the Base64 of the preferences' UTF-8 JSON, with properties named Code and
        // Value.
        Assert.Equal("[{\"Code\":\"cols\",\"Value\":\"a,b\"}]", Encoding.UTF8.GetString(Convert.FromBase64String((string)inserted["Value"]!)));
    }

    [Fact]
    public async Task ReportDataKeepsTheOrderOfItsOriginsAndAnEmptyOriginGivesAnEmptyList()
    {
        await using var service = await StartAsync(app =>
        {
            // Report 4 has origins 11 and 12, in that order, and each is read for object 5.
            app.MapGet("/api/database/origin-data/id-report/4", () => Ok(new[] { new { id = 11 }, new { id = 12 } }));
            // Origin 11's data arrives as a JSON string and is parsed into an array in the answer.
            app.MapGet("/api/database/origin-data/11/id-object/5", () => Ok(new { json = "[{\"total\":3}]" }));
            app.MapGet("/api/database/origin-data/12/id-object/5", () => NotFound());
        });

        var data = (await ReadAsync(await service.Client.GetAsync("/api/custom-data/report/4/id-object/5")))["data"]!;

        // Each data set carries its origin's position, 0 and 1. Origin 12's 404 gives an empty
        // array, not an error.
        Assert.Equal("[{\"order\":0,\"data\":[{\"total\":3}]},{\"order\":1,\"data\":[]}]", data["dataSets"]!.ToJsonString());
    }

    [Fact]
    public async Task ResourcesAreSentForInsertOrUpdateWithTheDataBaseNames()
    {
        await using var service = await StartAsync(app =>
            app.MapPut("/api/database/resource/bulk/insert-update", () => Ok(null)));

        // The job is posted to CustomData but forwarded to DataBase as a PUT.
        var response = await service.Client.PostAsJsonAsync("/api/custom-data/resources/bulk/insert-update",
            new { resources = new[] { new { code = "ok", active = true, resource = "Accept", resourceGroup = "buttons" } } });

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var resource = service.Body("PUT", "/api/database/resource/bulk/insert-update")!["Resources"]![0]!;
        // code goes out as ResourceCode and resourceGroup as GroupResource, while resource and
        // active keep their names.
        Assert.Equal(("ok", "buttons", "Accept", true), ((string)resource["ResourceCode"]!, (string)resource["GroupResource"]!, (string)resource["Resource"]!, (bool)resource["Active"]!));
    }
}
