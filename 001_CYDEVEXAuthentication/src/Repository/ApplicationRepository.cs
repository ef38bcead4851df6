/*
 * Looks up one application by its code through the data service over HTTP. The route template
 * comes from the DataBase section of ProjectSettings and the authorization headers from Global.
 * The reply's status code decides the outcome: OK gives the data, NotFound gives null, and any
 * other code is thrown as an ApiException carrying the reply's message.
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
    /// <summary>
    /// Reads applications from the data service, sending the token held in Global.
    /// </summary>
    public class ApplicationRepository
    {
        private readonly ILogger<ApplicationRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseHttpService _dataBaseHttpService;
        private readonly Global _global;

        public ApplicationRepository(
        ILogger<ApplicationRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseHttpService dataBaseHttpService,
        Global global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // A null options object or a null CYDEVEXMicroservices section both fail here as
            // ArgumentNullException on projectSettingsOptions, so bad configuration stops
            // construction instead of the first lookup.
            _cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// The application whose code fills the {0} slot of the configured route; null when there
        /// is none.
        /// </summary>
        public async Task<ApplicationObject?> GetThisApplication(string app)
        {
            // With a template such as "applications/{0}" and app "HR", the request goes to
            // "applications/HR".
            string _url = string.Format(_cydevexMicroservicesOptions.DataBase.GetThisApplication, app);
            List<StatusCodeEnum> _statusCodesOk = new List<StatusCodeEnum>() { StatusCodeEnum.OK };
            BaseApiResponseWithData<ApplicationObject> result = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<ApplicationObject>>
                (_url, HttpMethod.Get, _statusCodesOk, null, _global.GetAuthorizationHeaders());
            // NotFound is the only non-OK code turned into null, which ApplicationService reads as
            // an unknown application.
            return ((StatusCodeEnum)result.StatusCode) switch
            {
                StatusCodeEnum.OK => result.Data,
                StatusCodeEnum.NotFound => null,
                _ => throw new ApiException((StatusCodeEnum)result.StatusCode, result.Message)
            };
        }
    }
}
