/*
 * Reads users by username or by email and updates users through the database microservice. Each
 * method builds a URL from a configured template, calls RestAsync with Global's authorization
 * headers obtained at call time, and converts the returned status code: lookups give the user,
 * null on NotFound, or an ApiException otherwise, while Update gives true only on NoContent.
 * GetByEmail also scopes its lookup with Global's Eid.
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
    public class UserRepository
    {
        private readonly ILogger<UserRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseHttpService _dataBaseHttpService;
        private readonly Global _global;

        public UserRepository(
        ILogger<UserRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseHttpService dataBaseHttpService,
        Global global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// Metodo para obtener el usuario mediante el username
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public async Task<SegUserObject?> GetByUser(string user)
        {
            // The username is encoded before it is put into the route, so the characters it holds
            // cannot change the URL.
            string? _url = string.Format(_cydevexMicroservicesOptions.DataBase.GetUserByUser, Uri.EscapeDataString(user));
            List<StatusCodeEnum> _statusCodesOk = new List<StatusCodeEnum>() { StatusCodeEnum.OK };
            BaseApiResponseWithData<SegUserObject>? result = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<SegUserObject>>
                (_url, HttpMethod.Get, _statusCodesOk, null, _global.GetAuthorizationHeaders());
            // OK returns Data, possibly null; NotFound returns null, so an unknown username and an
            // empty OK body look the same to callers; other codes throw ApiException with that
            // code and message.
            return ((StatusCodeEnum)result.StatusCode) switch
            {
                StatusCodeEnum.OK => result.Data,
                StatusCodeEnum.NotFound => null,
                _ => throw new ApiException((StatusCodeEnum)result.StatusCode, result.Message)
            };
        }

        /// <summary>
        /// Metodo para obtener el usuario mediante el email del usuario y la compañia del Global
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public async Task<SegUserObject?> GetByEmail(string email)
        {
            // The escaped email fills {0} and Global's Eid fills {1}, so the same email can
            // resolve to different users depending on the Eid Global holds at call time.
            string? _url = string.Format(_cydevexMicroservicesOptions.DataBase.GetUserByEmail, Uri.EscapeDataString(email), _global.Eid);
            List<StatusCodeEnum> _statusCodesOk = new List<StatusCodeEnum>() { StatusCodeEnum.OK };
            BaseApiResponseWithData<SegUserObject>? result = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<SegUserObject>>
                (_url, HttpMethod.Get, _statusCodesOk, null, _global.GetAuthorizationHeaders());
            // Same mapping as GetByUser: OK gives Data, NotFound gives null, anything else throws.
            return ((StatusCodeEnum)result.StatusCode) switch
            {
                StatusCodeEnum.OK => result.Data,
                StatusCodeEnum.NotFound => null,
                _ => throw new ApiException((StatusCodeEnum)result.StatusCode, result.Message)
            };
        }

        /// <summary>
        /// Metodo para actualizar un usuario
        /// </summary>
        /// <param name="userObject"></param>
        /// <returns></returns>
        public async Task<bool> Update(SegUserObject userObject)
        {
            // The update URL takes no formatted arguments; the whole userObject is sent as the PUT
            // body.
            string? _url = _cydevexMicroservicesOptions.DataBase.UpdateUser;
            // No success status is listed for this PUT; the outcome is decided solely by the
            // switch below.
            List<StatusCodeEnum> _statusCodesOk = new List<StatusCodeEnum>() { };
            BaseApiResponse? result = await _dataBaseHttpService.RestAsync<BaseApiResponse>
                (_url, HttpMethod.Put, _statusCodesOk, userObject, _global.GetAuthorizationHeaders());
            // Only NoContent counts as success and returns true; OK, Created and every other code
            // throw ApiException, so this method never returns false.
            return ((StatusCodeEnum)result.StatusCode) switch
            {
                StatusCodeEnum.NoContent => true,
                _ => throw new ApiException((StatusCodeEnum)result.StatusCode, result.Message)
            };
        }
    }
}
