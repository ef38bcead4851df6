/*
 * Reads companies from the data service over HTTP, with one lookup for the company in Global.Eid
 * and one for every company of a Uid. Both take their routes from the DataBase section of
 * ProjectSettings and send Global's authorization headers. The single lookup also sends Global's
 * company headers, so Global.Eid must be set before it runs, as the Eid header filters do. Each
 * reply's status code picks the outcome: OK returns the data and other codes are thrown as
 * ApiException.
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
    /// Reads companies from the data service, sending the token held in Global.
    /// </summary>
    public class CompanyRepository
    {
        private readonly ILogger<CompanyRepository> _logger;
        private readonly CYDEVEXMicroservices _cydevexMicroservicesOptions;
        private readonly DataBaseHttpService _dataBaseHttpService;
        private readonly Global _global;

        public CompanyRepository(
        ILogger<CompanyRepository> logger,
        IOptions<ProjectSettings> projectSettingsOptions,
        DataBaseHttpService dataBaseHttpService,
        Global global)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // Construction fails with ArgumentNullException when the options or their
            // CYDEVEXMicroservices section is null.
            _cydevexMicroservicesOptions = projectSettingsOptions?.Value.CYDEVEXMicroservices ?? throw new ArgumentNullException(nameof(projectSettingsOptions));
            _dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            _global = global ?? throw new ArgumentNullException(nameof(global));
        }

        /// <summary>
        /// The company named by Global.Eid, sent as the Eid header, among those of the token's Uid;
        /// null when there is none.
        /// </summary>
        public async Task<GenCompanyObject?> GetThisCompany()
        {
            // The route has no slot, so the company is chosen only by the company headers built
            // from Global, not by the URL.
            string _url = _cydevexMicroservicesOptions.DataBase.GetThisCompany;
            List<StatusCodeEnum> _statusCodesOk = new List<StatusCodeEnum>() { StatusCodeEnum.OK };
            // The collection expression joins the authorization headers first and the company
            // headers after them into one header set.
            BaseApiResponseWithData<GenCompanyObject> result = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<GenCompanyObject>>
                (_url, HttpMethod.Get, _statusCodesOk, null, [.. _global.GetAuthorizationHeaders(), .. _global.GetCompanyHeaders()]);
            return ((StatusCodeEnum)result.StatusCode) switch
            {
                StatusCodeEnum.OK => result.Data,
                StatusCodeEnum.NotFound => null,
                _ => throw new ApiException((StatusCodeEnum)result.StatusCode, result.Message)
            };
        }

        /// <summary>
        /// Every active company of a Uid; the uid fills the {0} slot of the configured route.
        /// </summary>
        public async Task<List<GenCompanyObject>> GetCompanysByUid(string uid)
        {
            string _url = string.Format(_cydevexMicroservicesOptions.DataBase.GetCompanysByUid, uid);
            List<StatusCodeEnum> _statusCodesOk = new List<StatusCodeEnum>() { StatusCodeEnum.OK };
            BaseApiResponseWithData<List<GenCompanyObject>> result = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<List<GenCompanyObject>>>
                (_url, HttpMethod.Get, _statusCodesOk, null, _global.GetAuthorizationHeaders());
            // Unlike GetThisCompany, NotFound is not mapped to null and is thrown like any other
            // non-OK code. A null Data on OK becomes an empty list, so callers never get null.
            return ((StatusCodeEnum)result.StatusCode) switch
            {
                StatusCodeEnum.OK => result.Data ?? [],
                _ => throw new ApiException((StatusCodeEnum)result.StatusCode, result.Message)
            };
        }
    }
}
