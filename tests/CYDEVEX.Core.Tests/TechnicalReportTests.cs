/*
 * Drives Core's technical-report generation end to end against canned DataBase and CustomData
 * answers, then reads back the requests Core made to check each step's ids. AnswerDataBase
 * registers every route the job touches, with ids chosen so each one can be traced: form 10 is
 * saved as object 100 and form 11 as 101, inserted work orders are numbered from 21, and the
 * dispatch document gets 80. Generate posts one fixed request in which only the install lines can
 * be replaced. The three tests differ in the destination state's document type and in the stock
 * lines.
 */
using System.Text.Json.Nodes;
using CYDEVEX.TestSupport;
using Microsoft.AspNetCore.Http;

namespace CYDEVEX.Core.Tests;

/// <summary>
/// Generating a technical report of work order 20 (subtype 30) on equipment 70: a main report form
/// and one for component 71 are saved in CustomData, a child work order is opened for the
/// component, both reports are scheduled, catalog 10 is installed from storage 1 (a dispatch
/// document that takes it out of stock, and component 71 mounted on equipment 70), catalog 11 is
/// suggested, and the work order moves to state 40.
/// </summary>
public class TechnicalReportTests : IAsyncLifetime
{
    private CoreApp _app = null!;

    public async Task InitializeAsync() => _app = await CoreApp.StartAsync();

    public async Task DisposeAsync() => await _app.DisposeAsync();

    /// <summary>
    /// Recorded bodies are raw JSON text; this parses one so its fields can be read.
    /// </summary>
    private static JsonNode Body(RecordedRequest request) => JsonNode.Parse(request.Body)!;

    /// <summary>
    /// Answers a bulk insert by numbering the posted rows in place from firstId and returning them
    /// with 201. For example, two rows with firstId 21 come back as 21 and 22.
    /// </summary>
    private static IResult Inserted(JsonNode? rows, int firstId)
    {
        foreach (var row in rows!.AsArray()) row!["Id"] = firstId++;
        return CoreApp.Envelope(rows, 201);
    }

    /// <summary>
    /// Destination state 40 is given this document type, while the work order's subtype 30 is of
    /// type 2. Passing 2 lets the move go through, and any other value is expected to be refused,
    /// as the second test checks.
    /// </summary>
    private void AnswerDataBase(int typeOfDestinationState)
    {
        const string db = "/api/database/";
        // The saved object's id is 90 plus the form id, so main form 10 becomes report 100 and
        // component form 11 becomes report 101.
        _app.Answer("POST /api/custom-data/forms/insert", form => CoreApp.Envelope(new { idObject = 90 + (int)form!["IdForm"]! }, 201));
        // Only report 100 has a duration, 90, and any other id reads back 0. The 90 asserted on
        // report 101's update can therefore only have come from the main report's row.
        _app.Answer($"POST {db}report-technical/get-set", ids => CoreApp.Envelope(ids!.AsArray().Select(id => new { id = (int)id!, duration = (int)id! == 100 ? 90 : 0, fromDh = "2026-03-01T08:00:00" })));
        _app.Answer($"PUT {db}report-technical/update", null, 204);
        _app.Answer($"GET {db}document-workorder/20", new { id = 20, idSubtypeDocument = 30, idEquipment = 70, idThirdClient = 5, idBranch = 6, prefix = "OT", documentNumber = 7 });
        _app.Answer($"GET {db}state-type-document/40", new { id = 40, idTypeDocument = typeOfDestinationState });
        _app.Answer($"GET {db}state-type-document/42", new { id = 42, idTypeDocument = 6 });
        // The CER state of subtype 30 is 41, the state the child work order is opened in. For
        // subtype 60 it is 42, the dispatch document's state.
        _app.Answer($"GET {db}state-type-document-subtype-document/code-state-type-document/CER/subtype-document/30", new { id = 41, idTypeDocument = 2 });
        _app.Answer($"GET {db}state-type-document-subtype-document/code-state-type-document/CER/subtype-document/60", new { id = 42, idTypeDocument = 6 });
        _app.Answer($"GET {db}subtype-document/30", new { id = 30, idTypeDocument = 2 });
        _app.Answer($"GET {db}subtype-document/60", new { id = 60, idTypeDocument = 6 });
        // Suggested items name subtype 61, and its document type 4 is the one the pending-document
        // rows carry.
        _app.Answer($"POST {db}subtype-document/get-set", new[] { new { id = 61, idTypeDocument = 4 } });
        _app.Answer($"POST {db}document-workorder/insert/bulk", rows => Inserted(rows, 21));
        // The activity catalog looked up by this code has id 77, and every schedule must carry it
        // as IdCatalogActivity.
        _app.Answer($"GET {db}catalog/code/SAMMVC", new { id = 77 });
        _app.Answer($"POST {db}programming/insert/bulk", rows => Inserted(rows, 1));
        _app.Answer($"GET {db}document/20", new { id = 20, idSubtypeDocument = 30, idStateTypeDocument = 39 });
        _app.Answer($"GET {db}document/80", new { id = 80, idSubtypeDocument = 60 });
        _app.Answer($"PUT {db}document/update", null, 204);
        _app.Answer($"POST {db}catalog/get-set/full", new[] { new { id = 10, catalog = "Filter", priceSale = 50, genTaxValue = 19 } });
        _app.Answer($"POST {db}catalog-storage/get-set/catalog", new[] { new { idCatalog = 10, idStorage = 1, cost = 20 } });
        _app.Answer($"POST {db}item-document/insert/bulk", rows => Inserted(rows, 1));
        _app.Answer($"POST {db}document-dispatch/insert", dispatch => { dispatch!["Id"] = 80; return CoreApp.Envelope(dispatch, 201); });
        // The stock row of catalog 10 in storage 1, id 500, which the install reads and then
        // writes back.
        _app.Answer($"GET {db}catalog-storage/id-storage/1/id-catalog/10", new { id = 500, idCatalog = 10, idStorage = 1, existence = 5, available = 4 });
        _app.Answer($"PUT {db}catalog-storage/update", null, 204);
        _app.Answer($"POST {db}document-state-type-document/insert", history => CoreApp.Envelope(new { id = 1 }, 201));
        // Every equipment asked for comes back with idEquipment 0.
        _app.Answer($"POST {db}equipment/get-set", ids => CoreApp.Envelope(ids!.AsArray().Select(id => new { id = (int)id!, idEquipment = 0 })));
        _app.Answer($"PUT {db}equipment/update/bulk", null, 204);
        _app.Answer($"POST {db}traceability/insert/bulk", rows => Inserted(rows, 1));
        _app.Answer($"POST {db}pending-document/insert/bulk", rows => Inserted(rows, 1));
    }

