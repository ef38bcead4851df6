/*
 * Defines one permissive CORS policy named CorsPolicy, which applies only where the middleware or
 * an endpoint references that exact name.
 */
using Microsoft.Extensions.DependencyInjection;

namespace CYDEVEX.Gateway.Installer
{
    /// <summary>
    /// Cors access settings
    /// </summary>
    public class CorsInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            services.AddCors(options => options.AddPolicy("CorsPolicy", c => c.AllowAnyOrigin().AllowAnyMethod().AllowAnyHeader()));
        }
    }
}
