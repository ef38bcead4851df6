/*
 * Runs Core's business jobs against CoreApp's fakes. Each test declares the DataBase or CustomData
 * answers it needs with Answer, sends one request with Send, and then checks the status, the
 * shaped reply and the recorded calls. xUnit calls InitializeAsync and DisposeAsync on each test's
 * own instance, so answers and recorded requests never carry over between tests. Bodies sent
 * downstream are read back from the recorded calls to check how incoming fields are mapped onto
 * the DataBase contract.
 */
using System.Text.Json.Nodes;
using CYDEVEX.TestSupport;

namespace CYDEVEX.Core.Tests;

/// <summary>
/// The business jobs (maintenance plan, schedule, catalogs by storages, technical report) through
/// their controllers down to the DataBase and CustomData routes they call.
/// </summary>
public class BusinessJobTests : IAsyncLifetime
{
    private CoreApp _app = null!;

    public async Task InitializeAsync() => _app = await CoreApp.StartAsync();

    public async Task DisposeAsync() => await _app.DisposeAsync();

    /// <summary>
    /// Used only on calls that carry a JSON body.
    /// </summary>
    private static JsonNode Body(RecordedRequest request) => JsonNode.Parse(request.Body)!;

    /// <summary>
    /// The defaults pass validation; the validator test overrides one field at a time to push it
    /// out of range.
    /// </summary>
    private static object Projection(int frequency = 2, int idEquipment = 5, int businessDay = 1) => new
    {
        name = "Plan A", idEquipment, startDate = "2026-01-01", endDate = "2026-06-30", frequency, interval = 1,
        businessDay, strategy = 1, idTypeService = 3, idSubTypeDocument = 4, idUserCoordinator = 6, idStateTypeDocumentInitial = 7
    };

    [Fact]
    public async Task GenerateProjectionSavesTheSettingThenProjectsItsVisits()
    {
        // Echoes the posted setting with Id set to 31 and status 201, so the job's next call must
        // carry 31 in its path, which is the only projection route answered.
        _app.Answer("POST /api/database/setting-projection/insert", setting => { setting!["Id"] = 31; return CoreApp.Envelope(setting, 201); });
        _app.Answer("POST /api/database/visit-fixed/generate-projection/id-setting-projection/31", new { });

        var (status, body) = await _app.Send(HttpMethod.Post, "api/core/maintenance-plan/generate-projection", Projection());

        Assert.Equal(200, status);
        // The id from the insert comes back as idConfigProjection.
        Assert.Equal(31, (int)body["data"]!["idConfigProjection"]!);
        var setting = Body(Assert.Single(_app.Calls("POST /api/database/setting-projection/insert")));
        // Field names change on the way down: name becomes SettingProjection, businessDay becomes
        // DayAvailable and endDate becomes DateEndDd.
        Assert.Equal("Plan A", (string?)setting["SettingProjection"]);
        Assert.Equal(1, (int)setting["DayAvailable"]!);
        Assert.StartsWith("2026-06-30", (string?)setting["DateEndDd"]);
        Assert.Single(_app.Calls("POST /api/database/visit-fixed/generate-projection/id-setting-projection/31"));
    }

    [Fact]
    public async Task RequestsOutsideTheValidatorsRulesAreRefusedBeforeAnyDataBaseCall()
    {
        // Each request is paired with the field whose error must appear: frequency 9, equipment 0,
        // business day 5, a zero id at index 1, and an empty storage list.
        var refused = new (string Url, object Request, string Field)[]
        {
            ("api/core/maintenance-plan/generate-projection", Projection(frequency: 9), "Frequency"),
            ("api/core/maintenance-plan/generate-projection", Projection(idEquipment: 0), "IdEquipment"),
            ("api/core/maintenance-plan/generate-projection", Projection(businessDay: 5), "BusinessDay"),
            ("api/core/maintenance-plan/generate-documents", new { ids = new[] { 3, 0 } }, "Ids[1]"),
            ("api/core/catalog/get-by-storages/technical-report", new { idsStorage = Array.Empty<int>() }, "IdsStorage"),
        };
        foreach (var (url, request, field) in refused)
        {
            var (status, body) = await _app.Send(HttpMethod.Post, url, request);
            Assert.Equal(400, status);
            // Errors are keyed by property name, with an index for a list item, as in Ids[1].
            Assert.NotNull(body["error"]![field]);
        }
        // An empty record means validation refused every request before any job ran.
        Assert.Empty(_app.DataBase.Requests);
    }

