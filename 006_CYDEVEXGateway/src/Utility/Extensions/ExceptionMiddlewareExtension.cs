/*
 * Registers a global exception handler that turns unhandled exceptions into a JSON error response.
 * Each response starts as 500; the error is logged; then status, message and body are taken from
 * an ApiException thrown directly or wrapped as the inner exception. Any other exception keeps 500
 * and its own message. A non-null body selects the bad-request helper; otherwise the
 * status-and-message helper builds the payload.
 */
using Microsoft.AspNetCore.Diagnostics;

using CYDEVEX.Transverse.Exceptions;
using CYDEVEX.Transverse.Helpers;
using CYDEVEX.Transverse.Models.Response.BaseApi;

namespace CYDEVEX.Gateway.Utility.Extensions;

public static class ExceptionMiddlewareExtension
{
    public static void ConfigureExceptionHandler(this WebApplication app)
    {
        app.UseExceptionHandler(appError =>
        {
            appError.Run(async context =>
            {
                context.Response.StatusCode = StatusCodes.Status500InternalServerError;
                context.Response.ContentType = "application/json";

                var contextFeature = context.Features.Get<IExceptionHandlerPathFeature>();
                // When the feature is missing, nothing is written, so the client gets a 500 with a
                // JSON content type and an empty body.
                if (contextFeature is not null)
                {
                    app.Logger.LogError("Something went wrong: {Servicio} | {Error}", "CYDEVEX Gateway API", contextFeature.Error);

                    string? messageError;
                    object? bodyError;

                    // Only one level of wrapping is checked; an ApiException nested deeper falls
                    // through to the generic branch and stays 500.
                    if (contextFeature.Error is ApiException exception)
                    {
                        context.Response.StatusCode = (int)exception.StatusCode;
                        messageError = exception.Message;
                        bodyError = exception.BodyError;
                    }
                    else if (contextFeature.Error.InnerException is ApiException exceptionInner)
                    {
                        context.Response.StatusCode = (int)exceptionInner.StatusCode;
                        messageError = exceptionInner.Message;
                        bodyError = exceptionInner.BodyError;
                    }
                    else
                    {
                        messageError = contextFeature.Error.Message;
                        bodyError = null;
                    }

                    if (bodyError is null)
                    {
                        await context.Response.WriteAsync(ResponseHelper.SetResponse(context.Response.StatusCode, messageError).ToJson(true));
                    }
                    else
                    {
                        // The status code set from the exception stays on the response, so the
                        // body helper is chosen only by whether BodyError is null, not by the
                        // status.
                        await context.Response.WriteAsync(ResponseHelper.SetBadRequestResponseWithError(bodyError, messageError).ToJson(true));
                    }
                }
            });
        });
    }
}
