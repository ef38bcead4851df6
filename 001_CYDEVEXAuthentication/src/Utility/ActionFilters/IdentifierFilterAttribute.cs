using CYDEVEX.Authentication.Services.Interfaces;
using Microsoft.AspNetCore.Mvc.Filters;

namespace CYDEVEX.Authentication.Utility.ActionFilters;

/// <summary>
/// Lets in only a request whose Authorization header holds a user token with a live session; the
/// check puts the user, profile, Uid and Eid in Global.
/// </summary>
public class IdentifierFilterAttribute : ActionFilterAttribute
{
    public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        context.GetGlobal().Token = context.GetRequiredHeader("Authorization");
        await context.HttpContext.RequestServices.GetRequiredService<IBearerTokenService>().ValidateIntegrity();
        await next();
    }
}
