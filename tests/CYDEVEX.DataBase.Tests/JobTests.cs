/*
 * Drives DataBase routes over HTTP and checks two things: the response envelope, and the SQL
 * commands FakeSqlServer captured on the way. Before sending, each test seeds rows, keyed by a
 * text fragment a command must contain, or output parameter values. It then sends through
 * DataBaseHost.SendAsync and inspects the procedure names, command text and parameter values that
 * were recorded. The identity the fake Authentication returns (user 7, profile 3, eid E1, uid U1)
 * reappears among those parameters, which shows the caller's company and user are passed down from
 * the token rather than from the request.
 */
using System.Data;
using System.Net;
using CYDEVEX.DataBase.Repository.Entities;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Tests;

/// <summary>
/// Routes run through controller, service and repository to the command sent to SQL Server.
/// </summary>
[Collection(nameof(DataBaseHost))]
public class JobTests
{
    private readonly DataBaseHost _host;

    /// <summary>
    /// xUnit injects the collection's one host. Reset clears whatever the previous test left in the
    /// fake server.
    /// </summary>
    public JobTests(DataBaseHost host)
    {
        _host = host;
        host.Reset();
    }

    /// <summary>
    /// Fails unless exactly one recorded command contains the text, so this also catches a step
    /// that runs twice.
    /// </summary>
    private SentCommand Single(string text) => Assert.Single(_host.Sql.Commands, c => c.Text.Contains(text));

    // Only what a caller knows: the optional strings (condition, cmm, eid, uid) are left out.
    private static object Form(int id = 0) => new { id, form = "Main", formCode = "F1" };

    [Fact]
    public async Task GetByIdReadsTheActiveRowOfTheCallersCompany()
    {
        // Keying on the FROM clause gives the row only to the lookup query. Columns not named here
        // get defaults, for example an empty string for a string column.
        _host.Sql.Rows.Add(("FROM [gen_formulario]", typeof(GenForm), new() { ["id"] = 5, ["formulario"] = "Main", ["active"] = true }));

        var (status, body) = await _host.SendAsync(HttpMethod.Get, "form/5");

        Assert.Equal(HttpStatusCode.OK, status);
        Assert.Equal("Main", (string?)body!["data"]!["form"]);
        var query = Single("FROM [gen_formulario]");
        // The parameter names are generated by EF, so the test looks for the values: the id 5 and
        // the caller's eid E1.
        Assert.Contains(query.Parameters.Values, p => Equals(p.Value, 5));
        Assert.Contains(query.Parameters.Values, p => Equals(p.Value, "E1"));
    }

    [Fact]
    public async Task MissingRowIsNotFoundAndIsNeitherUpdatedNorSwitched()
    {
        // Nothing is seeded, so every read comes back empty.
        var (status, body) = await _host.SendAsync(HttpMethod.Get, "form/5/full");
        Assert.Equal(HttpStatusCode.NotFound, status);
        Assert.Equal(404, (int)body!["statusCode"]!);

        Assert.Equal(HttpStatusCode.NotFound, (await _host.SendAsync(HttpMethod.Put, "form/update", Form(5))).Status);
        Assert.Equal(HttpStatusCode.NotFound, (await _host.SendAsync(HttpMethod.Patch, "form/5/active/false")).Status);
        // No EXEC means both the update and the active switch stopped after their lookup failed.
        Assert.DoesNotContain(_host.Sql.Commands, c => c.Text.StartsWith("EXEC"));
    }

