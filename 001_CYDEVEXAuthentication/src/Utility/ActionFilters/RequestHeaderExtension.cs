using CYDEVEX.Transverse.Exceptions;
using Microsoft.AspNetCore.Mvc.Filters;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Authentication.Utility.ActionFilters;

public static class RequestHeaderExtension
{
    /// <summary>
    /// The value of a header the action needs; a request without it is refused as Unauthorized.
    /// </summary>
    public static string GetRequiredHeader(this ActionExecutingContext context, string name)
    {
        string value = context.HttpContext.Request.Headers[name].ToString();
        return string.IsNullOrWhiteSpace(value) ? throw new ApiException(StatusCodeEnum.Unauthorized) : value;
    }

    public static Global GetGlobal(this ActionExecutingContext context) =>
        context.HttpContext.RequestServices.GetRequiredService<Global>();
}
