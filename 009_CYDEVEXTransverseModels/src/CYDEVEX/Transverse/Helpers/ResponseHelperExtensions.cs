using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Transverse.Helpers
{
    /// <summary>
    /// ResponseHelper's success envelope in the form the controllers call it on their data,
    /// <c>dto.SetSuccessResponseWithData()</c>.
    /// </summary>
    public static class ResponseHelperExtensions
    {
        public static BaseApiResponse SetSuccessResponseWithData<T>(this T data, string? message = null) =>
            ResponseHelper.SetSuccessResponseWithData(data, message);
    }
}