    /// <summary>
    /// The last argument is the p_retorno value: 0 for the table, 1 for the full view, 2 for the
    /// base view.
    /// </summary>
    [Theory]
    [InlineData("form/all", typeof(GenForm), "sel_gen_formularios_m", 0)]
    [InlineData("form/all/full", typeof(ViewGenForm), "sel_gen_formularios_m", 1)]
    [InlineData("form/all/base", typeof(ViewGenFormBase), "sel_gen_formularios_m", 2)]
    // No configuration maps SegUser: its table is the one ViewSegUserBase names, view_seg_usuario_base.
    [InlineData("user/all/full", typeof(ViewSegUser), "sel_seg_usuarios_m", 1)]
    public async Task ListsGoThroughTheListProcedureOfTheTable(string route, Type rows, string procedure, int shape)
    {
        // A rule with no row answers with the type's columns and zero rows, which is enough for
        // the list to succeed empty.
        _host.Sql.Rows.Add(("sel_", rows, null));
        var (status, _) = await _host.SendAsync(HttpMethod.Get, route + "?cmmKeyword=pump");

        Assert.Equal(HttpStatusCode.OK, status);
        var command = Single(procedure);
        // The text must match exactly: the procedure name in brackets and three named parameters,
        // no more.
        Assert.Equal($"EXEC [{procedure}] @p_eid = @p_eid, @p_cmm = @p_cmm, @p_retorno = @p_retorno", command.Text.Trim());
        Assert.Equal("E1", command.Parameters["p_eid"].Value);
        Assert.Equal("pump", command.Parameters["p_cmm"].Value);
        Assert.Equal(shape, command.Parameters["p_retorno"].Value);
    }

    [Fact]
    public async Task ListsGoThroughTheNamedProcedureWithTheForeignValue()
    {
        _host.Sql.Rows.Add(("sel_", typeof(GenForm), null));
        // spName takes the place of the list procedure, foreignValue goes in as p_id, and with no
        // cmmKeyword p_cmm is sent as DBNull.
        await _host.SendAsync(HttpMethod.Get, "form/all?spName=sel_formularios_by_tabla&foreignValue=9");

        var command = Single("sel_formularios_by_tabla");
        Assert.Equal(9, command.Parameters["p_id"].Value);
        Assert.Equal(DBNull.Value, command.Parameters["p_cmm"].Value);
    }

    [Fact]
    public async Task ANamedProcedureHoldingSqlReachesTheServerOnlyAsAQuotedName()
    {
        _host.Sql.Rows.Add(("sel_", typeof(GenForm), null));
        await _host.SendAsync(HttpMethod.Get, "form/all?spName=" + Uri.EscapeDataString("sel_x_m] @p_id=1; SELECT 1;--"));

        // The closing bracket in the name is doubled inside the brackets, so the whole string
        // stays one procedure name, and exactly one command was sent.
        Assert.StartsWith("EXEC [sel_x_m]] @p_id=1; SELECT 1;--] @p_id = @p_id,", Assert.Single(_host.Sql.Commands).Text);
    }

    [Fact]
    public async Task InsertUpdateAndActiveGoThroughTheTablesProcedures()
    {
        // The fragment "gen_formulario" is contained in the lookup and in the ins_ and upd_
        // procedure names, so every one of those commands gets row 5.
        _host.Sql.Rows.Add(("gen_formulario", typeof(GenForm), new() { ["id"] = 5, ["formulario"] = "Main", ["active"] = true }));

        var (status, body) = await _host.SendAsync(HttpMethod.Post, "form/insert", Form());
        Assert.Equal(HttpStatusCode.Created, status);
        // The request sent id 0, so the 5 here comes from the row the procedure returned.
        Assert.Equal(5, (int)body!["data"]!["id"]!);
        var insert = Single("EXEC [ins_gen_formulario_bulk]");
        // The form travels as a table-valued parameter: TypeName names the SQL table type, and the
        // value is a DataTable whose Form column holds "Main".
        Assert.Equal("typ_gen_formulario", insert.Parameters["p_gen_formulario"].TypeName);
        Assert.Equal("Main", ((DataTable)insert.Parameters["p_gen_formulario"].Value).Rows[0]["Form"]);
        // uid, eid and user id come from token validation, not from the request body.
        Assert.Equal(("U1", "E1", 7), (insert.Parameters["p_uid"].Value, insert.Parameters["p_eid"].Value, insert.Parameters["p_id_usuario"].Value));

        await _host.SendAsync(HttpMethod.Put, "form/update", Form(5));
        Assert.Equal("typ_gen_formulario", Single("EXEC [upd_gen_formulario_bulk]").Parameters["p_gen_formulario"].TypeName);

        await _host.SendAsync(HttpMethod.Patch, "form/5/active/false");
        var active = Single("EXEC [act_gen_formulario]");
        Assert.Equal((false, 5, 7), (active.Parameters["p_active"].Value, active.Parameters["p_id"].Value, active.Parameters["p_id_usuario_modifico"].Value));
    }

