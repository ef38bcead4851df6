/*
 * Starts the Messenger web service. Serilog takes its settings from configuration, services are
 * registered before the app is built, Swagger is exposed only when the settings allow it, and
 * controllers are mapped behind the shared exception handler.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Messenger.Installer;
using CYDEVEX.Transverse.Helpers;
using Serilog;

namespace CYDEVEX.Messenger;

public class Program
{
    public static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        builder.Logging.AddSerilog(new LoggerConfiguration().ReadFrom.Configuration(builder.Configuration).CreateLogger());
        IServiceCollection service = builder.Services;

        // This must run before Build, because the service collection cannot change after it.
        service.InstallServiceAssembly(builder.Configuration);

        WebApplication app = builder.Build();

        app.Logger.LogInformation("Current environment: {environment}", app.Environment.EnvironmentName);

        ProjectSettings projectSettings = app.Services.GetRequiredService<IOptions<ProjectSettings>>().Value;

        if (projectSettings.EnableSwagger)
        {
            app.UseSwagger();
            // PathBase prefixes the JSON path, so a PathBase of "/messenger" makes the UI load
            // "/messenger/swagger/V1/swagger.json".
            app.UseSwaggerUI(c => c.SwaggerEndpoint($"{projectSettings.PathBase}/swagger/V1/swagger.json", "CYDEVEX Messenger V1"));
        }

        // The name given here labels this service's entries in the error log.
        app.ConfigureExceptionHandler("Messenger");

        app.MapControllers();

        app.Run();
    }
}
