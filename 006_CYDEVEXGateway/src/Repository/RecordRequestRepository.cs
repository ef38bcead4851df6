/*
 * Posts request and response records to the Log service through LogHttpService. Each record goes
 * to a URL taken from the Log section of ProjectSettings. Both calls expect 201 Created. A
 * returned status other than 201 is logged as a warning and turned into null or false rather than
 * an exception, so the caller can keep the record some other way.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Gateway.Utility.SettingsFiles;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Models.Endpoints.Log.RecordRequest;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Gateway.Repository
{
    /// <summary>
    /// Sends request and response records to the Log service.
    /// </summary>
    public class RecordRequestRepository
    {
        private readonly ILogger<RecordRequestRepository> _logger;
        /// <summary>
        /// Only the Log section of the settings is kept. Its two properties are used unchanged as
        /// the request URLs.
        /// </summary>
        private readonly Log _logOptions;
        private readonly LogHttpService _logHttpService;

        public RecordRequestRepository(
            ILogger<RecordRequestRepository> logger,
            IOptions<ProjectSettings> projectSettingsOptions,
            LogHttpService logHttpService)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // A null options object or a null Log section throws ArgumentNullException here. The
            // values are read once, when the repository is built.
            _logOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices.Log ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _logHttpService = logHttpService ?? throw new ArgumentNullException(nameof(logHttpService));
        }

        /// <summary>
        /// The record code the Log service gave the request, or null when it did not take it.
        /// </summary>
        public async Task<InsertRequestResponse?> InsertRequest(InsertRequestRequest request)
        {
            string _url = _logOptions.InsertRequestRecordRequest;
            // Only 201 Created is listed as a success status for this call.
            List<StatusCodeEnum> _statusCodesOk = new List<StatusCodeEnum>() { StatusCodeEnum.Created };
            BaseApiResponseWithData<InsertRequestResponse> result = await _logHttpService.RestAsync<BaseApiResponseWithData<InsertRequestResponse>>
                (_url, HttpMethod.Post, _statusCodesOk, request);
            // A 201 that carries no data still returns null, which looks the same to the caller as
            // a refusal.
            if ((StatusCodeEnum)result.StatusCode == StatusCodeEnum.Created)
                return result.Data;

            // The status and message are logged so a lost record can be traced even though no
            // exception is raised.
            _logger.LogWarning("The Log service did not take the request record: {StatusCode} {Message}", result.StatusCode, result.Message);
            return null;
        }

        /// <summary>
        /// Whether the Log service took the response record.
        /// </summary>
        public async Task<bool> InsertResponse(InsertResponseRequest request)
        {
            string _url = _logOptions.InsertResponseRecordRequest;
            List<StatusCodeEnum> _statusCodesOk = new List<StatusCodeEnum>() { StatusCodeEnum.Created };
            BaseApiResponseWithData<InsertResponseResponse> result = await _logHttpService.RestAsync<BaseApiResponseWithData<InsertResponseResponse>>
                (_url, HttpMethod.Post, _statusCodesOk, request);
            // Only the status is checked; the response's data is never read.
            if ((StatusCodeEnum)result.StatusCode == StatusCodeEnum.Created)
                return true;

            // The caller gets false and decides what to do with the record.
            _logger.LogWarning("The Log service did not take the response record: {StatusCode} {Message}", result.StatusCode, result.Message);
            return false;
        }
    }
}