    [Fact]
    public async Task AnInactiveRowIsLookedUpWithoutTheActiveFilterAndSwitchedBackOn()
    {
        _host.Sql.Rows.Add(("FROM [gen_formulario]", typeof(GenForm), new() { ["id"] = 5, ["formulario"] = "Main", ["active"] = false }));

        Assert.Equal(HttpStatusCode.OK, (await _host.SendAsync(HttpMethod.Patch, "form/5/active/true")).Status);

        string lookup = Single("FROM [gen_formulario]").Text;
        // This lookup has to find a row whose active is false, so the part after WHERE carries no
        // [active] test.
        Assert.DoesNotContain("[active]", lookup[lookup.IndexOf("WHERE")..]);
        Assert.Equal(true, Single("EXEC [act_gen_formulario]").Parameters["p_active"].Value);
    }

    [Fact]
    public async Task AllApplicationsAreReadFromTheirTable()
    {
        _host.Sql.Rows.Add(("FROM [Application]", typeof(Application), new() { ["Id"] = 2, ["ApplicationCode"] = "web" }));

        var (status, body) = await _host.SendAsync(HttpMethod.Get, "application/all");

        Assert.Equal(HttpStatusCode.OK, status);
        // The Application row's ApplicationCode column comes back in camelCase as applicationCode.
        Assert.Equal("web", (string?)body!["data"]![0]!["applicationCode"]);
    }

    [Fact]
    public async Task AFullViewIsWrittenThroughItsTablesProcedures()
    {
        // This rule matches the insert procedure, whose returned row supplies id 8.
        _host.Sql.Rows.Add(("ins_", typeof(ViewDocDocumentRentalFull), new() { ["id"] = 8 }));

        var (status, _) = await _host.SendAsync(HttpMethod.Post, "document-rental/insert",
            new { cmm = "", eid = "E1", uid = "U1", prefix = "AL", identifier = "1", documentCode = "AL-1", observations = "", documentRental = "R" });

        Assert.Equal(HttpStatusCode.Created, status);
        // An insert for the full view goes through the doc_documento_alquiler table's bulk
        // procedure and table type.
        Assert.Equal("typ_doc_documento_alquiler", Single("EXEC [ins_doc_documento_alquiler_bulk]").Parameters["p_doc_documento_alquiler"].TypeName);
    }

    [Fact]
    public async Task AnInsertThatGivesNoRowIsABadRequest()
    {
        // The procedure returns no row here, and that maps to BadRequest.
        _host.Sql.Rows.Add(("ins_", typeof(GenForm), null));
        var (status, _) = await _host.SendAsync(HttpMethod.Post, "form/insert", Form());

        Assert.Equal(HttpStatusCode.BadRequest, status);
    }

    [Fact]
    public async Task ExistingSessionIsLookedUpWithTheCallersTokenAndIdentity()
    {
        _host.Sql.Rows.Add(("_GetExistingSesion", typeof(SegSession), null));
        var (status, _) = await _host.SendAsync(HttpMethod.Get, "session/existing");
        Assert.Equal(HttpStatusCode.NotFound, status);
        var command = Single("_GetExistingSesion");
        // The values are the token without "Bearer ", then user, profile, eid and uid, in the
        // order the command added them.
        Assert.Equal(["good", 7, 3, "E1", "U1"], command.Parameters.Values.Select(p => p.Value));

        // The rule is replaced in place, so the same lookup now finds session 11.
        _host.Sql.Rows[0] = ("_GetExistingSesion", typeof(SegSession), new() { ["Id"] = 11 });
        Assert.Equal(HttpStatusCode.OK, (await _host.SendAsync(HttpMethod.Get, "session/existing")).Status);
    }

    [Fact]
    public async Task ThisCompanyIsTheOneTheEidHeaderNames()
    {
        await _host.SendAsync(HttpMethod.Get, "company/this", headers: ("Eid", "E2"));
        Assert.Contains(Single("FROM [GenCompany]").Parameters.Values, p => Equals(p.Value, "E2"));

        // With the good token but no Eid header, the request is refused as Unauthorized.
        Assert.Equal(HttpStatusCode.Unauthorized, (await _host.SendAsync(HttpMethod.Get, "company/this")).Status);
    }

