using CYDEVEX.Authentication.Services.Interfaces;
using Microsoft.AspNetCore.Mvc.Filters;

namespace CYDEVEX.Authentication.Utility.ActionFilters;

/// <summary>
/// Lets in only a request whose Authorization header holds a valid application token; the check
/// puts the token's Uid and App in Global.
/// </summary>
public class AppIdentifierFilterAttribute : ActionFilterAttribute
{
    public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        context.GetGlobal().Token = context.GetRequiredHeader("Authorization");
        await context.HttpContext.RequestServices.GetRequiredService<IBearerTokenService>().ValidateAppIntegrity();
        await next();
    }
}
