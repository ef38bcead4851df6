/*
 * Sets up the gateway's OpenAPI document and feeds Swagger the XML documentation comments compiled
 * from this assembly.
 */
using Microsoft.OpenApi.Models;
using System.Reflection;

namespace CYDEVEX.Gateway.Installer
{
    public class SwaggerInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            services.AddEndpointsApiExplorer();
            services.AddSwaggerGen(options =>
            {
                // The document name V1 becomes part of the generated JSON path, so the Swagger UI
                // endpoint must use the same name.
                options.SwaggerDoc("V1", new OpenApiInfo
                {
                    Title = string.Format("CYDEVEX Gateway {0}", "V1"),
                    Version = "V1",
                    Description = "CYDEVEX Gateway API",
                    Contact = new OpenApiContact
                    {
                        Name = "Example Team",
                        Email = "",
                        Url = new Uri("https://localhost:44310/")
                    }
                });
                // The file is expected beside the binaries and named after the assembly; the build
                // must emit XML documentation, or loading this path fails when the generator is
                // configured.
                string xmlFile = $"{Assembly.GetExecutingAssembly().GetName().Name}.xml";
                string xmlPath = Path.Combine(AppContext.BaseDirectory, xmlFile);
                options.IncludeXmlComments(xmlPath);
            });
        }
    }
}
