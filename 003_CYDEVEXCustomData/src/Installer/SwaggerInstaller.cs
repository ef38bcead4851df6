/*
 * Sets up Swagger/OpenAPI generation with one document, a bearer-token security scheme that
 * applies globally to every operation, and XML doc comments from the build output. The global
 * requirement refers to the scheme by its "Authorization" id, so the two strings must stay equal.
 */
using Microsoft.OpenApi.Models;

namespace CYDEVEX.CustomData.Installer;

public class SwaggerInstaller : IInstaller
{
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        services.AddEndpointsApiExplorer();

        services.AddSwaggerGen(options =>
        {
            Uri url = new Uri("https://localhost:44310/");
            // This string serves both as the document name and as the version shown in the title,
            // so anything that requests the document by name must use it as well.
            string version = "V1";
            
            // Api Specs
            options.SwaggerDoc(version, new OpenApiInfo
            {
                Title = $"CYDEVEX CustomData {version}",
                Version = version,
                Description = "CYDEVEX CustomData API",
                Contact = new OpenApiContact
                {
                    Name = "FENVOVEL",
                    Email = string.Empty,
                    Url = url
                }
            });
            
            // The scheme is declared as HTTP bearer authentication, so the UI adds the 'Bearer '
            // prefix to the entered token in the Authorization header, as the prompt says.
            options.AddSecurityDefinition("Authorization", new OpenApiSecurityScheme
            {
                In = ParameterLocation.Header,
                Description = "Please enter your token here (without 'Bearer ' prefix)",
                Name = "Authorization",
                Type = SecuritySchemeType.Http,
                Scheme = "Bearer",
                BearerFormat = "JWT"
            });
            
            // This object only points at the scheme registered above through its Id, so it does
            // not redefine the scheme.
            var securitySchema = new OpenApiSecurityScheme
            {
                Reference = new OpenApiReference
                {
                    Type = ReferenceType.SecurityScheme,
                    Id = "Authorization"
                },
                In = ParameterLocation.Header
            };
            
            // The scope list is empty because HTTP bearer schemes do not use scopes.
            options.AddSecurityRequirement(new OpenApiSecurityRequirement
            {
                { securitySchema, new string[] { } }
            });
            
            // The file name follows the assembly name, so an assembly named Foo gives Foo.xml,
            // which is expected next to the running binaries.
            var name = $"{System.Reflection.Assembly.GetExecutingAssembly().GetName().Name}.xml";
            var path = Path.Combine(AppContext.BaseDirectory, name);

            // With controller comments off, action summaries still appear, but controller class
            // summaries are not used as tag descriptions.
            options.IncludeXmlComments(path, includeControllerXmlComments: false);
        });
    }
}
