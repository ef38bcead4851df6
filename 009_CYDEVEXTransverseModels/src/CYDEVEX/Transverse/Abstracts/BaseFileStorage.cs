/*
 * Wraps the file-storage HTTP API in typed async calls for subclasses. Each call builds a path
 * under files/ and passes the expected success status, the body and the stored auth headers to
 * FileStorageHttpService.RestAsync. It returns the payload when the reported status matches that
 * success code, and otherwise throws ApiException with the reported status and message. The
 * service and header list are set once in the constructor and shared by every call.
 */
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Models.Endpoints.FileStorage.File;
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
    public abstract class BaseFileStorage
    {
        /// <summary>
        /// Every request in this class goes through this service.
        /// </summary>
        private readonly FileStorageHttpService _fileStorageHttpService;
        /// <summary>
        /// Sent unchanged with each request. The same list instance is reused for the object's
        /// whole lifetime.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> _authHeaders;

        public BaseFileStorage(FileStorageHttpService fileStorageHttpService, List<KeyValuePair<string, string>> authHeaders)
        {
            // Null arguments fail at construction rather than at the first request.
            _fileStorageHttpService = fileStorageHttpService ?? throw new ArgumentNullException(nameof(fileStorageHttpService));
            _authHeaders = authHeaders ?? throw new ArgumentNullException(nameof(authHeaders));
        }

        public async Task<UploadFileResponse> UploadFile(UploadFileRequest input)
        {
            var url = $"files/upload-file";
            var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.Created };
            // This is the only call here that sends FormData as the content type. Created is its
            // only success status.
            var response = await _fileStorageHttpService.RestAsync<BaseApiResponseWithData<UploadFileResponse>>(url, HttpMethod.Post, statusCodesExpected, input, _authHeaders, HttpContentTypeEnum.FormData);

            // Any other status that comes back from RestAsync becomes an ApiException with the
            // service's status and message.
            return response.StatusCode switch
            {
                (int)StatusCodeEnum.Created => response.Data,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        public async Task<byte[]> DownloadFileInWebStorageByHash(string hash)
        {
            // The inner literal is not interpolated, so its {hash} placeholder is left for the
            // Format extension to fill with the argument.
            var url = $"files/{"hash/{hash}/download-file-web-storage".Format(hash)}";
            var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            // ResponseTypeEnum.Byte is passed with a byte[] Data type, so the file comes back as
            // raw bytes.
            var response = await _fileStorageHttpService.RestAsync<BaseApiResponseWithData<byte[]>>(url, HttpMethod.Get, statusCodesExpected, null, _authHeaders, HttpContentTypeEnum.Application_Json, ResponseTypeEnum.Byte);

            return response.StatusCode switch
            {
                (int)StatusCodeEnum.OK => response.Data,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        public async Task<string> DeleteFileInWebStorageByHash(string hash)
        {
            var url = $"files/{"hash/{hash}/delete-file-web-storage".Format(hash)}";
            var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            // Unlike the other calls, the body is fetched as a raw string and read twice: once for
            // status and message, and once for the data field.
            var apiResponse = await _fileStorageHttpService.RestAsync<string>(url, HttpMethod.Patch, statusCodesExpected, null, _authHeaders);
            // If the text does not map to a BaseApiResponse, a ResponseHelper fallback is used
            // instead, so the switch still has a status to test.
            var response = apiResponse.JsonToObject<BaseApiResponse>() ?? ResponseHelper.SetInternalServerErrorResponse();

            // On OK, the raw text is parsed again and the data property is returned as text. A
            // missing or null data yields null.
            return response.StatusCode switch
            {
                (int)StatusCodeEnum.OK => JsonNode.Parse(apiResponse)?["data"]?.ToString(),
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        public async Task<GetCodeByHashResponse> GetCodeByHash(string hash)
        {
            var url = $"files/{"hash/{hash}/get-code".Format(hash)}";
            var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            var response = await _fileStorageHttpService.RestAsync<BaseApiResponseWithData<GetCodeByHashResponse>>(url, HttpMethod.Get, statusCodesExpected, null, _authHeaders);

            return response.StatusCode switch
            {
                (int)StatusCodeEnum.OK => response.Data,
                _ => throw new ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }

        public async Task<List<GetCodeByHashResponse>> GetSetCodeByHashes(List<string> hashes)
        {
            // The hashes travel in the POST body rather than the path, so no Format step is
            // needed.
            var url = $"files/hash/get-set-code";
            var statusCodesExpected = new List<StatusCodeEnum> { StatusCodeEnum.OK };
            var response = await _fileStorageHttpService.RestAsync<BaseApiResponseWithData<List<GetCodeByHashResponse>>>(url, HttpMethod.Post, statusCodesExpected, hashes, _authHeaders);

            return response.StatusCode switch
            {
                (int)StatusCodeEnum.OK => response.Data,
                _ => throw new Exceptions.ApiException((StatusCodeEnum)response.StatusCode, response.Message)
            };
        }
    }
}
