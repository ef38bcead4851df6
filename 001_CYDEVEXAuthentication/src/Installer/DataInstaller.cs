/*
 * Registers ApplicationDbContext against SQL Server using the connection string under
 * ProjectSettings, with a scoped context and scoped options. Queries default to no tracking, so
 * loaded entities are not change-tracked unless code attaches them or asks for tracking.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Authentication.Repository.Context;

namespace CYDEVEX.Authentication.Installer
{
    public class DataInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            services.AddDbContext<ApplicationDbContext>(
                    options =>
                    {
                        options.UseSqlServer(configuration.GetSection("ProjectSettings:ConnectionStrings:DefaultConnection").Value)
                            .UseQueryTrackingBehavior(QueryTrackingBehavior.NoTracking);
                    },
                    contextLifetime: ServiceLifetime.Scoped,
                    optionsLifetime: ServiceLifetime.Scoped);
        }
    }
}