    [Fact]
    public async Task ACallerWithoutAnAcceptedTokenIsUnauthorized()
    {
        var (status, body) = await _host.SendAsync(HttpMethod.Get, "form/5", token: null);
        Assert.Equal(HttpStatusCode.Unauthorized, status);
        Assert.Equal("Unauthorized", (string?)body!["status"]);

        Assert.Equal(HttpStatusCode.Unauthorized, (await _host.SendAsync(HttpMethod.Get, "form/5", token: "expired")).Status);
        // Neither refused call reached SQL.
        Assert.Empty(_host.Sql.Commands);
    }

    [Fact]
    public async Task UniqueDataIsReadFromTheProceduresJsonOutput()
    {
        // The key keeps the "@" because outputs are matched on the ParameterName exactly as the
        // command holds it, while recorded parameters have it trimmed.
        _host.Sql.Outputs["@OUT_JSON"] = "[4,9]";

        var (status, body) = await _host.SendAsync(HttpMethod.Post, "columns/valdiate/uniques", new { data = new[] { new { idColumn = 4, value = "A-1" } } });

        Assert.Equal(HttpStatusCode.OK, status);
        // The columns array is the output JSON, parsed as is.
        Assert.Equal([4, 9], body!["data"]!["columns"]!.AsArray().Select(n => (int)n!));
        Assert.StartsWith("EXEC [_ValidateValoresUnicos] @Datos = @Datos, @Eid = @Eid, @Uid = @Uid, @OUT_JSON = @OUT_JSON OUTPUT", Single("_ValidateValoresUnicos").Text);
    }

    [Fact]
    public async Task ColumnsAreThoseOfTheNamedTableOrOfTheDestinationTableOfTheCallersForm()
    {
        await _host.SendAsync(HttpMethod.Get, "columns/table/gen_dia_festivo");
        var byName = Single("FROM [Columns]");
        Assert.Contains("[Tables]", byName.Text);
        Assert.Contains(byName.Parameters.Values, p => Equals(p.Value, "gen_dia_festivo"));

        // Resetting here lets Single see only the second request's commands.
        _host.Reset();
        await _host.SendAsync(HttpMethod.Get, "columns/id-form/5");
        var byForm = Single("FROM [Columns]");
        Assert.Contains("[id_tabla_destino]", byForm.Text);
        // The form id comes first, then the caller's eid.
        Assert.Equal([5, "E1"], byForm.Parameters.Values.Select(p => p.Value));
    }

    [Fact]
    public async Task CmmConfigurationGoesToTheProcedureOfAnExistingTableOnly()
    {
        var request = new { cmmConfiguration = "'[', [code], ']'" };
        // No Tables row exists yet, so the request is NotFound and the procedure is never called.
        Assert.Equal(HttpStatusCode.NotFound, (await _host.SendAsync(HttpMethod.Patch, "tables/20/cmm-configuration", request)).Status);
        Assert.DoesNotContain(_host.Sql.Commands, c => c.Text.Contains("_UpdateConfiguracionCMM"));

        _host.Sql.Rows.Add(("FROM [Tables]", typeof(Tables), new() { ["Id"] = 20, ["Table"] = "gen_dia_festivo" }));
        Assert.Equal(HttpStatusCode.OK, (await _host.SendAsync(HttpMethod.Patch, "tables/20/cmm-configuration", request)).Status);
        // The values are the table id, the configuration text as sent, then user 7, eid and uid.
        Assert.Equal([20, "'[', [code], ']'", 7, "E1", "U1"], Single("_UpdateConfiguracionCMM").Parameters.Values.Select(p => p.Value));
    }

    [Fact]
    public async Task ANonNumericIdOrABodyWithoutCmmConfigurationIsABadRequestInTheEnvelope()
    {
        foreach (var (method, route, request) in new (HttpMethod, string, object?)[] { (HttpMethod.Get, "form/abc", null), (HttpMethod.Patch, "tables/20/cmm-configuration", new { }) })
        {
            var (status, body) = await _host.SendAsync(method, route, request);
            Assert.Equal(HttpStatusCode.BadRequest, status);
            // Both failures return the shared envelope, with the message StatusMessage gives for
            // BadRequest.
            Assert.Equal((400, StatusMessage[StatusCodeEnum.BadRequest]), ((int)body!["statusCode"]!, (string?)body["message"]));
        }
        Assert.Empty(_host.Sql.Commands);
    }
}
