/*
 * Starts the FileStorage web API. Serilog is read from configuration and services come from every
 * installer. The pipeline is then built from Swagger (optional), the exception handler and the
 * controllers.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.FileStorage.Installer;
using CYDEVEX.FileStorage.Utility.SettingsFiles;
using CYDEVEX.Transverse.Helpers;
using Serilog;

namespace CYDEVEX.FileStorage;

public class Program
{
    public static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        builder.Logging.AddSerilog(new LoggerConfiguration().ReadFrom.Configuration(builder.Configuration).CreateLogger());
        IServiceCollection service = builder.Services;

        // This call must come before Build. The ProjectSettings read below through IOptions is
        // bound by ControllerInstaller.
        service.InstallServiceAssembly(builder.Configuration);

        WebApplication app = builder.Build();

        app.Logger.LogInformation("Current environment: {environment}", app.Environment.EnvironmentName);

        ProjectSettings? projectSettings = app.Services.GetRequiredService<IOptions<ProjectSettings>>().Value;

        if (projectSettings.EnableSwagger)
        {
            app.UseSwagger();
            // PathBase is prefixed so the UI finds the JSON when the service sits behind a path
            // prefix. V1 must match SwaggerInstaller's document name.
            app.UseSwaggerUI(c => c.SwaggerEndpoint($"{projectSettings.PathBase}/swagger/V1/swagger.json", "CYDEVEX FileStorage V1"));
        }

        app.ConfigureExceptionHandler("CYDEVEX FileStorage");

        app.MapControllers();

        app.Run();
    }
}
