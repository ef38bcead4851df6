/*
 * Checks that ResponseHelper builds response envelopes from status codes and that ApiException
 * sets its code and message. Known codes take their status name and message from StatusCodeEnum
 * and the StatusMessage table. Unknown codes fall back to the number.
 */
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Transverse.Tests;

public class ResponseHelperTests
{
    [Fact]
    public void KnownCodeTakesStatusAndMessageFromTheTables()
    {
        var response = ResponseHelper.SetResponse(404);

        Assert.Equal(404, response.StatusCode);
        Assert.Equal("NotFound", response.Status);
        Assert.Equal(StatusMessage[StatusCodeEnum.NotFound], response.Message);
    }

    [Fact]
    public void UnknownCodeUsesItsNumberAndKeepsTheCallersMessage()
    {
        // 418 gets no name from the tables, so its number stands in for the status and, when no
        // message is given, for the message too.
        var bare = ResponseHelper.SetResponse(418);
        var withMessage = ResponseHelper.SetResponse(418, "teapot");

        Assert.Equal(("418", "418"), (bare.Status, bare.Message));
        Assert.Equal(("418", "teapot"), (withMessage.Status, withMessage.Message));
    }

    [Fact]
    public void EnvelopeWithDataCarriesTheData()
    {
        // The cast to the generic type is needed to read Data from what SetResponseWithData
        // returns.
        var response = (BaseApiResponseWithData<int[]>)ResponseHelper.SetResponseWithData(StatusCodeEnum.Created, new[] { 1, 2 });

        Assert.Equal((201, "Created"), (response.StatusCode, response.Status));
        Assert.Equal(new[] { 1, 2 }, response.Data);
        // ToJson(true) writes data first and then status.
        Assert.StartsWith("{\"data\":[1,2],\"status\":\"Created\"", response.ToJson(true));
    }

    [Fact]
    public void BadRequestWithErrorAndInternalServerErrorHaveTheirCodes()
    {
        var badRequest = ResponseHelper.SetBadRequestResponseWithError(new[] { "field" });
        var serverError = ResponseHelper.SetInternalServerErrorResponse("boom");

        Assert.Equal((400, "BadRequest"), (badRequest.StatusCode, badRequest.Status));
        Assert.Equal(new[] { "field" }, badRequest.Error);
        Assert.Equal((500, "InternalServerError", "boom"), (serverError.StatusCode, serverError.Status, serverError.Message));
    }

    [Fact]
    public void ApiExceptionKeepsItsCodeAndABodyErrorMeansBadRequest()
    {
        var notFound = new ApiException(StatusCodeEnum.NotFound);
        // A body error given without a code yields BadRequest and keeps the body.
        var withBody = new ApiException(new { Field = "Name" }, "invalid");

        Assert.Equal((StatusCodeEnum.NotFound, StatusMessage[StatusCodeEnum.NotFound]), (notFound.StatusCode, notFound.Message));
        Assert.Null(notFound.BodyError);
        Assert.Equal(StatusCodeEnum.BadRequest, withBody.StatusCode);
        Assert.NotNull(withBody.BodyError);
    }
}