    /// <summary>
    /// Posts the generate request for work order 20 with destination state 40 and user 3, a main
    /// form on equipment 0 and a component form on equipment 71. It also suggests one unit of
    /// catalog 11 under subtype 61. Without installItems, it installs 2 units of catalog 10 from
    /// storage 1 on equipment 71.
    /// </summary>
    private async Task<(int Status, JsonNode Body)> Generate(object[]? installItems = null) => await _app.Send(HttpMethod.Post, "api/core/report-technical/generate", new
    {
        idDocumentWorkorder = 20, idStateTypeDocumentDestination = 40, idsUser = new[] { 3 },
        form = new
        {
            main = new { idEquipment = 0, form = new { idForm = 10, fields = Array.Empty<object>() } },
            components = new[] { new { idEquipment = 71, form = new { idForm = 11, fields = Array.Empty<object>() } } }
        },
        installItems = new { idSubtypeDocument = 60, items = installItems ?? [new { id = 10, idStorage = 1, idEquipment = 71, amount = 2 }] },
        suggestedItems = new[] { new { idDocumentSubtype = 61, note = "check", items = new[] { new { id = 11, amount = 1 } } } }
    });

    [Fact]
    public async Task GenerateSchedulesReportsInstallsSuggestsAndMovesTheWorkorder()
    {
        AnswerDataBase(typeOfDestinationState: 2);

        var (status, body) = await Generate();

        Assert.Equal(200, status);
        Assert.Equal(100, (int)body["data"]!["id"]!);
        var component = Body(Assert.Single(_app.Calls("PUT /api/database/report-technical/update")));
        Assert.Equal((101, 90), ((int)component["Id"]!, (int)component["Duration"]!));
        var child = Body(Assert.Single(_app.Calls("POST /api/database/document-workorder/insert/bulk")))[0]!;
        // The child work order points back to work order 20 through IdDocument and is opened for
        // component 71 in state 41. Its posted row has DocumentNumber 0.
        Assert.Equal((20, 71, 41, 0), ((int)child["IdDocument"]!, (int)child["IdEquipment"]!, (int)child["IdStateTypeDocument"]!, (int)child["DocumentNumber"]!));
        var schedules = Body(Assert.Single(_app.Calls("POST /api/database/programming/insert/bulk"))).AsArray();
        // Order() is needed because the two schedules may be posted in either order. Main report
        // 100 goes with work order 20, and component report 101 goes with child work order 21, the
        // first id the bulk insert hands out.
        Assert.Equal([(100, 20), (101, 21)], schedules.Select(x => ((int)x!["IdReportTechnical"]!, (int)x["IdDocument"]!)).Order());
        Assert.All(schedules, x => Assert.Equal((3, 77), ((int)x!["IdUser"]!, (int)x["IdCatalogActivity"]!)));
        var dispatch = Body(Assert.Single(_app.Calls("POST /api/database/document-dispatch/insert")));
        Assert.Equal((20, 60, 42), ((int)dispatch["IdDocument"]!, (int)dispatch["IdSubtypeDocument"]!, (int)dispatch["IdStateTypeDocument"]!));
        var stock = Body(Assert.Single(_app.Calls("PUT /api/database/catalog-storage/update")));
        // Taking out the 2 installed units gives 5 - 2 = 3 in existence and 4 - 2 = 2 available.
        Assert.Equal((3, 2), ((double)stock["Existence"]!, (double)stock["Available"]!));
        var trace = Body(Assert.Single(_app.Calls("POST /api/database/traceability/insert/bulk")))[0]!;
        // Component 71 is traced as mounted on the work order's equipment 70 under main report
        // 100.
        Assert.Equal((71, 70, 100), ((int)trace["IdEquipment"]!, (int)trace["IdEquipmentParent"]!, (int)trace["IdReportTechnical"]!));
        var suggested = Body(Assert.Single(_app.Calls("POST /api/database/pending-document/insert/bulk")))[0]!;
        Assert.Equal((20, 11, 4), ((int)suggested["IdDocument"]!, (int)suggested["IdCatalog"]!, (int)suggested["IdTypeDocument"]!));
        var history = _app.Calls("POST /api/database/document-state-type-document/insert").Select(x => ((int)Body(x)["IdDocument"]!, (int)Body(x)["IdStateTypeDocument"]!));
        // Two state changes are recorded: the work order moves to 40, and dispatch 80 goes to its
        // state 42.
        Assert.Equal([(20, 40), (80, 42)], history.Order());
    }

