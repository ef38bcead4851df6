/*
 * Wraps the signature HTTP API in typed async calls for subclasses. Each call sends a request
 * under signature/ through SignHttpService.RestAsync with the constructor's auth headers. It
 * returns the Data payload when the reported status equals the single expected success code, and
 * throws ApiException with the service's status and message for anything else. Insert has a
 * single-item form and a bulk form, which differ only in path, body type and result type.
 */
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Models.Endpoints.Sign.Signature;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using System;
using static CYDEVEX.Transverse.Enums.GeneralEnums;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Transverse.Abstracts
{
    public abstract class BaseSign
    {
        /// <summary>
        /// Shared by every call. It is set once and never replaced.
        /// </summary>
        private readonly SignHttpService _signHttpService;
        /// <summary>
        /// Attached to each request as given. Null is rejected in the constructor.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _authHeaders;

        public BaseSign(SignHttpService signHttpService, List<KeyValuePair<string, string>> authHeaders)
        {
            _signHttpService = signHttpService ?? throw new ArgumentNullException(nameof(signHttpService));
            _authHeaders = authHeaders ?? throw new ArgumentNullException(nameof(authHeaders));
        }

        public async Task<InsertSignatureResponse> Insert(InsertSignatureRequest input)
        {
            var url = $"signature/insert";
            var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.Created };
            // Only Created counts as success. An OK response would still throw ApiException.
            var response = await _signHttpService.RestAsync<BaseApiResponseWithData<InsertSignatureResponse>>(url, HttpMethod.Post, statusCodesExpected, input, _authHeaders);

            return response.StatusCode switch
            {
                (int)StatusCodeEnum.Created => response.Data,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        /// <summary>
        /// Bulk overload: the whole list goes in one request to signature/insert/bulk, and the
        /// result list comes from that response's Data.
        /// </summary>
        public async Task<List<InsertSignatureResponse>> Insert(List<InsertSignatureRequest> input)
        {
            var url = $"signature/insert/bulk";
            var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.Created };
            // Unlike the single insert, this call states the JSON content type and JsonString
            // response type explicitly.
            var response = await _signHttpService.RestAsync<BaseApiResponseWithData<List<InsertSignatureResponse>>>(url, HttpMethod.Post, statusCodesExpected, input, _authHeaders, HttpContentTypeEnum.Application_Json, ResponseTypeEnum.JsonString);

            return response.StatusCode switch
            {
                (int)StatusCodeEnum.Created => response.Data,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        public async Task<GetSignatureResponse> GetSignatureByHash(string hash)
        {
            // The inner string is a plain literal, so {hash} is filled by the Format extension,
            // not by interpolation.
            var url = $"signature/{"hash/{hash}".Format(hash)}";
            var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            var response = await _signHttpService.RestAsync<BaseApiResponseWithData<GetSignatureResponse>>(url, HttpMethod.Get, statusCodesExpected, null, _authHeaders);

            return response.StatusCode switch
            {
                (int)StatusCodeEnum.OK => response.Data,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        public async Task<List<GetSignatureResponse>> GetSignaturesByHashes(List<string> hashes)
        {
            var url = $"signature/get-by-hashes";
            var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            // The hashes go as the POST body instead of in the path, so this lookup is a POST even
            // though it reads data.
            var response = await _signHttpService.RestAsync<BaseApiResponseWithData<List<GetSignatureResponse>>>(url, HttpMethod.Post, statusCodesExpected, hashes, _authHeaders);

            return response.StatusCode switch
            {
                (int)StatusCodeEnum.OK => response.Data,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }
    }
}
