/*
 * Registers endpoint metadata discovery and a Swagger generator that describes a single document
 * named V1. Three header-based API key schemes (Authorization, Eid, Uid) are defined first and
 * then referenced together in one global security requirement, so the generated UI asks for all
 * three and applies them to every operation. The XML documentation of the executing assembly is
 * attached to fill in operation descriptions.
 */
using System.Reflection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.OpenApi.Models;

namespace CYDEVEX.DataBase.Installer;

/// <summary>
/// Api exp
/// </summary>
public class SwaggerInstaller : IInstaller
{
    /// <summary>
    /// Add swagger services
    /// </summary>
    /// <param name="services"></param>
    /// <param name="configuration"></param>
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        // Add minimal apis
        services.AddEndpointsApiExplorer();
        // Add swager options and versions
        services.AddSwaggerGen(options =>
        {
            // The document name V1 becomes part of the generated JSON route, so any UI endpoint
            // pointing at it must use the same name and casing.
            options.SwaggerDoc("V1", new OpenApiInfo
            {
                Title = "CYDEVEX DataBase V1",
                Version = "V1",
                Description = "CYDEVEX DataBase API",
                Contact = new OpenApiContact
                {
                    Name = "Example Support",
                    Email = GlobalStrings.ContactEmail,
                    Url = new Uri("https://localhost:44310/")
                }
            });

            // With Type ApiKey the Scheme value does not change the header; the UI sends the typed
            // value as-is, so callers must include the Bearer prefix themselves.
            options.AddSecurityDefinition("Authorization", new OpenApiSecurityScheme()
            {
                In = Microsoft.OpenApi.Models.ParameterLocation.Header,
                Description = "Authorization must appear in header",
                Name = "Authorization",
                Type = SecuritySchemeType.ApiKey,
                Scheme = "Bearer "
            });

            options.AddSecurityDefinition("Eid", new OpenApiSecurityScheme()
            {
                In = Microsoft.OpenApi.Models.ParameterLocation.Header,
                Description = "Eid must appear in header",
                Name = "Eid",
                Type = SecuritySchemeType.ApiKey,
                Scheme = "ApiKeyScheme"
            });

            options.AddSecurityDefinition("Uid", new OpenApiSecurityScheme()
            {
                In = Microsoft.OpenApi.Models.ParameterLocation.Header,
                Description = "Uid must appear in header",
                Name = "Uid",
                Type = SecuritySchemeType.ApiKey,
                Scheme = "ApiKeyScheme"
            });

            // These only reference the definitions above; each Id must match a name given to
            // AddSecurityDefinition, or the requirement points at a scheme that does not exist.
            var securitySchemeAuth = new OpenApiSecurityScheme
            {
                Reference = new OpenApiReference
                {
                    Type = ReferenceType.SecurityScheme,
                    Id = "Authorization"
                },
                In = Microsoft.OpenApi.Models.ParameterLocation.Header
            };

            var securitySchemeObjectEidKey = new OpenApiSecurityScheme
            {
                Reference = new OpenApiReference
                {
                    Type = ReferenceType.SecurityScheme,
                    Id = "Eid"
                },
                In = Microsoft.OpenApi.Models.ParameterLocation.Header
            };

            var securitySchemeObjectUidKey = new OpenApiSecurityScheme
            {
                Reference = new OpenApiReference
                {
                    Type = ReferenceType.SecurityScheme,
                    Id = "Uid"
                },
                In = Microsoft.OpenApi.Models.ParameterLocation.Header
            };

            // Putting all three schemes in one requirement makes them required together rather
            // than as alternatives; the scope lists are empty because API keys have no scopes.
            options.AddSecurityRequirement(new OpenApiSecurityRequirement()
            {
                { securitySchemeAuth,new List<string>() },
                { securitySchemeObjectEidKey,new List<string>() },
                { securitySchemeObjectUidKey,new List<string>() }
            });

            // Set the comments path for the Swagger JSON and UI.
            var xmlFilename = $"{Assembly.GetExecutingAssembly().GetName().Name}.xml";
            // The project must emit its XML documentation file, named after the assembly, into the
            // output directory, otherwise loading it fails.
            var xmlPath = Path.Combine(AppContext.BaseDirectory, xmlFilename);
            options.IncludeXmlComments(xmlPath);
        });
    }
}
