/*
 * Creates and looks up session records through the database microservice. Insert posts a session
 * object and expects Created, while SessionExists issues a GET and treats NotFound as no session.
 * Both send Global's authorization headers read at call time and turn any other status code into
 * an ApiException with the response message.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Authentication.Repository
{
    public class SessionRepository
    {
        private readonly ILogger<SessionRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseHttpService _dataBaseHttpService;
        private readonly Global _global;

        public SessionRepository(
        ILogger<SessionRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseHttpService dataBaseHttpService,
        Global global)
        {
            // Constructor guards make a missing dependency fail at creation with
            // ArgumentNullException.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// Metodo para registrar una sesión
        /// </summary>
        /// <param name="sesion"></param>
        /// <returns></returns>
        public async Task<SegSessionObject> Insert(SegSessionObject sesion)
        {
            string _url = _cydevexMicroservicesOptions.DataBase.InsertSession;
            // Only Created is listed as a success status for this POST, matching the check below.
            List<StatusCodeEnum> _statusCodesOk = new List<StatusCodeEnum>() { StatusCodeEnum.Created };
            BaseApiResponseWithData<SegSessionObject> result = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<SegSessionObject>>
                (_url, HttpMethod.Post, _statusCodesOk, sesion, _global.GetAuthorizationHeaders());
            if ((StatusCodeEnum)result.StatusCode == StatusCodeEnum.Created)
            {
                // Hands back the session object read from the response body, as the service
                // returned it after creation.
                return result.Data!;
            }
            else
            {
                // Any status other than Created, including OK, surfaces as an ApiException with
                // the service's status and message.
                throw new ApiException((StatusCodeEnum)result.StatusCode, result.Message);
            }
        }

        /// <summary>
        /// Metodo para obtener una sessión existente
        /// </summary>
        /// <returns></returns>
        public async Task<SegSessionObject?> SessionExists()
        {
            // The endpoint has no placeholders, so the lookup carries no parameters beyond the
            // authorization headers.
            string _url = _cydevexMicroservicesOptions.DataBase.GetExistingSession;
            List<StatusCodeEnum> _statusCodesOk = new List<StatusCodeEnum>() { StatusCodeEnum.OK };
            BaseApiResponseWithData<SegSessionObject> result = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<SegSessionObject>>
                (_url, HttpMethod.Get, _statusCodesOk, null, _global.GetAuthorizationHeaders());
            // OK yields the body's Data, NotFound yields null, and any other status throws; null
            // therefore means either no session was found or the OK body was empty.
            return ((StatusCodeEnum)result.StatusCode) switch
            {
                StatusCodeEnum.OK => result.Data,
                StatusCodeEnum.NotFound => null,
                _ => throw new ApiException((StatusCodeEnum)result.StatusCode, result.Message)
            };
        }
    }
}
