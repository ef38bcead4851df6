/*
 * Adds a terminal branch that answers errors thrown further down the pipeline. It sets the reply
 * to a JSON 500 and logs the error with the service's name. When the error, or its direct inner
 * exception, is an ApiException, that exception's status and message are used instead.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Diagnostics;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;
using CYDEVEX.Transverse.Exceptions;

namespace CYDEVEX.Transverse.Helpers;

/// <summary>
/// Answers every unhandled error of a service in the project's envelope: an ApiException with its
/// own status, message and body error, any other exception as 500.
/// </summary>
public static class ExceptionHandlerExtension
{
    public static void ConfigureExceptionHandler(this WebApplication app, string serviceName)
    {
        app.UseExceptionHandler(appError => appError.Run(async context =>
        {
            // 500 is set first so that it holds when no error is found or the error is not an
            // ApiException.
            context.Response.StatusCode = StatusCodes.Status500InternalServerError;
            context.Response.ContentType = "application/json";

            var error = context.Features.Get<IExceptionHandlerPathFeature>()?.Error;
            // With no recorded error, the branch ends here and sends an empty 500 body.
            if (error is null) return;
            app.Logger.LogError("Something went wrong: {Servicio} | {Error}", serviceName, error);

            // Only one level of wrapping is looked through: an ApiException nested deeper is
            // answered as a 500 with the outer message.
            var apiException = error as ApiException ?? error.InnerException as ApiException;
            if (apiException is not null) context.Response.StatusCode = (int)apiException.StatusCode;
            var message = apiException?.Message ?? error.Message;

            // A BodyError selects the bad-request body with field errors, whatever status the
            // exception carries; the status code itself stays the exception's.
            await context.Response.WriteAsync(apiException?.BodyError is null
                ? ResponseHelper.SetResponse(context.Response.StatusCode, message).ToJson(true)
                : ResponseHelper.SetBadRequestResponseWithError(apiException.BodyError, message).ToJson(true));
        }));
    }
}
