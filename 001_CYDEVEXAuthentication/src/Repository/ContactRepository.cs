/*
 * Fetches a contact record for a user id from a database microservice over HTTP. The constructor
 * takes the configured endpoint templates, the HTTP service and a Global that supplies
 * authorization headers. GetByIdUser builds the URL from a template, sends a GET with those
 * headers, and maps the returned status code to data, null or an ApiException.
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
    public class ContactRepository
    {
        private readonly ILogger<ContactRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseHttpService _dataBaseHttpService;
        private readonly Global _global;

        public ContactRepository(
        ILogger<ContactRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseHttpService dataBaseHttpService,
        Global global)
        {
            // Each dependency is checked at construction, so a missing registration fails here
            // with ArgumentNullException rather than at the first request.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// Metodo para obtener el contacto mediante el ID del usuario
        /// </summary>
        /// <param name="idUser"></param>
        /// <returns></returns>
        public async Task<TerContactObject?> GetByIdUser(int idUser)
        {
            // Formats idUser into slot {0} of the configured template; for idUser 42, 42 appears
            // wherever {0} sits in the path.
            string? _url = string.Format(_cydevexMicroservicesOptions.DataBase.GetContactByIdUser, idUser);
            List<StatusCodeEnum> _statusCodesOk = new List<StatusCodeEnum>() { StatusCodeEnum.OK };
            // Headers are taken from Global on every call, so they reflect its state at request
            // time.
            BaseApiResponseWithData<TerContactObject>? result = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<TerContactObject>>
                (_url, HttpMethod.Get, _statusCodesOk, null, _global.GetAuthorizationHeaders());
            // OK returns the body's Data, which may itself be null; NotFound returns null, so a
            // caller cannot tell an empty OK body from a missing contact; any other code throws
            // ApiException carrying that code and the response message.
            return ((StatusCodeEnum)result.StatusCode) switch
            {
                StatusCodeEnum.OK => result.Data,
                StatusCodeEnum.NotFound => null,
                _ => throw new ApiException((StatusCodeEnum)result.StatusCode, result.Message)
            };
        }
    }
}
