using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Authentication.Utility.Extensions;

public static class ExceptionMiddlewareExtension
{
    /// <summary>
    /// Answers every unhandled error of this service in the project's error envelope.
    /// </summary>
    public static void ConfigureExceptionHandler(this WebApplication app) =>
        ExceptionHandlerExtension.ConfigureExceptionHandler(app, "CYDEVEX.Authentication");
}
