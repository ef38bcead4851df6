using Microsoft.Extensions.Options;
using CYDEVEX.Gateway.Models.Methods.RecordRequest;
using CYDEVEX.Gateway.Repository;
using CYDEVEX.Gateway.Services.Interfaces;
using CYDEVEX.Gateway.Utility.Extensions;
using CYDEVEX.Gateway.Utility.Handlers;
using CYDEVEX.Gateway.Utility.SettingsFiles;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Endpoints.Log.RecordRequest;
using static CYDEVEX.Transverse.Constants.GeneralConstants;

namespace CYDEVEX.Gateway.Services.Implementations
{
    /// <summary>
    /// Builds the request and response records from the downstream request and sends them to the
    /// Log service; a record the Log service does not take is kept as a line in a file of the
    /// RecordRequestLogPathFolder, so no request is held up by the Log service.
    /// </summary>
    public class RecordRequestService : IRecordRequestService
    {
        private static readonly object RecordFileLock = new();

        private readonly RecordRequestRepository _recordRequestRepository;
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly ProjectSettings _projectSettings;

        public RecordRequestService(
            RecordRequestRepository recordRequestRepository,
            IHttpContextAccessor httpContextAccessor,
            IOptions<ProjectSettings> projectSettingsOptions)
        {
            _recordRequestRepository = recordRequestRepository ?? throw new ArgumentNullException(nameof(recordRequestRepository));
            _httpContextAccessor = httpContextAccessor ?? throw new ArgumentNullException(nameof(httpContextAccessor));
            _projectSettings = projectSettingsOptions?.Value ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
        }

        /// <summary>
        /// The application comes from the App header and the user from the token the authorization
        /// handler validated (0 on a route that takes no token); the caller's address is the one the
        /// gateway was called from.
        /// </summary>
        public async Task<InsertRequestMessage.Output> InsertRequestMessage(InsertRequestMessage.Input input)
        {
            HttpRequestMessage request = input.Request;
            request.Headers.TryGetValue(AuthenticationHeader.App, out string application);
            request.Options.TryGetValue(AuthorizationHeaderOcelotHandler.ValidatedIdUser, out int idUser);

            InsertRequestRequest record = new InsertRequestRequest
            {
                UrlRequest = request.RequestUri?.ToString() ?? string.Empty,
                IpAddress = _httpContextAccessor.HttpContext?.Connection.RemoteIpAddress?.ToString() ?? string.Empty,
                Body = request.Content is null ? string.Empty : await request.Content.ReadAsStringAsync(),
                ContentLength = request.Content?.Headers.TryGetValue("Content-Length"),
                IdUser = idUser,
                Application = application
            };

            InsertRequestResponse? response = await _recordRequestRepository.InsertRequest(record);
            string recordRequestCode = response?.RecordRequestCode ?? Guid.NewGuid().ToString("N");
            if (response is null)
                KeepRecord(recordRequestCode, record);

            return new InsertRequestMessage.Output { RecordRequestCode = recordRequestCode, Application = application };
        }

        public async Task<InsertResponseMessage.Output> InsertResponseMessage(InsertResponseMessage.Input input)
        {
            InsertResponseRequest record = new InsertResponseRequest
            {
                RecordRequestCode = input.RecordRequestCode,
                Application = input.Application,
                Body = input.Body,
                StatusCode = input.StatusCode
            };

            bool isSuccess = await _recordRequestRepository.InsertResponse(record);
            if (!isSuccess)
                KeepRecord(input.RecordRequestCode, record);

            return new InsertResponseMessage.Output { IsSuccess = isSuccess };
        }

        private void KeepRecord(string recordRequestCode, object record)
        {
            lock (RecordFileLock)
            {
                $"{DateTime.UtcNow:O} {recordRequestCode} {record.ToJson()}"
                    .WriteToFile(_projectSettings.RecordRequestLogPathFolder, $"RecordRequest_{DateTime.UtcNow:yyyyMMdd}.log", true);
            }
        }
    }
}
