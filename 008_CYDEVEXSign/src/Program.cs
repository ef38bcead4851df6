/*
 * Starts the Sign web service. Logging and the installers are set up before Build; afterwards
 * Swagger is exposed only when the settings enable it, and controllers are mapped behind the
 * shared exception handler.
 */
using CYDEVEX.Sign.Installer;
using CYDEVEX.Sign.Utility.SettingsFiles;
using CYDEVEX.Transverse.Helpers;
using Microsoft.Extensions.Options;
using Serilog;

namespace CYDEVEX.Sign;

public class Program
{
    public static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        builder.Logging.AddSerilog(new LoggerConfiguration().ReadFrom.Configuration(builder.Configuration).CreateLogger());

        builder.Services.InstallServiceAssembly(builder.Configuration);

        WebApplication app = builder.Build();

        app.Logger.LogInformation("Current environment: {environment}", app.Environment.EnvironmentName);

        // ProjectSettings comes from the built provider, bound by ControllerInstaller from the
        // ProjectSettings section.
        ProjectSettings projectSettings = app.Services.GetRequiredService<IOptions<ProjectSettings>>().Value;

        if (projectSettings.EnableSwagger)
        {
            app.UseSwagger();
            // With a PathBase of "/sign", the UI loads "/sign/swagger/V1/swagger.json", matching
            // SwaggerInstaller's V1 document.
            app.UseSwaggerUI(c => c.SwaggerEndpoint($"{projectSettings.PathBase}/swagger/V1/swagger.json", "CYDEVEX Sign V1"));
        }

        app.ConfigureExceptionHandler("Sign");

        app.MapControllers();

        app.Run();
    }
}
