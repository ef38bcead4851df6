/*
 * Factories for response envelopes: plain BaseApiResponse, BaseApiResponseWithData<T>, and the
 * success and bad request subclasses. Overloads that take no status text or message fill them from
 * the ResponseCode.Status and StatusMessage tables, indexed by StatusCodeEnum. A message is
 * replaced only when it is null, so an empty string is kept as given.
 */
using CYDEVEX.Transverse.Models.Response.BaseApi;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Transverse.Helpers
{
    /// <summary>
    /// Set the responses to all the aplication
    /// </summary>
    public static class ResponseHelper
    {
        /// <summary>
        /// Writes the three values exactly as given, with no table lookup, so the code need not be
        /// a StatusCodeEnum member.
        /// </summary>
        public static BaseApiResponse SetResponse(
            int statusCode,
            string status,
            string message
            )
        {
            return new BaseApiResponse()
            {
                StatusCode = statusCode,
                Status = status,
                Message = message,
            };
        }

        /// <summary>
        /// The declared return type is BaseApiResponse, so callers must cast to
        /// BaseApiResponseWithData&lt;T&gt; to read Data.
        /// </summary>
        public static BaseApiResponse SetResponseWithData<T>(
            int statusCode,
            string status,
            string message,
            T data
            )
        {
            return new BaseApiResponseWithData<T>()
            {
                StatusCode = statusCode,
                Status = status,
                Message = message,
                Data = data
            };
        }

        /// <summary>
        /// Uses the tables only when the int names a StatusCodeEnum member. Otherwise the number
        /// itself becomes both status and default message, so 299 gives Status "299" and Message
        /// "299".
        /// </summary>
        public static BaseApiResponse SetResponse(
            int statusCode,
            string? message = null
        )
        {
            string status;
            if (Enum.IsDefined(typeof(StatusCodeEnum), statusCode))
            {
                status = Status[(StatusCodeEnum)statusCode];
                message ??= StatusMessage[(StatusCodeEnum)statusCode];
            }
            else
            {
                status = statusCode.ToString();
                message ??= status;
            }

            return new BaseApiResponse()
            {
                StatusCode = statusCode,
                Status = status,
                Message = message,
            };

        }

        /// <summary>
        /// Unlike the int overload there is no Enum.IsDefined check, so the code is looked up in
        /// both tables directly.
        /// </summary>
        public static BaseApiResponse SetResponse(
            StatusCodeEnum statusCode,
            string? message = null
)
        {
            return new BaseApiResponse()
            {
                StatusCode = (int)statusCode,
                Status = Status[statusCode],
                Message = message ?? StatusMessage[statusCode],
            };
        }

        /// <summary>
        /// Caller supplies the status text, so no table is consulted; only the numeric code comes
        /// from the enum.
        /// </summary>
        public static BaseApiResponse SetResponse(
            StatusCodeEnum statusCode,
            string status,
            string message
            )
        {
            return new BaseApiResponse()
            {
                StatusCode = (int)statusCode,
                Status = status,
                Message = message,
            };
        }

        public static BaseApiResponse SetResponseWithData<T>(
            StatusCodeEnum statusCode,
            string status,
            string message,
            T data
            )
        {
            return new BaseApiResponseWithData<T>()
            {
                StatusCode = (int)statusCode,
                Status = status,
                Message = message,
                Data = data
            };
        }

        /// <summary>
        /// Data comes before the optional message; Status and the default message are read from the
        /// tables as in the overload without data.
        /// </summary>
        public static BaseApiResponse SetResponseWithData<T>(
            StatusCodeEnum statusCode,
            T data,
            string? message = null
        )
        {
            return new BaseApiResponseWithData<T>()
            {
                StatusCode = (int)statusCode,
                Status = Status[statusCode],
                Message = message ?? StatusMessage[statusCode],
                Data = data
            };
        }

        /// <summary>
        /// Only Message is set here; every other field is left to BaseSuccessApiResponse.
        /// </summary>
        public static BaseApiResponse SetSuccessResponse(string? message = null)
        {
            message ??= StatusMessage[StatusCodeEnum.OK];

            return new BaseSuccessApiResponse()
            {
                Message = message
            };
        }

        public static BaseApiResponse SetSuccessResponseWithData<T>(
            T data,
            string? message = null)
        {
            message ??= StatusMessage[StatusCodeEnum.OK];

            return new BaseSuccessApiResponseWithData<T>()
            {
                Message = message,
                Data = data
            };
        }

        public static BaseApiResponse SetBadRequestResponse(string? message = null)
        {
            message ??= StatusMessage[StatusCodeEnum.BadRequest];

            return new BaseBadRequestApiResponse()
            {
                Message = message,
            };
        }

        /// <summary>
        /// Returns its concrete generic type rather than BaseApiResponse, so Error can be read
        /// without a cast.
        /// </summary>
        public static BaseBadRequestApiResponseWithError<T> SetBadRequestResponseWithError<T>(
            T error,
            string? message = null)
        {
            message ??= StatusMessage[StatusCodeEnum.BadRequest];

            return new BaseBadRequestApiResponseWithError<T>()
            {
                Message = message,
                Error = error,
            };
        }

        /// <summary>
        /// BaseConsumeExternalService calls this with an exception's message, so that text replaces
        /// the default internal server error message.
        /// </summary>
        public static BaseApiResponse SetInternalServerErrorResponse(string? message = null)
        {
            return new BaseApiResponse()
            {
                StatusCode = (int)StatusCodeEnum.InternalServerError,
                Status = Status[StatusCodeEnum.InternalServerError],
                Message = message ?? StatusMessage[StatusCodeEnum.InternalServerError],
            };
        }
    }
}
