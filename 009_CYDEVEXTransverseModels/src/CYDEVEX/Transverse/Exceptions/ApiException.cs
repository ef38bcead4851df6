using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Transverse.Exceptions
{
    /// <summary>
    /// Set the excepetions to the application
    /// </summary>
    public class ApiException : Exception
    {
        public ResponseCode.StatusCodeEnum StatusCode { get; set; }

        /// <summary>
        /// Set only by the bodyError constructors; it stays null for status-only exceptions.
        /// </summary>
        public object BodyError { get; set; }

        /// <summary>
        /// Without a message, the exception text is the table message for the status.
        /// </summary>
        public ApiException(ResponseCode.StatusCodeEnum statusCode) :
            base(ResponseCode.StatusMessage[statusCode]) => StatusCode = statusCode;

        public ApiException(ResponseCode.StatusCodeEnum statusCode, string message) :
            base(message) => StatusCode = statusCode;

        public ApiException(ResponseCode.StatusCodeEnum statusCode, string message, Exception exception) :
            base(message, exception) => StatusCode = statusCode;

        /// <summary>
        /// Constructors taking a body error always use BadRequest as the status code; there is no
        /// way to pair a body with another status.
        /// </summary>
        public ApiException(object bodyError) :
            base(ResponseCode.StatusMessage[ResponseCode.StatusCodeEnum.BadRequest]) =>
            (StatusCode, BodyError) = (ResponseCode.StatusCodeEnum.BadRequest, bodyError);

        public ApiException(object bodyError, string message) :
            base(message) => (StatusCode, BodyError) = (ResponseCode.StatusCodeEnum.BadRequest, bodyError);

        public ApiException(object bodyError, string message, Exception exception) :
            base(message, exception) =>
            (StatusCode, BodyError) = (ResponseCode.StatusCodeEnum.BadRequest, bodyError);
    }
}