    [Fact]
    public async Task GenerateDocumentsByVisitsAnswersOneDocumentAVisit()
    {
        // Answers one document per posted visit id: id 3 gives document 53 with identifier OT-3.
        _app.Answer("POST /api/database/document/insert/bulk/visit-fixed", request => CoreApp.Envelope(new
        {
            documents = request!["IdsVisitFixed"]!.AsArray().Select(id => new { id = 50 + (int)id!, identifier = $"OT-{id}" })
        }, 201));

        var (status, body) = await _app.Send(HttpMethod.Post, "api/core/maintenance-plan/generate-documents", new { ids = new[] { 3, 4 } });

        Assert.Equal(201, status);
        // The identifier comes back as name.
        Assert.Equal(["OT-3", "OT-4"], body["data"]!["documents"]!.AsArray().Select(x => (string?)x!["name"]));
    }

    /// <summary>
    /// dateVisitFixed is a string so a test can place visits on chosen days of the month.
    /// </summary>
    private static object Visit(int id, string day, string state) => new
    {
        idVisitFixed = id, dateVisitFixed = day, idDocument = 0, document = "", idStateTypeDocument = 1, stateTypeDocument = state,
        stateTypeDocumentCode = state, idSettingProjection = 31, settingProjection = "Plan A", idEquipment = 5, equipment = "Pump",
        idCatalogEquipment = 8, catalogEquipment = "P-100", idBrand = 1, brand = "B", idFamily = 1, family = "F", idThird = 1, third = "T",
        idBranch = 1, branch = "Br", idContract = 1, contract = "C", idTypeService = 3, typeService = "Preventive"
    };

