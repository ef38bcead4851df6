using Microsoft.AspNetCore.Mvc.Filters;

namespace CYDEVEX.Authentication.Utility.ActionFilters;

/// <summary>
/// Takes the Eid header as the company the action works on, without checking it.
/// </summary>
public class CompanyHeaderFilterAttribute : ActionFilterAttribute
{
    public override Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        context.GetGlobal().Eid = context.GetRequiredHeader("Eid");
        return next();
    }
}
