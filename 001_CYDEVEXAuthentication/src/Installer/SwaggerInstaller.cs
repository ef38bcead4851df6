/*
 * Registers Swashbuckle's OpenAPI generator with one document and four header-based security
 * schemes, then loads the assembly's XML documentation into the document. Each scheme is first
 * defined under a name, then referenced by that same name inside a single global requirement. As a
 * result, Swagger UI sends the token together with the Eid, Uid and App headers on every operation
 * it calls.
 */
using System.Reflection;
using Microsoft.OpenApi.Models;

namespace CYDEVEX.Authentication.Installer;

public class SwaggerInstaller : IInstaller
{
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        // AddEndpointsApiExplorer exposes minimal-API endpoints to the API explorer that
        // AddSwaggerGen reads from. Controllers are already described there by MVC.
        services.AddEndpointsApiExplorer();
        services.AddSwaggerGen(options =>
        {
            // The same string serves as the document name and as the displayed version.
            // Swashbuckle's default JSON path contains the document name, e.g.
            // /swagger/V1/swagger.json, so any Swagger UI endpoint has to use V1.
            var version = "V1";
            options.SwaggerDoc(version, new OpenApiInfo
            {
                Title = $"CYDEVEX Authentication {version}",
                Version = version,
                Description = "CYDEVEX Authentication API",
                Contact = new OpenApiContact
                {
                    Name = "API Support Team",
                    Email = "",
                    Url = new Uri("https://localhost:44310/")
                }
            });
            // Because this is an HTTP scheme with Scheme Bearer, Swagger UI adds the "Bearer "
            // prefix itself, which is why the description asks for the raw token.
            options.AddSecurityDefinition("Authorization", new OpenApiSecurityScheme
            {
                In = ParameterLocation.Header,
                Description = "Please enter your token here (without 'Bearer ' prefix)",
                Name = "Authorization",
                Type = SecuritySchemeType.Http,
                Scheme = "Bearer",
                BearerFormat = "JWT"
            });
            // Eid, Uid and App are plain ApiKey schemes: the UI sends the typed value as is, in a
            // header with the given Name.
            options.AddSecurityDefinition("Eid", new OpenApiSecurityScheme
            {
                In = ParameterLocation.Header,
                Description = "Eid must appear in header",
                Name = "Eid",
                Type = SecuritySchemeType.ApiKey,
                Scheme = "ApiKeyScheme"
            });
            options.AddSecurityDefinition("Uid", new OpenApiSecurityScheme
            {
                In = ParameterLocation.Header,
                Description = "Uid must appear in header",
                Name = "Uid",
                Type = SecuritySchemeType.ApiKey,
                Scheme = "ApiKeyScheme"
            });
            options.AddSecurityDefinition("App", new OpenApiSecurityScheme
            {
                In = ParameterLocation.Header,
                Description = "App must appear in header",
                Name = "App",
                Type = SecuritySchemeType.ApiKey,
                Scheme = "ApiKeyScheme"
            });

            // Each Reference Id must equal a name passed to AddSecurityDefinition above. Otherwise
            // the requirement points at an undefined scheme.
            var authorizationScheme = new OpenApiSecurityScheme
            {
                Reference = new OpenApiReference
                {
                    Type = ReferenceType.SecurityScheme,
                    Id = "Authorization",
                },
                In = ParameterLocation.Header,
            };
            var eidScheme = new OpenApiSecurityScheme
            {
                Reference = new OpenApiReference
                {
                    Type = ReferenceType.SecurityScheme,
                    Id = "Eid",
                },
                In = ParameterLocation.Header,
            };
            var uidScheme = new OpenApiSecurityScheme
            {
                Reference = new OpenApiReference
                {
                    Type = ReferenceType.SecurityScheme,
                    Id = "Uid",
                },
                In = ParameterLocation.Header,
            };
            var appScheme = new OpenApiSecurityScheme
            {
                Reference = new OpenApiReference
                {
                    Type = ReferenceType.SecurityScheme,
                    Id = "App",
                },
                In = ParameterLocation.Header,
            };
            // All four schemes sit in one requirement object, which OpenAPI treats as AND, so all
            // four headers apply together to every operation. The scope arrays are empty because
            // scopes only matter for OAuth2 and OpenID Connect schemes.
            options.AddSecurityRequirement(new OpenApiSecurityRequirement()
            {
                {authorizationScheme,Array.Empty<string>()},
                {eidScheme, Array.Empty<string>()},
                {uidScheme, Array.Empty<string>()},
                {appScheme, Array.Empty<string>()},
            });

            //Set the comments path for the Swagger JSON and UI.
            var xmlFile = $"{Assembly.GetExecutingAssembly().GetName().Name}.xml";
            // AppContext.BaseDirectory is the application's output folder. The build must write
            // <AssemblyName>.xml there for the controller's /// summaries and response codes to
            // appear in the document.
            var xmlPath = Path.Combine(AppContext.BaseDirectory, xmlFile);
            options.IncludeXmlComments(xmlPath);
        });
    }
}
