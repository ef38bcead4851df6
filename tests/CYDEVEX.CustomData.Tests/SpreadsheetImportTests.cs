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
/// which holds the holiday "XM" already.
/// </summary>
public class SpreadsheetImportTests
{
    private static readonly string[] Headers = ["dia_festivo_codigo", "fecha_dd", "dia_festivo"];

    private static Task<CustomDataService> StartAsync()
    {
        var files = new ConcurrentDictionary<string, byte[]>();
        string[] baseColumns = ["id", "uid", "eid", "id_usuario_modifico", "id_usuario_creo", "fechaModificacion", "fechaCreacion", "active", "cmm"];
        var columns = baseColumns.Concat(Headers).Select((column, i) => new { id = 100 + i, column, isOnly = column == "dia_festivo_codigo", idTable = 20 });
        return CustomDataService.StartAsync(app =>
        {
            app.MapPost("/api/database/tables/get-set/names", () => Ok(new[] { new { id = 20, table = "gen_dia_festivo" } }));
            app.MapPost("/api/database/tables/get-set", () => Ok(Array.Empty<object>()));
            app.MapGet("/api/database/columns/table/gen_dia_festivo", () => Ok(columns));
            app.MapGet("/api/database/day-holiday/all", () => Ok(new[] { new { id = 4, dayHolidayCode = "XM", dayHoliday = "Xmas" } }));
            app.MapPost("/api/database/day-holiday/insert/bulk", (JsonArray rows) => Created(rows));
            app.MapPut("/api/database/day-holiday/update/bulk", () => Results.NoContent());
            app.MapPost("/api/fileStorage/files/upload-file", async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                using var stream = new MemoryStream();
                await form.Files["File"]!.CopyToAsync(stream);
                files[form["FileHash"]!] = stream.ToArray();
                return Created(new { });
            });
            app.MapGet("/api/fileStorage/files/hash/{hash}/download-file-web-storage", (string hash) => Results.Bytes(files[hash]));
            app.MapPatch("/api/fileStorage/files/hash/{hash}/delete-file-web-storage", (string hash) => Ok(hash));
        });
    }

    private static async Task<HttpResponseMessage> ImportAsync(CustomDataService service, string[] sheetNames, params string[][] rows)
    {
        using var workbook = new XLWorkbook();
        var sheet = workbook.AddWorksheet("gen_dia_festivo");
        foreach (var (row, r) in rows.Prepend(Headers).Select((row, r) => (row, r)))
            for (int c = 0; c < row.Length; c++)
                sheet.Cell(r + 1, c + 1).Value = row[c];
        using var stream = new MemoryStream();
        workbook.SaveAs(stream);

        var file = new ByteArrayContent(stream.ToArray());
        file.Headers.ContentType = new MediaTypeHeaderValue("application/vnd.openxmlformats-officedocument.spreadsheetml.sheet");
        var content = new MultipartFormDataContent { { file, "SpreadsheetFile", "holidays.xlsx" } };
        foreach (var name in sheetNames)
            content.Add(new StringContent(name), "SheetNames");
        return await service.Client.PostAsync("/api/custom-data/import/spreadsheet/import-data", content);
    }

    [Fact]
    public async Task NewRowsAreInsertedAndRowsWithAStoredCodeUpdated()
    {
        await using var service = await StartAsync();

        var response = await ImportAsync(service, ["gen_dia_festivo"], ["NY", "01/01/2025", "New year"], ["XM", "25/12/2025 08:30", "Christmas"]);

        var sheet = (await ReadAsync(response))["data"]!["sheets"]![0]!;
        Assert.Equal(("gen_dia_festivo", 1, 1, 0), ((string)sheet["sheetName"]!, (int)sheet["insertedRows"]!, (int)sheet["updatedRows"]!, (int)sheet["failRows"]!));
        var inserted = service.Body("POST", "/api/database/day-holiday/insert/bulk")!.AsArray().Single()!;
        Assert.Equal((0, "NY", "New year", "2025-01-01T00:00:00"), ((int)inserted["Id"]!, (string)inserted["DayHolidayCode"]!, (string)inserted["DayHoliday"]!, (string)inserted["DateDd"]!));
        var updated = service.Body("PUT", "/api/database/day-holiday/update/bulk")!.AsArray().Single()!;
        Assert.Equal((4, "XM", "Christmas", "2025-12-25T08:30:00"), ((int)updated["Id"]!, (string)updated["DayHolidayCode"]!, (string)updated["DayHoliday"]!, (string)updated["DateDd"]!));
    }

    [Fact]
    public async Task CellsThatDoNotFitTheirColumnAndRepeatedCodesAreReportedByRow()
    {
        await using var service = await StartAsync();

        var response = await ImportAsync(service, ["gen_dia_festivo"], ["NY", "31/02/2025", "New year"], ["EA", "", "Easter"], ["EA", "", "Easter again"]);

        var sheet = (await ReadAsync(response))["data"]!["sheets"]![0]!;
        Assert.Equal((0, 3), ((int)sheet["insertedRows"]!, (int)sheet["failRows"]!));
        Assert.Equal(
            "[{\"rowNumber\":2,\"dataErrors\":[{\"header\":\"fecha_dd\",\"value\":\"31/02/2025\",\"errors\":[\"Must be a DateTime dd/MM/yyyy HH:mm value\"]}]}," +
            "{\"rowNumber\":3,\"dataErrors\":[{\"header\":\"dia_festivo_codigo\",\"value\":\"EA\",\"errors\":[\"Must be unique\"]}]}," +
            "{\"rowNumber\":4,\"dataErrors\":[{\"header\":\"dia_festivo_codigo\",\"value\":\"EA\",\"errors\":[\"Must be unique\"]}]}]",
            new JsonArray(sheet["rowErrors"]!.AsArray().OrderBy(r => (int)r!["rowNumber"]!).Select(r => r!.DeepClone()).ToArray()).ToJsonString());
        Assert.DoesNotContain(service.Fake.Requests, r => r.PathAndQuery.StartsWith("/api/database/day-holiday/insert"));
    }

    [Fact]
    public async Task ValidatorRefusesAFileThatIsNoSpreadsheetAndABlankSheetName()
    {
        await using var service = await StartAsync();
        var content = new MultipartFormDataContent
        {
            { new StringContent("plain text"), "SpreadsheetFile", "notes.txt" },
            { new StringContent(" "), "SheetNames" },
        };

        var response = await service.Client.PostAsync("/api/custom-data/import/spreadsheet/import-data", content);

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        Assert.Equal(
            "{\"SpreadsheetFile\":[\"The value Microsoft.AspNetCore.Http.FormFile is not allowed\"]," +
            "\"SheetNames[0]\":[\"This field can not be null\",\"This field can not be empty\"]}",
            (await ReadAsync(response))["error"]!.ToJsonString());
    }
}
