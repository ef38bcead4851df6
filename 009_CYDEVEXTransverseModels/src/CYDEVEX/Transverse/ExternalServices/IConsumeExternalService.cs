/*
 * Declares the contract for a generic REST call: a URL, a verb, the list of acceptable status
 * codes, an optional body and headers, and content and response types that default to JSON.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using static CYDEVEX.Transverse.Enums.GeneralEnums;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Transverse.ExternalServices
{
    public interface IConsumeExternalService
    {
        Task<T> RestAsync<T>(
            string url,
            HttpMethod httpMethod,
            List<StatusCodeEnum> statusCodesExpected,
            object body = null,
            List<KeyValuePair<string, string>> headers = null,
            HttpContentTypeEnum httpContentType = HttpContentTypeEnum.Application_Json,
            ResponseTypeEnum responseType = ResponseTypeEnum.JsonString) where T : class;
    }
}
