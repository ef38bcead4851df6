/*
 * Builds a success reply. Its constructor fills Status and Message from the ResponseCode lookups
 * for OK, and StatusCode from the OK enum member's integer value.
 */
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Transverse.Models.Response.BaseApi
{
    public class BaseSuccessApiResponse : BaseApiResponse
    {
        public BaseSuccessApiResponse()
        {
            Status = ResponseCode.Status[ResponseCode.StatusCodeEnum.OK];
            StatusCode = (int)ResponseCode.StatusCodeEnum.OK;
            Message = ResponseCode.StatusMessage[ResponseCode.StatusCodeEnum.OK];
        }
        public override string Status { get; set; }
        public override int StatusCode { get; set; }
        public override string Message { get; set; }

    }
}
