/*
 * Builds and runs the authentication web host. Serilog is configured from app configuration,
 * services are registered through InstallServiceAssembly, and the request pipeline is then
 * assembled in order. ProjectSettings is read from the built container to decide whether Swagger
 * is exposed and where its JSON lives.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using CYDEVEX.Authentication.Installer;
using Serilog;
using CYDEVEX.Authentication.Utility.Extensions;
using CYDEVEX.Authentication.Utility.SettingsFiles;

namespace CYDEVEX.Authentication;

public class Program
{
    public static void Main(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);

        builder.Logging.AddSerilog(new LoggerConfiguration().ReadFrom.Configuration(builder.Configuration).CreateLogger());
        IServiceCollection service = builder.Services;

        service.InstallServiceAssembly(builder.Configuration);

        WebApplication app = builder.Build();
        
        app.Logger.LogInformation("Current environment: {environment}", app.Environment.EnvironmentName);

        ProjectSettings? projectSettings = app.Services.GetRequiredService<IOptions<ProjectSettings>>().Value;

        // Configure the HTTP request pipeline.
        if (projectSettings.EnableSwagger)
        {
            app.UseSwagger();
            // The endpoint path is prefixed with PathBase; for example, PathBase "/auth" gives
            // "/auth/swagger/V1/swagger.json".
            app.UseSwaggerUI(c => c.SwaggerEndpoint($"{projectSettings.PathBase}/swagger/V1/swagger.json", "CYDEVEX Authentication V1"));
        }
        
        app.UseCors("AllowSpecificDomain");
        
        app.ConfigureExceptionHandler();

        app.UseHttpsRedirection();

        // Authentication must run before authorization so the authorization middleware sees the
        // identity set from the request.
        app.UseAuthentication();

        app.UseAuthorization();

        app.MapControllers();

        app.Run();
    }
}
