/*
 * Starts the API gateway. It loads the Ocelot route file, Serilog and the installed services, then
 * runs requests through Swagger (optional), CORS, the exception handler and Ocelot. Ocelot passes
 * each request on to the downstream services.
 */
using Microsoft.Extensions.Options;
using CYDEVEX.Gateway.Installer;
using Ocelot.Middleware;
using Serilog;
using CYDEVEX.Gateway.Utility.Extensions;
using CYDEVEX.Gateway.Utility.SettingsFiles;

namespace CYDEVEX.Gateway;

public class Program
{
    public static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        // The routes the gateway passes on, with the handlers each runs through.
        builder.Configuration.AddJsonFile("ocelot.json", optional: false, reloadOnChange: false);

        builder.Logging.AddSerilog(new LoggerConfiguration().ReadFrom.Configuration(builder.Configuration).CreateLogger());
        IServiceCollection service = builder.Services;

        service.InstallServiceAssembly(builder.Configuration);

        WebApplication app = builder.Build();

        app.Logger.LogInformation("Current environment: {environment}", app.Environment.EnvironmentName);

        // ProjectSettings is bound by an installer, so it can only be read after Build.
        ProjectSettings? projectSettings = app.Services.GetRequiredService<IOptions<ProjectSettings>>().Value;

        // Configure the HTTP request pipeline.
        if (projectSettings.EnableSwagger)
        {
            app.UseSwagger();
            app.UseSwaggerUI(c => c.SwaggerEndpoint($"{projectSettings.PathBase}/swagger/V1/swagger.json", "CYDEVEX Gateway V1"));
        }

        // The CorsPolicy name must match a policy registered with the services. CORS is placed
        // before Ocelot so its headers apply to the proxied responses.
        app.UseCors("CorsPolicy");

        app.ConfigureExceptionHandler();

        // Wait blocks until Ocelot's middleware is set up, because Main is not async.
        app.UseOcelot().Wait();

        app.Run();
    }
}
