/*
 * Builds a bad-request reply. Its constructor fills Status and Message from the ResponseCode
 * lookups for BadRequest, and StatusCode from that enum member's integer value.
 */
namespace CYDEVEX.Transverse.Models.Response.BaseApi
{
    public class BaseBadRequestApiResponse : BaseApiResponse
    {
        /// <summary>
        /// Set by this initializer before the constructor body runs, then assigned the same lookup
        /// again by the constructor.
        /// </summary>
        private string status = ResponseCode.Status[ResponseCode.StatusCodeEnum.BadRequest];

        public override string Status
        {
            get { return status; }
            set { status = value; }
        }

        public BaseBadRequestApiResponse()
        {
            Status = ResponseCode.Status[ResponseCode.StatusCodeEnum.BadRequest];
            StatusCode = (int)ResponseCode.StatusCodeEnum.BadRequest;
            Message = ResponseCode.StatusMessage[ResponseCode.StatusCodeEnum.BadRequest];
        }
        /// <summary>
        /// These overrides keep their own values, so reads and writes through a BaseApiResponse
        /// reference land here.
        /// </summary>
        public override int StatusCode { get; set; }
        public override string Message { get; set; }

    }
}
