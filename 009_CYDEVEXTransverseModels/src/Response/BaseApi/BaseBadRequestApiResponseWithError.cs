/*
 * Builds a bad-request reply whose constructor fills Status, StatusCode and Message from the
 * ResponseCode BadRequest entries. It also carries an Error payload of type T.
 */
namespace CYDEVEX.Transverse.Models.Response.BaseApi
{
    public class BaseBadRequestApiResponseWithError<T>: BaseApiResponse
    {
        public BaseBadRequestApiResponseWithError()
        {
            Status = ResponseCode.Status[ResponseCode.StatusCodeEnum.BadRequest];
            StatusCode = (int)ResponseCode.StatusCodeEnum.BadRequest;
            Message = ResponseCode.StatusMessage[ResponseCode.StatusCodeEnum.BadRequest];
        }

        public override string Status { get; set; }
        public override int StatusCode { get; set; }
        public override string Message { get; set; }
        /// <summary>
        /// Holds default(T) until assigned.
        /// </summary>
        public T Error { get; set; }
    }
}
