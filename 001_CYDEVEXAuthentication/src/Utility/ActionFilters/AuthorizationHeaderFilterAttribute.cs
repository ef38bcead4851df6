using Microsoft.AspNetCore.Mvc.Filters;

namespace CYDEVEX.Authentication.Utility.ActionFilters;

/// <summary>
/// Takes the Authorization header as the token the action works on, without checking it.
/// </summary>
public class AuthorizationHeaderFilterAttribute : ActionFilterAttribute
{
    public override Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        context.GetGlobal().Token = context.GetRequiredHeader("Authorization");
        return next();
    }
}
