/*
 * Starts the DataBase web service: reads Serilog settings from configuration, lets the installers
 * register services, serves Swagger only when ProjectSettings:EnableSwagger reads true, adds the
 * shared exception handler, maps the controllers and runs until shutdown.
 */
using Serilog;
using CYDEVEX.DataBase.Installer;

namespace CYDEVEX.DataBase;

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

        // Configure the HTTP request pipeline.
        if (app.Configuration.GetValue<bool>("ProjectSettings:EnableSwagger"))
        {
            app.UseSwagger();
            // The UI loads the document from PathBase followed by /swagger/V1/swagger.json; an
            // unset PathBase leaves just that path.
            app.UseSwaggerUI(c => c.SwaggerEndpoint($"{app.Configuration["ProjectSettings:PathBase"]}/swagger/V1/swagger.json", "CYDEVEX DataBase V1"));
        }

        app.ConfigureExceptionHandler("DataBase");

        app.MapControllers();

        app.Run();
    }
}
