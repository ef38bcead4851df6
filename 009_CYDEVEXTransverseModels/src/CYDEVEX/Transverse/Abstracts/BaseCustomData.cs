/*
 * Fetches display resources and functionality preferences from the custom-data API on behalf of
 * derived classes. Each public method builds a relative URL from ApiRoutes.CustomDataAPI constants
 * and keeps only the Authorization entry of the header list supplied at construction. It then
 * issues a GET through the shared CustomDataHttpService, with OK as the sole expected status. The
 * reply is mapped by its status: a single-resource lookup falls back to the requested code, a
 * group lookup falls back to an empty list, and a preferences lookup throws ApiException. No
 * result is cached, so every call is a fresh request.
 */
using CYDEVEX.Transverse.Constants;
using CYDEVEX.Transverse.Constants.Reosurces.Core;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.BaseCustomData;
using CYDEVEX.Transverse.Models.Endpoints.CustomData.Resources;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Transverse.Abstracts
{
    public abstract class BaseCustomData
    {
        private readonly CustomDataHttpService _customDataHttpService;
        private readonly List<KeyValuePair<string, string>> _authHeaders;

        /// <summary>
        /// Both arguments are required. The header list is stored by reference, so entries the
        /// caller adds or changes later are seen by the next request.
        /// </summary>
        public BaseCustomData(CustomDataHttpService customDataHttpService, List<KeyValuePair<string, string>> authHeaders)
        {
            _customDataHttpService = customDataHttpService ?? throw new ArgumentNullException(nameof(customDataHttpService));
            _authHeaders = authHeaders ?? throw new ArgumentNullException(nameof(authHeaders));
        }

        public async Task<string> GetResource(string group, string code)
        {
            //specify the endpoint url
            var url = $"{ApiRoutes.CustomDataAPI.Resources.BaseController}/{Helpers.Extentions.Format(ApiRoutes.CustomDataAPI.Resources.GetResourceByGroupAndCode, group, code)}";

            var statusCodesExpected = new List<StatusCodeEnum>()
            {
                StatusCodeEnum.OK
            };

            //get the security token
            var headers = new List<KeyValuePair<string,string>>()
            {
                _authHeaders.GetKeyValuePair("Authorization")
            };

            var response = await _customDataHttpService.RestAsync<BaseApiResponseWithData<GetResourceByGroupAndCodeResponse>>(url: url, httpMethod: HttpMethod.Get, statusCodesExpected: statusCodesExpected, body: null, headers: headers);

            // A non-OK status returns the code argument itself: GetResource("Menu", "Save") yields
            // "Save" rather than the resolved text.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.OK => response.Data.Resource,
                _ => code,
            };
        }

        public async Task<List<Resource>> GetResourceByGroup(string group)
        {
            //specify the endpoint url
            var url = $"{ApiRoutes.CustomDataAPI.Resources.BaseController}/{Helpers.Extentions.Format(ApiRoutes.CustomDataAPI.Resources.GetResourceByGroup, group)}";

            var statusCodesExpected = new List<StatusCodeEnum>()
            {
                StatusCodeEnum.OK
            };

            //get the security token
            var headers = new List<KeyValuePair<string, string>>()
            {
                _authHeaders.GetKeyValuePair("Authorization")
            };

            var response = await _customDataHttpService.RestAsync<BaseApiResponseWithData<GetResourceByGroupResponse>>(url: url, httpMethod: HttpMethod.Get, statusCodesExpected: statusCodesExpected, body: null, headers: headers);

            // Each item's Resource field becomes Value in the Resource model. A non-OK status
            // returns an empty list, so an empty result can mean either an empty group or a failed
            // lookup.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.OK => response.Data.Resources.Select(x => new Resource { Code = x.Code, Value = x.Resource }).ToList(),
                _ => [],
            };
        }

        public async Task<List<Models.Endpoints.CustomData.Preferences.Preference>> GetPreferences(int idFunctionality, string? code = null)
        {
            // Null and empty code both drop the query, so "?code=" is never sent bare; code "abc"
            // appends "?code=abc" after the formatted path.
            var parameters = !string.IsNullOrEmpty(code) ? $"?code={code}" : string.Empty;

            //specify the endpoint url
            var url = $"{ApiRoutes.CustomDataAPI.Preferences.BaseController}/{Helpers.Extentions.Format(ApiRoutes.CustomDataAPI.Preferences.GetPreferencesByIdFunctionality, idFunctionality)}{parameters}";

            var statusCodesExpected = new List<StatusCodeEnum>()
            {
                StatusCodeEnum.OK
            };

            //get the security token
            var headers = new List<KeyValuePair<string, string>>()
            {
                _authHeaders.GetKeyValuePair("Authorization")
            };

            var response = await _customDataHttpService.RestAsync<BaseApiResponseWithData<Models.Endpoints.CustomData.Preferences.GetPreferencesByIdFunctionalityResponse>>(url: url, httpMethod: HttpMethod.Get, statusCodesExpected: statusCodesExpected, body: null, headers: headers);

            // Unlike the two resource lookups, a non-OK status here raises ApiException carrying
            // that status and the response message instead of returning a default.
            return (StatusCodeEnum)response.StatusCode switch
            {
                StatusCodeEnum.OK => response.Data.Preferences,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message),
            };
        }
    }
}
