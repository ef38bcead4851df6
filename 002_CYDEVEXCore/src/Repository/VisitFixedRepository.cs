/*
 * Wraps three fixed-visit calls to the database service: starting projection generation for a
 * setting, fetching the resources used to filter visits, and fetching visits through a filter
 * request. Each method reads its endpoint from the CYDEVEXMicroservices settings and sends
 * authorization headers taken from Global at call time. Each accepts only OK and otherwise throws
 * ApiException with the returned status and message.
 */
using CYDEVEX.Core.Utility;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.ExternalServices;
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Objects;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using CYDEVEX.Transverse.Models.Endpoints.DataBase.VisitFixed;

namespace CYDEVEX.Core.Repository
{
    public class VisitFixedRepository
    {
        private readonly ILogger<VisitFixedRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseHttpService _dataBaseHttpService;
        private readonly Global _global;
        public VisitFixedRepository(
            ILogger<VisitFixedRepository> logger,
            IOptions<ProjectSettings> projectSettingsOptions,
            DataBaseHttpService dataBaseHttpService,
            Global global
        )
        {
            this._logger = logger ?? throw new ArgumentNullException(nameof(logger));

            CYDEVEXMicroservices cydevexMicroservices = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            this._cydevexMicroservicesOptions = cydevexMicroservices;

            this._dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            this._global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// The result is true on OK and an exception otherwise. No path returns false, and the
        /// returned setting object is discarded.
        /// </summary>
        public async Task<bool> GenerateProjection(int idConfigProjection)
        {
            // The configured path is a format template. For example, a template ending in {0} with
            // id 12 yields a path ending in 12. A template without a placeholder drops the id, and
            // one using {1} or higher throws FormatException.
            string UrlPath = string.Format(
                    this._cydevexMicroservicesOptions.DataBase.GenerateProjection,
                    idConfigProjection
                );
            var okStatusCodes = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            // No body is sent, so the id travels only in the path.
            var response = await this._dataBaseHttpService.RestAsync<BaseApiResponseWithData<CntSettingProjectionObject>>(
                UrlPath,
                HttpMethod.Post,
                okStatusCodes,
                null,
                this._global.GetAuthorizationHeaders()
            );

            switch ((StatusCodeEnum)response.StatusCode)
            {
                case StatusCodeEnum.OK:
                    return true;
                default:
                    throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message);
            }
        }
        public async Task<GetResourcesToFilterResponse> GetResourcesToFilter()
        {
            var UrlPath = this._cydevexMicroservicesOptions.DataBase.GetResourcesToFilterVisitsFixed;
            var okStatusCodes = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            // A GET with no body; the filter resources come back as the response data.
            var response = await this._dataBaseHttpService.RestAsync<BaseApiResponseWithData<GetResourcesToFilterResponse>>(
                UrlPath,
                HttpMethod.Get,
                okStatusCodes,
                null,
                this._global.GetAuthorizationHeaders()
            );

            switch ((StatusCodeEnum)response.StatusCode)
            {
                case StatusCodeEnum.OK:
                    return response.Data!;
                default:
                    throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message);
            }
        }

        public async Task<GetAllFilterResponse> GetAllFilter(GetAllFilterRequest input)
        {
            var UrlPath = this._cydevexMicroservicesOptions.DataBase.GetAllFilterVisitsFixed;
            var okStatusCodes = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            // The filter request goes in the POST body, and the filtered result comes back as the
            // response data.
            var response = await this._dataBaseHttpService.RestAsync<BaseApiResponseWithData<GetAllFilterResponse>>(
                UrlPath,
                HttpMethod.Post,
                okStatusCodes,
                input,
                this._global.GetAuthorizationHeaders()
            );

            switch ((StatusCodeEnum)response.StatusCode)
            {
                case StatusCodeEnum.OK:
                    // As in the other methods, Data! does not guard against a missing payload; a
                    // null passes through to the caller.
                    return response.Data!;
                default:
                    throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message);
            }
        }
    }
}
