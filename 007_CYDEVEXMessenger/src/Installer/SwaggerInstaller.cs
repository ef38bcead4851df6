/*
 * Configures OpenAPI document generation with a single document and a JWT bearer security scheme
 * applied to every operation. Operation descriptions are taken from the assembly's XML
 * documentation file.
 */
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;
using System.Reflection;

namespace CYDEVEX.Messenger.Installer
{
    public class SwaggerInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            _ = services.AddEndpointsApiExplorer();
            _ = services.AddSwaggerGen(options =>
            {
                // The same string names the document and also fills its displayed version and
                // title.
                string version = "V1";

                //CONFIGURATION SWAGGER GLOBAL INFO
                options.SwaggerDoc(version, new OpenApiInfo
                {
                    Version = version,
                    Title = $"CYDEVEX Messenger {version}",
                    Description = "CYDEVEX Messenger API",
                    Contact = new OpenApiContact
                    {
                        Name = "FENVOVEL",
                        Email = "",
                        Url = new Uri("https://localhost:44310/")
                    }
                }
                );

                //CONFIG AUTH BEARER SECURITY
                options.AddSecurityDefinition("Authorization", new OpenApiSecurityScheme
                {
                    In = ParameterLocation.Header,
                    Description = "Please enter your token here (without 'Bearer ' prefix)",
                    Name = "Authorization",
                    Type = SecuritySchemeType.Http,
                    Scheme = "Bearer",
                    BearerFormat = "JWT"
                });
                // This refers back to the scheme above by its id, so Id must stay equal to the
                // name given to AddSecurityDefinition.
                OpenApiSecurityScheme securityDefenition = new()
                {
                    Reference = new()
                    {
                        Type = ReferenceType.SecurityScheme,
                        Id = "Authorization",
                    },
                    In = ParameterLocation.Header,
                };
                // Adding the requirement globally makes the UI attach the entered token to every
                // operation; the empty array lists no scopes, since bearer schemes have none.
                options.AddSecurityRequirement(new OpenApiSecurityRequirement
                {
                    {
                        securityDefenition, Array.Empty<string>()
                    }
                });

                //CONFIG XML LOCATION
                string xmlFileName = Assembly.GetExecutingAssembly().GetName().Name + ".xml";
                // The file is looked up next to the running binaries and is named after the
                // executing assembly, so the project must write its XML documentation there.
                string xmlDocumentationPath = Path.Combine(AppContext.BaseDirectory, xmlFileName);
                options.IncludeXmlComments(xmlDocumentationPath);
            }
            );
        }
    }
}
