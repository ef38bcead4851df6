/*
 * Starts the CustomData web host. Serilog is configured from app configuration and services are
 * registered through InstallServiceAssembly. After Build, the ProjectSettings options decide
 * whether Swagger is exposed, then the remaining pipeline steps are added and the host starts.
 */
using CYDEVEX.CustomData.Installer;
using CYDEVEX.CustomData.Utility.Extensions;
using Serilog;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using Microsoft.Extensions.Options;

namespace CYDEVEX.CustomData
{
    public class Program
    {
        public static void Main(string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);

            builder.Logging.AddSerilog(new LoggerConfiguration()
                .ReadFrom.Configuration(builder.Configuration).CreateLogger());

            #region Services

            IServiceCollection services = builder.Services;
            services.InstallServiceAssembly(builder.Configuration);

            #endregion

            #region App

            WebApplication app = builder.Build();

            app.Logger.LogInformation("Current environment: {environment}", app.Environment.EnvironmentName);

            // Resolved only after Build, because options are read from the built service provider
            // rather than from the builder.
            var projectSettings = app.Services.GetRequiredService<IOptions<ProjectSettings>>().Value;

            if (projectSettings.EnableSwagger)
            {
                app.UseSwagger();
                // The "V1" literal fills both the URL segment and the display name, which becomes
                // "CYDEVEX CustomData V1".
                app.UseSwaggerUI(c => c.SwaggerEndpoint(url: string.Format("{0}/swagger/{1}/swagger.json", projectSettings.PathBase, "V1"), name: $"CYDEVEX CustomData {"V1"}"));
            }
            app.ConfigureExceptionHandler();
            app.UseHttpsRedirection();
            app.UseAuthorization();
            app.MapControllers();
            app.Run();

            #endregion
        }
    }
}
