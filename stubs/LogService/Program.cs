// Stand-in for the Log service, which is not in this repository. It takes the two routes the
// gateway's settings name (ProjectSettings:CYDEVEXMicroservices:Log), keeps each record as a line
// of a file in the folder its "RecordFolder" setting names, and answers 201 in the project's
// envelope, the request record with the code its response record is later kept under.
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.Log.RecordRequest;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.LogService;

public class Program
{
    private static readonly object RecordFileLock = new();

    public static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        var app = builder.Build();
        string folder = Path.Combine(app.Environment.ContentRootPath, app.Configuration["RecordFolder"] ?? "Records");

        app.MapPost("/api/log/record-request/request", (InsertRequestRequest request) =>
        {
            string code = Guid.NewGuid().ToString("N");
            Keep(folder, "request", code, request);
            return Created(new InsertRequestResponse { RecordRequestCode = code });
        });

        app.MapPost("/api/log/record-request/response", (InsertResponseRequest response) =>
        {
            Keep(folder, "response", response.RecordRequestCode, response);
            return Created(new InsertResponseResponse());
        });

        app.Run();
    }

    private static IResult Created<T>(T data) =>
        Results.Json<object>(ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, data), statusCode: StatusCodes.Status201Created);

    private static void Keep(string folder, string kind, string code, object record)
    {
        lock (RecordFileLock)
        {
            $"{DateTime.UtcNow:O} {kind} {code} {record.ToJson()}"
                .WriteToFile(folder, $"RecordRequest_{DateTime.UtcNow:yyyyMMdd}.log", true);
        }
    }
}
