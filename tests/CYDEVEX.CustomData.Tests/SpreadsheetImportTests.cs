/*
 * Tests the CustomData spreadsheet import by posting a workbook built with ClosedXML to its route,
 * while a fake host answers the DataBase and FileStorage routes the import calls. StartAsync sets
 * up that fake: three tables, their columns, one stored holiday, a units list that grows as units
 * are inserted, and a file store keyed by hash. ImportAsync writes the sheets and the multipart
 * form. Each test then reads the response envelope and the calls the fake recorded (service.Body,
 * service.Fake.Requests), including their bodies and order.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Http.Headers;
using System.Text.Json.Nodes;
using ClosedXML.Excel;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using static CYDEVEX.CustomData.Tests.CustomDataService;

namespace CYDEVEX.CustomData.Tests;

/// <summary>
/// Import of a real .xlsx, built here with ClosedXML, into the holidays table (gen_dia_festivo),
/// which holds the holiday "XM" already, and into the attributes (cat_atributo) whose unit
/// (id_unidad) is a code of the units table (gen_unidad), which gets the units the import creates.
/// </summary>
public class SpreadsheetImportTests
{
    /// <summary>
    /// Header row of the holidays sheet; Columns(20, Headers) places these names after the base
    /// columns, so the first of them is the table's unique code column.
    /// </summary>
    private static readonly string[] Headers = ["dia_festivo_codigo", "fecha_dd", "dia_festivo"];

    /// <summary>
    /// With grandchild set, gen_dia_festivo gets gen_unidad (30) as parent, gen_unidad gets
    /// cat_atributo (31) as parent, and the column dia_festivo is served as a unique column of
    /// table 30.
    /// </summary>
    private static Task<CustomDataService> StartAsync(bool grandchild = false)
    {
        // Upload stores the file's bytes under its FileHash form field, and download returns them
        // by that hash, so the import can read back what it stored.
        var files = new ConcurrentDictionary<string, byte[]>();
        // Starts empty; /unit/all returns this same list, so a unit inserted during the import is
        // found by any later unit lookup.
        var units = new List<object>();
        var tables = new[] { new { id = 20, table = "gen_dia_festivo", idTableParent = grandchild ? 30 : (int?)null }, new { id = 30, table = "gen_unidad", idTableParent = grandchild ? 31 : (int?)null }, new { id = 31, table = "cat_atributo", idTableParent = (int?)null } };
        string[] baseColumns = ["id", "uid", "eid", "id_usuario_modifico", "id_usuario_creo", "fechaModificacion", "fechaCreacion", "active", "cmm"];
        bool fromUnits(string column) => grandchild && column == "dia_festivo";
        // Column ids are idTable * 100 + position: for gen_dia_festivo the nine base columns get
        // 2000 to 2008 and dia_festivo_codigo gets 2009. isOnly is true at position 9, the first
        // header column, so each table's code is unique. id_unidad is marked as a foreign key to
        // table 30.
        object[] Columns(int idTable, params string[] headers) => baseColumns.Concat(headers)
            .Select((column, i) => new { id = idTable * 100 + i, column, isOnly = i == baseColumns.Length || fromUnits(column), idTable = fromUnits(column) ? 30 : idTable, idTableForeigner = column == "id_unidad" ? 30 : 0 }).ToArray();
        var columns = new Dictionary<string, object[]>
        {
            ["gen_dia_festivo"] = Columns(20, Headers), ["gen_unidad"] = Columns(30, "unidad_codigo", "unidad"), ["cat_atributo"] = Columns(31, "atributo_codigo", "atributo", "id_unidad")
        };
        return CustomDataService.StartAsync(app =>
        {
            // Answers only the tables whose names were asked for, so an unknown sheet name finds
            // no table.
            app.MapPost("/api/database/tables/get-set/names", (JsonArray names) => Ok(tables.Where(t => names.Any(n => (string)n! == t.table))));
            app.MapPost("/api/database/tables/get-set", (JsonArray ids) => Ok(tables.Where(t => ids.Any(i => (int)i! == t.id))));
            app.MapGet("/api/database/columns/table/{table}", (string table) => Ok(columns[table]));
            // Only table 30 is served by id, as gen_unidad is the single parent or foreign table
            // these tests use.
            app.MapGet("/api/database/columns/id-table/30", () => Ok(columns["gen_unidad"]));
            // The stored holiday "XM" with id 4 is what turns an imported "XM" row into an update
            // instead of an insert.
            app.MapGet("/api/database/day-holiday/all", () => Ok(new[] { new { id = 4, dayHolidayCode = "XM", dayHoliday = "Xmas" } }));
            app.MapPost("/api/database/day-holiday/insert/bulk", (JsonArray rows) => Created(rows));
            app.MapPut("/api/database/day-holiday/update/bulk", () => Results.NoContent());
            app.MapGet("/api/database/unit/all", () => Ok(units));
            app.MapPost("/api/database/unit/insert/bulk", (JsonArray rows) =>
            {
                // Every inserted unit gets id 90, which is the IdUnit an attribute naming that
                // unit's code is expected to carry.
                units.AddRange(rows.Select(row => new { id = 90, unitCode = (string)row!["UnitCode"]! }));
                return Created(rows);
            });
            app.MapGet("/api/database/attribute/all", () => Ok(Array.Empty<object>()));
            app.MapPost("/api/database/attribute/insert/bulk", (JsonArray rows) => Created(rows));
            app.MapPost("/api/fileStorage/files/upload-file", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                using var stream = new MemoryStream();
                await form.Files["File"]!.CopyToAsync(stream);
                files[form["FileHash"]!] = stream.ToArray();
                return Created(new { });
            });
            app.MapGet("/api/fileStorage/files/hash/{hash}/download-file-web-storage", (string hash) => Results.Bytes(files[hash]));
            // The delete route only echoes the hash.
            app.MapPatch("/api/fileStorage/files/hash/{hash}/delete-file-web-storage", (string hash) => Ok(hash));
        });
    }

    /// <summary>
    /// Puts Headers in front of the given rows and imports them as the single sheet
    /// gen_dia_festivo.
    /// </summary>
    private static Task<HttpResponseMessage> ImportAsync(CustomDataService service, string[] sheetNames, params string[][] rows) =>
        ImportAsync(service, sheetNames, ("gen_dia_festivo", [Headers, .. rows]));

    /// <summary>Sheets in workbook order, each with its header row first.</summary>
    private static async Task<HttpResponseMessage> ImportAsync(CustomDataService service, string[] sheetNames, params (string Name, string[][] Rows)[] sheets)
    {
        using var workbook = new XLWorkbook();
        foreach (var (name, rows) in sheets)
        {
            var sheet = workbook.AddWorksheet(name);
            // ClosedXML cells are 1-based, so row r and column c of the array go to cell (r + 1, c
            // + 1); the header row lands in sheet row 1.
            foreach (var (row, r) in rows.Select((row, r) => (row, r)))
                for (int c = 0; c < row.Length; c++)
                    sheet.Cell(r + 1, c + 1).Value = row[c];
        }
        using var stream = new MemoryStream();
        workbook.SaveAs(stream);

        var file = new ByteArrayContent(stream.ToArray());
        file.Headers.ContentType = new MediaTypeHeaderValue("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
        var content = new MultipartFormDataContent { { file, "SpreadsheetFile", "holidays.xlsx" } };
        // One SheetNames part per name, in the order given; only the sheets named here are
        // imported.
        foreach (var name in sheetNames)
            content.Add(new StringContent(name), "SheetNames");
        return await service.Client.PostAsync("/api/custom-data/import/spreadsheet/import-data", content);
    }

    [Fact]
    public async Task NewRowsAreInsertedAndRowsWithAStoredCodeUpdated()
    {
        await using var service = await StartAsync();

        // NY has no stored code, so it is inserted with Id 0. XM matches the stored holiday, so it
        // is updated under Id 4. The date "25/12/2025 08:30" keeps its time and "01/01/2025" gets
        // midnight.
        var response = await ImportAsync(service, ["gen_dia_festivo"], ["NY", "01/01/2025", "New year"], ["XM", "25/12/2025 08:30", "Christmas"]);

        var sheet = (await ReadAsync(response))["data"]!["sheets"]![0]!;
        Assert.Equal(("gen_dia_festivo", 1, 1, 0), ((string)sheet["sheetName"]!, (int)sheet["insertedRows"]!, (int)sheet["updatedRows"]!, (int)sheet["failRows"]!));
        var inserted = service.Body("POST", "/api/database/day-holiday/insert/bulk")!.AsArray().Single()!;
        Assert.Equal((0, "NY", "New year", "2025-01-01T00:00:00"), ((int)inserted["Id"]!, (string)inserted["DayHolidayCode"]!, (string)inserted["DayHoliday"]!, (string)inserted["DateDd"]!));
        var updated = service.Body("PUT", "/api/database/day-holiday/update/bulk")!.AsArray().Single()!;
        Assert.Equal((4, "XM", "Christmas", "2025-12-25T08:30:00"), ((int)updated["Id"]!, (string)updated["DayHolidayCode"]!, (string)updated["DayHoliday"]!, (string)updated["DateDd"]!));
    }

    [Fact]
    public async Task EveryRowOfALongSheetIsInsertedOnceWithItsOwnValuesInSheetOrder()
    {
        await using var service = await StartAsync();

        // 1000 distinct codes on one date; the check compares code plus name, row by row, so a
        // lost, repeated or reordered row fails the test.
        var rows = Enumerable.Range(1, 1000).Select(i => new[] { $"D{i}", "01/01/2025", $"Day {i}" }).ToArray();
        var response = await ImportAsync(service, ["gen_dia_festivo"], rows);

        var sheet = (await ReadAsync(response))["data"]!["sheets"]![0]!;
        Assert.Equal((1000, 0), ((int)sheet["insertedRows"]!, (int)sheet["failRows"]!));
        var inserted = service.Body("POST", "/api/database/day-holiday/insert/bulk")!.AsArray();
        Assert.Equal(rows.Select(r => r[0] + r[2]), inserted.Select(r => (string)r!["DayHolidayCode"]! + (string)r!["DayHoliday"]!));
    }

    /// <summary>
    /// The holidays table is a child of the units table, which has a parent of its own; the holiday's
    /// name is a unique column it takes from the units table.
    /// </summary>
    [Fact]
    public async Task ARowOfAChildTableWhoseParentHasAParentIsCheckedAgainstItsParentOnlyAndInserted()
    {
        await using var service = await StartAsync(grandchild: true);

        var response = await ImportAsync(service, ["gen_dia_festivo"], ["NY", "01/01/2025", "New year"]);

        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        var sheet = (await ReadAsync(response))["data"]!["sheets"]![0]!;
        Assert.Equal((1, 0), ((int)sheet["insertedRows"]!, (int)sheet["failRows"]!));
        // The unique holiday name comes from table 30, so the import has to read the units to
        // check it.
        Assert.Contains(service.Fake.Requests, r => r.PathAndQuery == "/api/database/unit/all");
    }

    [Fact]
    public async Task RowNamingAUnitALaterSheetCreatesIsInsertedInTheNextPassAndAnUnknownUnitFails()
    {
        await using var service = await StartAsync();

        // The attribute sheet comes before the units sheet, yet W names U9, which only the units
        // sheet creates, while U7 is created nowhere.
        var response = await ImportAsync(service, ["cat_atributo", "gen_unidad"],
            ("cat_atributo", [["atributo_codigo", "atributo", "id_unidad"], ["W", "Weight", "U9"], ["L", "Length", "U7"]]),
            ("gen_unidad", [["unidad_codigo", "unidad"], ["U9", "Nine"]]));

        var sheets = (await ReadAsync(response))["data"]!["sheets"]!.AsArray().ToDictionary(x => (string)x!["sheetName"]!);
        Assert.Equal((1, 1, 1), ((int)sheets["cat_atributo"]!["insertedRows"]!, (int)sheets["cat_atributo"]!["failRows"]!, (int)sheets["gen_unidad"]!["insertedRows"]!));
        // Row 3 is L: the header is sheet row 1 and W is row 2.
        Assert.Equal("[{\"rowNumber\":3,\"dataErrors\":[{\"header\":\"id_unidad\",\"value\":\"U7\",\"errors\":[\"Foreign key code was not found\"]}]}]", sheets["cat_atributo"]!["rowErrors"]!.ToJsonString());
        var inserted = service.Body("POST", "/api/database/attribute/insert/bulk")!.AsArray().Single()!;
        Assert.Equal(("W", 90), ((string)inserted["AttributeCode"]!, (int)inserted["IdUnit"]!));
        // The unit insert must reach the fake before the attribute insert, or W could not resolve
        // U9 to id 90.
        Assert.True(service.Fake.Requests.FindIndex(r => r.PathAndQuery == "/api/database/unit/insert/bulk") < service.Fake.Requests.FindIndex(r => r.PathAndQuery == "/api/database/attribute/insert/bulk"));
    }

    [Fact]
    public async Task CellsThatDoNotFitTheirColumnAndRepeatedCodesAreReportedByRow()
    {
        await using var service = await StartAsync();

        // 31/02/2025 is not a real date. Both EA rows fail as duplicates of each other, while
        // their empty dates raise no error.
        var response = await ImportAsync(service, ["gen_dia_festivo"], ["NY", "31/02/2025", "New year"], ["EA", "", "Easter"], ["EA", "", "Easter again"]);

        var sheet = (await ReadAsync(response))["data"]!["sheets"]![0]!;
        Assert.Equal((0, 3), ((int)sheet["insertedRows"]!, (int)sheet["failRows"]!));
        // Rows are sorted by rowNumber before the comparison, so only the content of rowErrors is
        // checked, not its order.
        Assert.Equal(
            "[{\"rowNumber\":2,\"dataErrors\":[{\"header\":\"fecha_dd\",\"value\":\"31/02/2025\",\"errors\":[\"Must be a DateTime dd/MM/yyyy HH:mm value\"]}]}," +
            "{\"rowNumber\":3,\"dataErrors\":[{\"header\":\"dia_festivo_codigo\",\"value\":\"EA\",\"errors\":[\"Must be unique\"]}]}," +
            "{\"rowNumber\":4,\"dataErrors\":[{\"header\":\"dia_festivo_codigo\",\"value\":\"EA\",\"errors\":[\"Must be unique\"]}]}]",
            new JsonArray(sheet["rowErrors"]!.AsArray().OrderBy(r => (int)r!["rowNumber"]!).Select(r => r!.DeepClone()).ToArray()).ToJsonString());
        // With every row failed, no insert call is made.
        Assert.DoesNotContain(service.Fake.Requests, r => r.PathAndQuery.StartsWith("/api/database/day-holiday/insert"));
    }

    [Fact]
    public async Task ValidatorRefusesAFileThatIsNoSpreadsheetAndABlankSheetName()
    {
        await using var service = await StartAsync();
        // A text file in place of a workbook and a sheet name of one space; the validator has to
        // refuse both before any DataBase call.
        var content = new MultipartFormDataContent
        {
            { new StringContent("plain text"), "SpreadsheetFile", "notes.txt" },
            { new StringContent(" "), "SheetNames" },
        };

        var response = await service.Client.PostAsync("/api/custom-data/import/spreadsheet/import-data", content);

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        // The blank sheet name fails both the null and the empty rule, reported under its index
        // SheetNames[0].
        Assert.Equal(
            "{\"SpreadsheetFile\":[\"The value Microsoft.AspNetCore.Http.FormFile is not allowed\"]," +
            "\"SheetNames[0]\":[\"This field can not be null\",\"This field can not be empty\"]}",
            (await ReadAsync(response))["error"]!.ToJsonString());
    }
}
