namespace CYDEVEX.CustomData.Utility.Extensions
{
    public static class ExceptionHandlerExtensions
    {
        /// <summary>
        /// Answers unhandled errors in the project's envelope through the shared handler.
        /// </summary>
        public static void ConfigureExceptionHandler(this WebApplication app) =>
            Transverse.Helpers.ExceptionHandlerExtension.ConfigureExceptionHandler(app, "CustomData");
    }
}
