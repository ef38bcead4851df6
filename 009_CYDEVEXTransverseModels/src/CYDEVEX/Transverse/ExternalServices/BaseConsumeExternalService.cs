/*
 * Sends one HTTP request and turns whatever happens into a JSON envelope string, which is then
 * deserialized into the caller's type T. Concrete services only pass in their logger and
 * HttpClient. The request is built from the headers and a body written as form data or JSON, then
 * sent. The answer is kept as text, or wrapped as bytes in a BaseApiResponseWithData<byte[]>
 * envelope. If the status is not one the caller expects, the answer is replaced by a bare status
 * envelope. A thrown exception becomes an internal server error envelope, so HTTP failures reach
 * callers as data, not exceptions.
 */
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using static CYDEVEX.Transverse.Enums.GeneralEnums;

namespace CYDEVEX.Transverse.ExternalServices
{
    /// <summary>
    /// Base class for consume external apis
    /// </summary>
    public abstract class BaseConsumeExternalService : IConsumeExternalService
    {
        private readonly ILogger _logger;
        private readonly HttpClient _httpClient;

        public BaseConsumeExternalService(ILogger logger, HttpClient httpClient)
        {
            _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        /// <summary>
        /// statusCodesExpected decides whether the answer body survives: with [OK] expected and a
        /// 404 answer, response becomes {StatusCode: 404, Status: "NotFound", Message: "NotFound"}
        /// and the server's body is dropped.
        /// </summary>
        public async Task<T> RestAsync<T>(
            string url,
            HttpMethod httpMethod,
            List<StatusCodeEnum> statusCodesExpected,
            object? body = null,
            List<KeyValuePair<string, string>>? headers = null,
            HttpContentTypeEnum httpContentType = HttpContentTypeEnum.Application_Json,
            ResponseTypeEnum responseType = ResponseTypeEnum.JsonString
        ) where T : class
        {
            string? response;

            try
            {

                HttpRequestMessage httpRequestMessage = new(httpMethod, url);

                // Add Headers
                if (headers != null)
                {
                    // HttpRequestHeaders.Add throws for content headers such as Content-Type; that
                    // exception lands in the catch below and the call returns an internal server
                    // error envelope.
                    foreach (var header in headers)
                        httpRequestMessage.Headers.Add(header.Key, header.Value);
                }
                // Add a content
                if (body != null)
                    httpRequestMessage.Content = httpContentType == HttpContentTypeEnum.FormData
                        ? body.CreateFormDataContent()
                        : body.CreateHttpContent();

                // Send request
                HttpResponseMessage httpResponseMessage = await _httpClient.SendAsync(httpRequestMessage);

                // A file answer is wrapped in the usual envelope, its bytes as the data.
                response = responseType == ResponseTypeEnum.Byte && httpResponseMessage.IsSuccessStatusCode
                    ? new BaseApiResponseWithData<byte[]>()
                    {
                        Status = httpResponseMessage.StatusCode.ToString(),
                        Message = httpResponseMessage.StatusCode.ToString(),
                        StatusCode = (int)httpResponseMessage.StatusCode,
                        Data = await httpResponseMessage.Content.ReadAsByteArrayAsync()
                    }.ToJson()
                    : await httpResponseMessage.Content.ReadAsStringAsync();

                // Runs after the byte wrapping, so an unexpected status overrides a file envelope
                // too; a byte request with a failed status was already read as text above.
                if (!statusCodesExpected.Contains((StatusCodeEnum)httpResponseMessage.StatusCode))
                    response = new BaseApiResponse()
                    {
                        Status = httpResponseMessage.StatusCode.ToString(),
                        Message = httpResponseMessage.StatusCode.ToString(),
                        StatusCode = (int)httpResponseMessage.StatusCode
                    }
                        .ToJson();
            }
            catch (Exception e)
            {
                // Log lines carry the ExternalHttpService name whichever subclass made the call.
                _logger.LogError($"{nameof(ExternalHttpService)}: Internal Server Error {e}");
                response = ResponseHelper
                    .SetInternalServerErrorResponse(e.Message)
                    .ToJson();
            }

            // The deserialization below sits outside the try, so whatever JsonToObject throws
            // reaches the caller; a null result is thrown as ArgumentNullException naming
            // response.
            _logger.LogTrace($"{nameof(ExternalHttpService)}: " + response);
            return response?.JsonToObject<T?>() ??
                throw new ArgumentNullException(nameof(response));
        }
    }
}
