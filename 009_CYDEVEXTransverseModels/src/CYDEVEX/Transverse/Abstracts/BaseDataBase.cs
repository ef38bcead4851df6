/*
 * Wraps a REST data API in typed generic helpers. Each public method builds a route from an entity
 * name plus an id, a code or a fixed suffix. It then hands off to one of five private calls, which
 * pass that route, the HTTP verb, the accepted status codes, an optional body and the stored auth
 * headers to the injected DataBaseHttpService. Each private call checks the returned status code,
 * unwrapping Data on success and raising ApiException with the response's code and message
 * otherwise.
 */
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;
using System.Net.Http;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CYDEVEX.Transverse.Exceptions;

namespace CYDEVEX.Transverse.Abstracts
{
    public abstract class BaseDataBase
    {
        private readonly DataBaseHttpService _dataBaseHttpService;
        /// <summary>
        /// The auth headers given at construction are attached unchanged to every request made
        /// through this instance; the constructor rejects null for both fields, so neither is ever
        /// null afterwards.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _authHeaders;

        #region Constructores
        public BaseDataBase(
            DataBaseHttpService dataBaseHttpService,
            List<KeyValuePair<string, string>> authHeaders)
        {
            _dataBaseHttpService = dataBaseHttpService ?? throw new ArgumentNullException(nameof(dataBaseHttpService));
            _authHeaders = authHeaders ?? throw new ArgumentNullException(nameof(authHeaders));
        }
        #endregion

        #region GetOne functions
        /// <summary>
        /// Routes nest under the entity name: GetById("users", 5) requests users/5, the Base and
        /// Full variants append /base or /full, and the ByCode variants use entity/code/{code}; all
        /// go by GET because no body is passed.
        /// </summary>
        public async Task<T> GetById<T>(string entity, int id) where T : class => await GetOne<T>($"{entity}/{id}");
        public async Task<T> GetBaseById<T>(string entity, int id) where T : class => await GetOne<T>($"{entity}/{id}/base");
        public async Task<T> GetFullById<T>(string entity, int id) where T : class => await GetOne<T>($"{entity}/{id}/full");
        public async Task<T> GetByCode<T>(string entity, string code) where T : class => await GetOne<T>($"{entity}/code/{code}");
        public async Task<T> GetBaseByCode<T>(string entity, string code) where T : class => await GetOne<T>($"{entity}/code/{code}/base");
        public async Task<T> GetFullByCode<T>(string entity, string code) where T : class => await GetOne<T>($"{entity}/code/{code}/full");
        #endregion

        #region GetAll functions
        /// <summary>
        /// The keyword is inserted into the query string as given, so the default empty value still
        /// sends the parameter, e.g. GetAll("users") requests users/all?cmmKeyword= with nothing
        /// after the equals sign.
        /// </summary>
        public async Task<List<T>> GetAll<T>(string entity, string cmmKeyword = "") where T : class => await GetList<T>($"{entity}/all?cmmKeyword={cmmKeyword}", HttpMethod.Get);
        public async Task<List<T>> GetAllBase<T>(string entity, string cmmKeyword = "") where T : class => await GetList<T>($"{entity}/all/base?cmmKeyword={cmmKeyword}", HttpMethod.Get);
        public async Task<List<T>> GetAllFull<T>(string entity, string cmmKeyword = "") where T : class => await GetList<T>($"{entity}/all/full?cmmKeyword={cmmKeyword}", HttpMethod.Get);
        #endregion

        #region GetSet functions

        /// <summary>
        /// Passing HttpMethod.Post explicitly selects the private GetList overload, which posts the
        /// id list as the request body to entity/get-set, optionally followed by /base or /full.
        /// </summary>
        public async Task<List<T>> GetSetByIds<T>(string entity, List<int> ids) where T : class => await GetList<T>($"{entity}/get-set", HttpMethod.Post, ids);
        public async Task<List<T>> GetBaseSetByIds<T>(string entity, List<int> ids) where T : class => await GetList<T>($"{entity}/get-set/base", HttpMethod.Post, ids);
        public async Task<List<T>> GetFullSetByIds<T>(string entity, List<int> ids) where T : class => await GetList<T>($"{entity}/get-set/full", HttpMethod.Post, ids);

        /// <summary>
        /// The code-based variants post a list of strings to the same get-set routes used by the id
        /// variants.
        /// </summary>
        private async Task<List<T>> GetSetByCodes<T>(string entity, List<string> codes) where T : class => await GetList<T>($"{entity}/get-set", HttpMethod.Post, codes);
        private async Task<List<T>> GetBaseSetByCodes<T>(string entity, List<string> codes) where T : class => await GetList<T>($"{entity}/get-set/base", HttpMethod.Post, codes);
        private async Task<List<T>> GetFullSetByCodes<T>(string entity, List<string> codes) where T : class => await GetList<T>($"{entity}/get-set/full", HttpMethod.Post, codes);
        #endregion

