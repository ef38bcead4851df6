using CYDEVEX.Authentication.Services.Interfaces;
using Microsoft.AspNetCore.Mvc.Filters;

namespace CYDEVEX.Authentication.Utility.ActionFilters;

/// <summary>
/// Lets in only a request whose Eid header names a company open to the caller's token.
/// </summary>
public class CompanyIdentifierFilterAttribute : ActionFilterAttribute
{
    public override async Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        context.GetGlobal().Eid = context.GetRequiredHeader("Eid");
        await context.HttpContext.RequestServices.GetRequiredService<ICompanyService>().ValidateCompany();
        await next();
    }
}
