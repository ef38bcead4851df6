/*
 * Checks DataBaseHttpService.RestAsync against a fake with three routes: one echoes the Eid header
 * with 201, one answers 404 and one returns raw bytes. The client's base address ends in /api/, so
 * a relative path such as items resolves to /api/items. The tests cover expected and unexpected
 * statuses, an unreachable host, byte answers and the Format string helper.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging.Abstractions;
using CYDEVEX.TestSupport;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Enums.GeneralEnums;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Transverse.Tests;

public class ExternalServiceTests
{
    private static async Task<(FakeService, DataBaseHttpService)> StartAsync()
    {
        var fake = await FakeService.StartAsync(app =>
        {
            app.MapPost("/api/items", (HttpContext context) =>
                Results.Json(new { status = "Created", statusCode = 201, message = "made", data = context.Request.Headers["Eid"].ToString() }, statusCode: 201));
            app.MapGet("/api/missing", () => Results.Json(new { message = "no such item" }, statusCode: 404));
            app.MapGet("/api/file", () => Results.Bytes(new byte[] { 1, 2, 3 }));
        });
        var client = new HttpClient { BaseAddress = new Uri(fake.BaseUrl + "/api/") };
        return (fake, new DataBaseHttpService(NullLogger<DataBaseHttpService>.Instance, client));
    }

    [Fact]
    public async Task ExpectedStatusGivesTheAnswerWithBodyAndHeadersSent()
    {
        var (fake, service) = await StartAsync();
        await using var _ = fake;

        var response = await service.RestAsync<BaseApiResponseWithData<string>>("items", HttpMethod.Post,
            [StatusCodeEnum.Created], new { Name = "pump" }, [new("Eid", "E1")]);

        Assert.Equal((201, "made", "E1"), (response.StatusCode, response.Message, response.Data));
        // The anonymous body is serialized with its property names kept as written.
        Assert.Equal("{\"Name\":\"pump\"}", fake.Requests.Single().Body);
    }

    [Fact]
    public async Task UnexpectedStatusReplacesTheBodyWithTheStatusName()
    {
        var (fake, service) = await StartAsync();
        await using var _ = fake;

        var response = await service.RestAsync<BaseApiResponse>("missing", HttpMethod.Get, [StatusCodeEnum.OK]);

        // 404 is not in the expected list, so the body's message is discarded and both Status and
        // Message become NotFound.
        Assert.Equal((404, "NotFound", "NotFound"), (response.StatusCode, response.Status, response.Message));
    }

    [Fact]
    public async Task UnreachableServiceGivesAnInternalServerErrorEnvelope()
    {
        // Nothing listens on port 1, so the call fails and RestAsync must turn that failure into a
        // 500 envelope instead of throwing.
        var service = new DataBaseHttpService(NullLogger<DataBaseHttpService>.Instance,
            new HttpClient { BaseAddress = new Uri("http://127.0.0.1:1/") });

        var response = await service.RestAsync<BaseApiResponse>("items", HttpMethod.Get, [StatusCodeEnum.OK]);

        Assert.Equal((500, "InternalServerError"), (response.StatusCode, response.Status));
    }

    [Fact]
    public async Task ByteAnswerComesBackAsTheEnvelopesData()
    {
        var (fake, service) = await StartAsync();
        await using var _ = fake;

        // ResponseTypeEnum.Byte makes the raw body the envelope's Data.
        var response = await service.RestAsync<BaseApiResponseWithData<byte[]>>("file", HttpMethod.Get,
            [StatusCodeEnum.OK], responseType: ResponseTypeEnum.Byte);

        Assert.Equal(new byte[] { 1, 2, 3 }, response.Data);
    }

    [Fact]
    public void FormatFillsEachPlaceholderInTurnWhateverItsName()
    {
        // Placeholders are filled by position whatever their text. {hash} takes the first
        // argument, and in "{1} {0}" the first placeholder takes a, giving "a b".
        Assert.Equal("files/hash/ab12/get-code", "files/hash/{hash}/get-code".Format("ab12"));
        Assert.Equal("a b", "{1} {0}".Format("a", "b"));
    }
}
