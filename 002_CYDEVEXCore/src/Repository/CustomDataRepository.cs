/*
 * Sends object-form inserts to the custom-data service through the shared HTTP service. It takes
 * the endpoint path from project settings and attaches authorization headers from Global on each
 * call. The constructor validates every dependency. Insert turns any status other than Created
 * into an ApiException, so callers get either the returned data or an exception.
 */
using Microsoft.Extensions.Options;
using Microsoft.Extensions.Logging;
using CYDEVEX.Core.Utility.SettingsFiles;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Abstracts;
using CYDEVEX.Transverse.ExternalServices;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Net.Http;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Forms;
using CYDEVEX.Core.Utility;

namespace CYDEVEX.Core.Repository
{
    public class CustomDataRepository : BaseCustomData
    {
        private readonly ILogger<CustomDataRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly CustomDataHttpService _customDataHttpService;
        private readonly Global _global;
        /// <summary>
        /// The base call uses global before the body's null check runs. A null global therefore
        /// gives the base an empty header list, and construction then fails with
        /// ArgumentNullException.
        /// </summary>
        public CustomDataRepository(
            ILogger<CustomDataRepository> logger,
            IOptions<ProjectSettings> projectSettingsOptions,
            CustomDataHttpService customDataHttpService,
            Global global
        ) : base(customDataHttpService, global?.GetAuthorizationHeaders() ?? new List<KeyValuePair<string, string>>())
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));

            // A null options wrapper or missing CYDEVEXMicroservices section both surface as
            // ArgumentNullException for projectSettingsOptions.
            CYDEVEXMicroservices cydevexMicroservices = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            this._cydevexMicroservicesOptions = cydevexMicroservices;
            this._customDataHttpService = customDataHttpService ?? throw new ArgumentNullException(nameof(customDataHttpService));
            this._global = global ?? throw new ArgumentNullException(nameof(global));
        }

        public async Task<InsertObjectFormResponse> Insert(InsertObjectFormRequest input)
        {
            var UrlPath = this._cydevexMicroservicesOptions.CustomData.InsertObjectForm;
            var okStatusCodes = new List<StatusCodeEnum>() { StatusCodeEnum.Created };

            // Headers are read again here rather than reused from construction, so each insert
            // carries whatever Global returns at call time.
            var response = await this._customDataHttpService.RestAsync<BaseApiResponseWithData<InsertObjectFormResponse>>(
                UrlPath,
                HttpMethod.Post,
                okStatusCodes,
                input,
                this._global.GetAuthorizationHeaders()
            );

            switch ((StatusCodeEnum)response.StatusCode)
            {
                case StatusCodeEnum.Created:
                    // The null-forgiving operator only silences the compiler; a response without
                    // Data still returns null.
                    return response.Data!;
                default:
                    throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message);
            }
        }
    }
}
