/*
 * Configures Swagger generation for the FileStorage API. Program serves the resulting V1 document
 * only when EnableSwagger is on, at a path that repeats the version name used here.
 */
using System.Reflection;
using Microsoft.OpenApi.Models;

namespace CYDEVEX.FileStorage.Installer;

/// <summary>
/// Registers the Swagger document, the bearer token header every action needs and the XML comments.
/// </summary>
public class SwaggerInstaller : IInstaller
{
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        services.AddEndpointsApiExplorer();
        services.AddSwaggerGen(options =>
        {
            // The version string is both the document name and part of the JSON path. Program
            // hard-codes /swagger/V1/swagger.json, so changing the version here needs the same
            // change there.
            var version = "V1";
            options.SwaggerDoc(version, new OpenApiInfo
            {
                Title = $"CYDEVEX FileStorage {version}",
                Version = version,
                Description = "CYDEVEX FileStorage API"
            });
            // With Type Http and Scheme Bearer, Swagger UI adds the Bearer prefix itself, which is
            // why users enter the bare token.
            options.AddSecurityDefinition("Authorization", new OpenApiSecurityScheme
            {
                In = ParameterLocation.Header,
                Description = "Please enter your token here (without 'Bearer ' prefix)",
                Name = "Authorization",
                Type = SecuritySchemeType.Http,
                Scheme = "Bearer",
                BearerFormat = "JWT"
            });
            options.AddSecurityRequirement(new OpenApiSecurityRequirement()
            {
                {
                    new OpenApiSecurityScheme
                    {
                        // The Id must equal the name given in AddSecurityDefinition, or the
                        // requirement points at no scheme. The empty array after it means no
                        // scopes are required.
                        Reference = new OpenApiReference { Type = ReferenceType.SecurityScheme, Id = "Authorization" },
                        In = ParameterLocation.Header,
                    },
                    Array.Empty<string>()
                },
            });

            // The XML documentation file has to be produced by the build and sit in
            // AppContext.BaseDirectory under the assembly's name.
            var xmlFile = $"{Assembly.GetExecutingAssembly().GetName().Name}.xml";
            options.IncludeXmlComments(Path.Combine(AppContext.BaseDirectory, xmlFile));
        });
    }
}
