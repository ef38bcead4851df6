using Microsoft.AspNetCore.Mvc.Filters;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Models.Authentication;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Utility.ActionFilters;

/// <summary>
/// Checks the Authorization header with the Authentication service (validate/bearer-token, the
/// check that reads only the token and never calls this service back, so Authentication can read
/// users and sessions here while it validates a token) and puts who is calling into the request's
/// items, where Global reads them. A missing or refused token ends the request as Unauthorized.
/// </summary>
public class IdentifierFilterAttribute : ActionFilterAttribute
{
    public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        var httpContext = context.HttpContext;
        string token = httpContext.Request.Headers.Authorization.ToString();
        if (string.IsNullOrWhiteSpace(token))
            throw new ApiException(StatusCodeEnum.Unauthorized);

        var authenticationHelper = httpContext.RequestServices.GetRequiredService<AuthenticationHelper>();
        var caller = await authenticationHelper.ValidateBearerToken(new ValidateBearerToken.Input { BearerToken = token })
                     ?? throw new ApiException(StatusCodeEnum.Unauthorized);

        httpContext.Items["IdUser"] = caller.IdUser;
        httpContext.Items["IdProfile"] = caller.IdProfile;
        httpContext.Items["Eid"] = caller.Eid;
        httpContext.Items["Uid"] = caller.Uid;
        httpContext.Items["Token"] = token;
        httpContext.Items["App"] = caller.App;

        await next();
    }
}
