/*
 * Describes Sign's API as a single Swagger document, V1. It declares an Authorization header key
 * that every operation is marked as needing, so the UI sends the token that the identifier filter
 * checks. It also merges in the executing assembly's XML comments.
 */
using Microsoft.OpenApi.Models;

namespace CYDEVEX.Sign.Installer;

public class SwaggerInstaller : IInstaller
{
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        services.AddEndpointsApiExplorer();

        services.AddSwaggerGen(options =>
        {
            // This is the path segment in "/swagger/V1/swagger.json" that Program's UI endpoint
            // points at, so the two must change together.
            string version = "V1";

            options.SwaggerDoc(version, new OpenApiInfo
            {
                Title = $"CYDEVEX Sign {version}",
                Version = version,
                Description = "CYDEVEX Sign API"
            });

            // The token goes in the Authorization header that PrivateIdentifierFilter reads.
            options.AddSecurityDefinition("Authorization", new OpenApiSecurityScheme
            {
                In = ParameterLocation.Header,
                Description = "Please enter your token here",
                Name = "Authorization",
                Type = SecuritySchemeType.ApiKey
            });

            // The requirement applies the scheme to every operation; the empty array is the list
            // of scopes, which an API-key scheme does not use.
            options.AddSecurityRequirement(new OpenApiSecurityRequirement
            {
                {
                    new OpenApiSecurityScheme
                    {
                        // The Id must equal the name given to AddSecurityDefinition, or the
                        // reference points at no scheme.
                        Reference = new OpenApiReference { Type = ReferenceType.SecurityScheme, Id = "Authorization" },
                        In = ParameterLocation.Header
                    },
                    new string[] { }
                }
            });

            var name = $"{System.Reflection.Assembly.GetExecutingAssembly().GetName().Name}.xml";
            // The XML file is looked for beside the app's binaries and must exist there when the
            // document is built; controller summaries are not used as tag descriptions.
            options.IncludeXmlComments(Path.Combine(AppContext.BaseDirectory, name), includeControllerXmlComments: false);
        });
    }
}
