using Microsoft.AspNetCore.Mvc.Filters;
using CYDEVEX.Transverse.Exceptions;
using static CYDEVEX.Transverse.Models.Response.BaseApi.ResponseCode;

namespace CYDEVEX.DataBase.Utility.ActionFilters;

/// <summary>
/// Takes the company the request names in its Eid header into the request's items, where Global
/// reads it; a request without the header ends as Unauthorized. Runs after IdentifierFilter, so
/// the header's company replaces the token's.
/// </summary>
public class CompanyHeaderFilterAttribute : ActionFilterAttribute
{
    public CompanyHeaderFilterAttribute() => Order = 1;

    public override Task OnActionExecutionAsync(ActionExecutingContext context, ActionExecutionDelegate next)
    {
        string eid = context.HttpContext.Request.Headers["Eid"].ToString();
        if (string.IsNullOrWhiteSpace(eid))
            throw new ApiException(StatusCodeEnum.Unauthorized);

        context.HttpContext.Items["Eid"] = eid;
        return next();
    }
}
