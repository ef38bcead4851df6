/*
 * Lists the HTTP status codes the services answer with and builds two lookup tables once, when the
 * type is first used: each code's name and its default message.
 */
namespace CYDEVEX.Transverse.Models.Response.BaseApi
{
    /// <summary>
    /// The status codes the services answer with, and the status name and default message of each.
    /// </summary>
    public static class ResponseCode
    {
        /// <summary>
        /// Each member equals its HTTP code, so casting to int gives the status to send; for
        /// example, (int)Unauthorized is 401.
        /// </summary>
        public enum StatusCodeEnum
        {
            OK = 200,
            Created = 201,
            NoContent = 204,
            BadRequest = 400,
            Unauthorized = 401,
            NotFound = 404,
            Conflict = 409,
            InternalServerError = 500
        }

        /// <summary>
        /// Built from the enum itself, so every member has an entry named as the member; for
        /// example, NotFound maps to "NotFound".
        /// </summary>
        public static readonly IReadOnlyDictionary<StatusCodeEnum, string> Status =
            Enum.GetValues<StatusCodeEnum>().ToDictionary(code => code, code => code.ToString());

        /// <summary>
        /// This table is written by hand, so a member added to the enum has no message until an
        /// entry is added here; indexing it would throw KeyNotFoundException.
        /// </summary>
        public static readonly IReadOnlyDictionary<StatusCodeEnum, string> StatusMessage = new Dictionary<StatusCodeEnum, string>
        {
            [StatusCodeEnum.OK] = "The request was completed successfully",
            [StatusCodeEnum.Created] = "The resource was created successfully",
            [StatusCodeEnum.NoContent] = "The request was completed with no content",
            [StatusCodeEnum.BadRequest] = "The request is not valid",
            [StatusCodeEnum.Unauthorized] = "The request is not authorized",
            [StatusCodeEnum.NotFound] = "The requested resource was not found",
            [StatusCodeEnum.Conflict] = "The request conflicts with the current state of the resource",
            [StatusCodeEnum.InternalServerError] = "An internal server error occurred"
        };
    }
}
