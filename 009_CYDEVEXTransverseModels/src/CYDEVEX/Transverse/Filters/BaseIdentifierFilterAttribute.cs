using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Authentication;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.Transverse.Filters;

/// <summary>
/// Checks the request's bearer token with the Authentication service and puts who is calling
/// (user, profile, company, user code, token, application) into the request's items, where each
/// service's Global reads them. A missing, refused or, where public users are not let in, public
/// token ends the request as Unauthorized. It runs as a resource filter, before the controller
/// and the services it is built with, which read the caller from Global.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
public abstract class BaseIdentifierFilterAttribute(bool allowPublicUser) : Attribute, IAsyncResourceFilter
{
    public async Task OnResourceExecutionAsync(ResourceExecutingContext context, ResourceExecutionDelegate next)
    {
        var httpContext = context.HttpContext;
        string token = httpContext.Request.Headers.Authorization.ToString();
        if (string.IsNullOrWhiteSpace(token))
            throw new ApiException(StatusCodeEnum.Unauthorized);

        var authenticationHelper = httpContext.RequestServices.GetRequiredService<AuthenticationHelper>();
        var caller = await authenticationHelper.ValidateBearerTokenIntegrity(new ValidateBearerTokenIntegrity.Input { BearerToken = token });
        if (caller is null || caller.IsPublicUser && !allowPublicUser)
            throw new ApiException(StatusCodeEnum.Unauthorized);

        httpContext.Items["IdUser"] = caller.IdUser;
        httpContext.Items["IdProfile"] = caller.IdProfile;
        httpContext.Items["Eid"] = caller.Eid;
        httpContext.Items["Uid"] = caller.Uid;
        httpContext.Items["Token"] = token;
        httpContext.Items["App"] = caller.App;

        await next();
    }
}