    [Fact]
    public async Task VisitsOfTheMonthAreListedByDayWithTheirHoliday()
    {
        // First day of the current month, since the request gives no dates and the filter is
        // expected to span this month.
        var month = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // Visits 1 and 2 fall on the second day, with visit 2 at 09:00, and visit 3 falls on the
        // first; they are listed out of day order.
        _app.Answer("POST /api/database/visit-fixed/all/filter", new
        {
            visitsFixed = new[] { Visit(1, month.AddDays(1).ToString("s"), "EMI"), Visit(2, month.AddDays(1).AddHours(9).ToString("s"), "CER"), Visit(3, month.ToString("s"), "EMI") }
        });
        _app.Answer("GET /api/database/day-holiday/all", new[] { new { id = 1, dateDd = month.AddDays(1).ToString("s"), dayHoliday = "Holiday" } });

        var (status, body) = await _app.Send(HttpMethod.Post, "api/core/maintenance-plan/visits/all", new { });

        Assert.Equal(200, status);
        var filter = Body(Assert.Single(_app.Calls("POST /api/database/visit-fixed/all/filter")));
        Assert.StartsWith(month.ToString("yyyy-MM-dd"), (string?)filter["StartDate"]);
        // The end is the last day of the month, one month on less a day: from 1 March that is 31
        // March.
        Assert.StartsWith(month.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"), (string?)filter["EndDate"]);
        var days = body["data"]!["visitsByDay"]!.AsArray();
        // Days come back in date order: the first day holds visit 3 and the second holds visits 1
        // and 2.
        Assert.Equal([1, 2], days.Select(x => (int)x!["count"]!));
        Assert.Null((string?)days[0]!["holiday"]);
        Assert.Equal("Holiday", (string?)days[1]!["holiday"]);
        // The status joins the visits' state codes in the order the DataBase gave them.
        Assert.Equal("EMI,CER", (string?)days[1]!["status"]);
        // The Equipment header's id is what each visit's values use to name their column; the
        // value holds the equipment's name and its id.
        var equipment = body["data"]!["headers"]!.AsArray().Single(x => (string?)x!["name"] == "Equipment")!;
        var value = days[0]!["visits"]![0]!["values"]!.AsArray().Single(x => (int)x!["idHeader"]! == (int)equipment["id"]!)!;
        Assert.Equal("Pump", (string?)value["value"]);
        Assert.Equal(5, (int)value["idValue"]!);
    }

    [Fact]
    public async Task ScheduleByWorkordersIsGeneratedByTheDataBase()
    {
        // Answered with no data and 201, which the controller passes through.
        _app.Answer("POST /api/database/programming/generate-by-workorders", null, 201);

        var (status, _) = await _app.Send(HttpMethod.Post, "api/core/schedule/generate-by-ots", new
        {
            idsWorkorder = new[] { 1, 2 }, idsUser = new[] { 3 }, durationInMinutes = 60, workday = 8,
            startTimeDay = "08:00:00", endTimeDay = "17:00:00", startDate = "2026-02-01"
        });

        Assert.Equal(201, status);
        var request = Body(Assert.Single(_app.Calls("POST /api/database/programming/generate-by-workorders")));
        // The incoming camelCase fields go down as PascalCase.
        Assert.Equal([1, 2], request["IdsWorkorder"]!.AsArray().Select(x => (int)x!));
        Assert.Equal(60, (int)request["DurationInMinutes"]!);
    }

    [Fact]
    public async Task InboxServicesComeFromTheDataBase()
    {
        _app.Answer("GET /api/database/programming/inbox-services", new
        {
            inboxServices = new[] { new { idProgramming = 4, valueGroup = "", nameGroup = "", header = "", title = "Visit", subtitle = "", description = "", footer = "" } }
        });

        var (status, body) = await _app.Send(HttpMethod.Get, "api/core/schedule/inbox-services");

        Assert.Equal(200, status);
        Assert.Equal("Visit", (string?)body["data"]!["inboxServices"]![0]!["title"]);
    }

    [Fact]
    public async Task CatalogsByStoragesAreGroupedByCatalog()
    {
        object Row(int idCatalog, int idStorage, int idEquipment) => new
        {
            reference = "R" + idCatalog, idCatalog, catalog = "Filter", idSubtypeCatalog = 2, subtypeCatalog = "Parts", idStorage,
            amount = 3, idEquipment, equipment = "Pump", serialEquipment = "S" + idEquipment
        };
        // Catalog 10 sits in storages 1 and 2 with equipment 70 and 71; catalog 11 sits in storage
        // 2 with equipment 72.
        _app.Answer("POST /api/database/catalog-storage/get-by-storages/technical-report", new { catalogs = new[] { Row(10, 1, 70), Row(10, 2, 71), Row(11, 2, 72) } });

        var (status, body) = await _app.Send(HttpMethod.Post, "api/core/catalog/get-by-storages/technical-report", new { idsStorage = new[] { 1, 2 } });

        Assert.Equal(200, status);
        var catalogs = body["data"]!["catalogs"]!.AsArray();
        // Rows merge by catalog: two catalogs, the first with storages 1 and 2 and serials S70 and
        // S71.
        Assert.Equal([10, 11], catalogs.Select(x => (int)x!["id"]!));
        Assert.Equal([1, 2], catalogs[0]!["idsStorages"]!.AsArray().Select(x => (int)x!));
        Assert.Equal(["S70", "S71"], catalogs[0]!["equipments"]!.AsArray().Select(x => (string?)x!["serial"]));
        Assert.Equal("Parts", (string?)catalogs[0]!["subtypeCatalog"]!["name"]);
    }
}
