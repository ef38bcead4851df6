/*
 * Registers AutoMapper with the services. Each call passes one profile type as a marker, and
 * AutoMapper scans the assembly that contains that type for mapping profiles, so the mappings are
 * available to any injected IMapper.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Authentication.Services;
using CYDEVEX.Authentication.Services.Implementations;
using CYDEVEX.Authentication.Services.Interfaces;
using CYDEVEX.Authentication.Utility;
using CYDEVEX.Authentication.Utility.Profiles;

namespace CYDEVEX.Authentication.Installer
{
    public class AutoMapperInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            services.AddAutoMapper(typeof(BearerTokenProfile));
            services.AddAutoMapper(typeof(UserProfile));
            services.AddAutoMapper(typeof(CompanyProfile));
            services.AddAutoMapper(typeof(FunctionalityProfile));
        }
    }
}
