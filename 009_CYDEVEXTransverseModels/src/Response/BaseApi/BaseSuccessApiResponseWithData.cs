/*
 * Builds a success reply with a Data payload of type T. Its constructor fills Status, StatusCode
 * and Message from the ResponseCode OK entries.
 */
namespace CYDEVEX.Transverse.Models.Response.BaseApi
{
    /// <summary>
    /// Derives from BaseApiResponse rather than BaseApiResponseWithData&lt;T&gt;, so it cannot be
    /// used where the latter is expected.
    /// </summary>
    public class BaseSuccessApiResponseWithData<T>: BaseApiResponse
    {
        public BaseSuccessApiResponseWithData()
        {
            Status = ResponseCode.Status[ResponseCode.StatusCodeEnum.OK];
            StatusCode = (int)ResponseCode.StatusCodeEnum.OK;
            Message = ResponseCode.StatusMessage[ResponseCode.StatusCodeEnum.OK];
        }
        public override string Status { get; set; }
        public override int StatusCode { get; set; }
        public override string Message { get; set; }
        public T Data { get; set; }
    }
}
