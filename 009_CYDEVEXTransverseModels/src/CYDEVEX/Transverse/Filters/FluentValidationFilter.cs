using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Transverse.Filters
{
    /// <summary>
    /// Answers a request whose model failed validation (FluentValidation's automatic validation
    /// writes into the ModelState) with a 400 that lists each field's messages.
    /// </summary>
    public class FluentValidationFilter : IActionFilter
    {
        public void OnActionExecuting(ActionExecutingContext context)
        {
            if (context.ModelState.IsValid) return;

            var errors = context.ModelState
                .Where(entry => entry.Value?.Errors.Count > 0)
                .ToDictionary(entry => entry.Key, entry => entry.Value!.Errors.Select(error => error.ErrorMessage).ToArray());
            context.Result = new BadRequestObjectResult(ResponseHelper.SetBadRequestResponseWithError(errors));
        }

        public void OnActionExecuted(ActionExecutedContext context) { }
    }
}