    [Fact]
    public async Task WorkorderIsNotMovedToAStateOfAnotherDocumentType()
    {
        AnswerDataBase(typeOfDestinationState: 9);

        var (status, _) = await Generate();

        Assert.Equal(400, status);
        // When the move is refused, no state history row is written for work order 20.
        Assert.DoesNotContain(_app.Calls("POST /api/database/document-state-type-document/insert"), x => (int)Body(x)["IdDocument"]! == 20);
    }

    [Fact]
    public async Task TwoLinesOfOneStockRowTakeBothAmountsOut()
    {
        AnswerDataBase(typeOfDestinationState: 2);
        // The fake keeps the stock row: a read answers it late, so the two lines' updates overlap,
        // and a write replaces it.
        JsonNode row = JsonNode.Parse("""{ "id": 500, "idCatalog": 10, "idStorage": 1, "existence": 20, "available": 18 }""")!;
        // The read keeps the row reference before sleeping, so a write that lands during the pause
        // doesn't change what this read returns.
        _app.Answer("GET /api/database/catalog-storage/id-storage/1/id-catalog/10", _ => { var read = row; Thread.Sleep(200); return CoreApp.Envelope(read); });
        _app.Answer("PUT /api/database/catalog-storage/update", written => { row = written!; return CoreApp.Envelope(null, 204); });

        // Both lines take catalog 10 from storage 1, the second with equipment 0, so they share
        // one stock row.
        var (status, _) = await Generate([new { id = 10, idStorage = 1, idEquipment = 71, amount = 2 }, new { id = 10, idStorage = 1, idEquipment = 0, amount = 3 }]);

        Assert.Equal(200, status);
        // Both amounts must leave the same row: 20 - (2 + 3) = 15 and 18 - (2 + 3) = 13. An update
        // based only on the row as first read would give 17 and 15 and fail here.
        Assert.Equal((15, 13), ((double)row["Existence"]!, (double)row["Available"]!));
    }
}
