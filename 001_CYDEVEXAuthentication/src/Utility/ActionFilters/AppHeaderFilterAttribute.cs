using Microsoft.AspNetCore.Mvc.Filters;

namespace CYDEVEX.Authentication.Utility.ActionFilters;

/// <summary>
/// Takes the Uid and App headers of an application asking for its token.
/// </summary>
public class AppHeaderFilterAttribute : ActionFilterAttribute
{
    public override Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        Global global = context.GetGlobal();
        global.Uid = context.GetRequiredHeader("Uid");
        global.App = context.GetRequiredHeader("App");
        return next();
    }
}
