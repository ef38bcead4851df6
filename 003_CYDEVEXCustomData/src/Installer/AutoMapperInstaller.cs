/*
 * Registers AutoMapper by passing five profile types as markers, drawn from this service's
 * Utility.Profiles namespace and the shared Transverse.Profiles namespace. ExtensionsInstaller
 * finds and runs this installer through reflection.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Configuration;
using CYDEVEX.CustomData.Utility.Profiles;
using CYDEVEX.Transverse.Profiles;

namespace CYDEVEX.CustomData.Installer
{
    public class AutoMapperInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            services.AddAutoMapper(typeof(FormProfile));
            services.AddAutoMapper(typeof(FormAdminProfile));
            services.AddAutoMapper(typeof(ColumnProfile));
            services.AddAutoMapper(typeof(ResourcesProfile));
            services.AddAutoMapper(typeof(GeneralDTOObjectProfile));
        }
    }
}