        #region GetOne
        /// <summary>
        /// The verb is inferred from the body: null content means GET, anything else is sent as
        /// POST.
        /// </summary>
        public async Task<T> GetOne<T>(string url, object content = null) where T : class => await GetOne<T>(url, (content == null) ? HttpMethod.Get : HttpMethod.Post, content);
        #endregion

        #region GetList
        public async Task<List<T>> GetList<T>(string url, object content = null) where T : class => await GetList<T>(url, (content == null) ? HttpMethod.Get : HttpMethod.Post, content);
        #endregion

        #region Post
        /// <summary>
        /// Accepts either 200 or the given status code and discards any data in the response.
        /// </summary>
        public async Task Post(string url, StatusCodeEnum statusCode, object content = null) => await PostNoContent(url, statusCode, content);
        #endregion

        #region Insert
        /// <summary>
        /// Insert and BulkInsert treat 201 Created, as well as 200, as success and return the Data
        /// of the response.
        /// </summary>
        public async Task<T> Insert<T>(string entity, object content = null) where T : class => await Post<T>($"{entity}/insert", StatusCodeEnum.Created, content);
        public async Task<T> BulkInsert<T>(string entity, object content = null) where T : class => await Post<T>($"{entity}/insert/bulk", StatusCodeEnum.Created, content);
        #endregion

        #region Update
        /// <summary>
        /// Update and BulkUpdate send PUT and succeed only on 204 No Content, returning true; any
        /// other status raises ApiException instead of returning false.
        /// </summary>
        public async Task<bool> Update(string entity, object content = null) => await Put($"{entity}/update", StatusCodeEnum.NoContent, content);
        public async Task<bool> BulkUpdate(string entity, object content = null) => await Put($"{entity}/update/bulk", StatusCodeEnum.NoContent, content);
        #endregion


        /* FUNCIONES PRIVADAS */
        #region Rest Api Privates
        private async Task<T> GetOne<T>(string url, HttpMethod method, object content = null) where T : class
        {
            var statusCodesExpected = new List<StatusCodeEnum>
            {
                StatusCodeEnum.OK
            };
            var response = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<T>>(url, method, statusCodesExpected, content, _authHeaders);
            // A 404 is mapped to null rather than an error, so callers of the single-item getters
            // must check for null; any other non-200 status, e.g. 500, throws ApiException
            // carrying that status and the response message.
            return response.StatusCode switch
            {
                (int)StatusCodeEnum.OK => response.Data,
                (int)StatusCodeEnum.NotFound => default,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        private async Task<List<T>> GetList<T>(string url, HttpMethod method, object content = null) where T : class
        {
            var statusCodesExpected = new List<StatusCodeEnum>
            {
                StatusCodeEnum.OK
            };
            var response = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<List<T>>>(url, method, statusCodesExpected, content, _authHeaders);
            // Unlike GetOne, there is no NotFound case here: any status other than 200, including
            // 404, throws ApiException.
            return response.StatusCode switch
            {
                (int)StatusCodeEnum.OK => response.Data,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        private async Task<T> Post<T>(string url, StatusCodeEnum statusCodeExpected, object content = null) where T : class
        {
            // The list holds 200 plus the caller's code; if that code is itself OK, the value
            // appears twice.
            var statusCodesExpected = new List<StatusCodeEnum>
            {
                StatusCodeEnum.OK,
                statusCodeExpected
            };

            var response = await _dataBaseHttpService.RestAsync<BaseApiResponseWithData<T>>(url, HttpMethod.Post, statusCodesExpected, content, _authHeaders);
            // Success is 200 or the expected code; only then is Data returned.
            if (response.StatusCode != (int)statusCodeExpected && response.StatusCode != (int)StatusCodeEnum.OK)
                throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message);
            return response.Data;
        }

        private async Task PostNoContent(string url, StatusCodeEnum statusCodeExpected, object content = null)
        {
            var statusCodesExpected = new List<StatusCodeEnum>
            {
                StatusCodeEnum.OK,
                statusCodeExpected
            };

            var response = await _dataBaseHttpService.RestAsync<BaseApiResponse>(url, HttpMethod.Post, statusCodesExpected, content, _authHeaders);
            if (response.StatusCode != (int)statusCodeExpected && response.StatusCode != (int)StatusCodeEnum.OK)
                throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message);
        }

        private async Task<bool> Put(string url, StatusCodeEnum statusCodeExpected, object content = null)
        {
            // NoContent is left out of the expected list, so Update and BulkUpdate pass an empty
            // list to RestAsync; any other expected code would be listed.
            var statusCodesExpected = new List<StatusCodeEnum>();
            if (statusCodeExpected != StatusCodeEnum.NoContent) statusCodesExpected.Add(statusCodeExpected);

            var response = await _dataBaseHttpService.RestAsync<BaseApiResponse>(url, HttpMethod.Put, statusCodesExpected, content, _authHeaders);
            // Only the exact expected code counts as success, so for Update a 200 reply throws,
            // whereas the Post paths also accept 200.
            if (response.StatusCode != (int)statusCodeExpected)
                throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message);

            return true;
        }
        #endregion
    }
}
