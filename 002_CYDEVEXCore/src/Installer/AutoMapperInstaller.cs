/*
 * Registers the AutoMapper profiles used by the core and shared layers with the service
 * collection, one AddAutoMapper call per profile type. AutoMapper scans the assembly that contains
 * each type, and the configuration argument is not read.
 */
using CYDEVEX.Transverse.Profiles;
using CYDEVEX.Core.Utility.Profiles;

namespace CYDEVEX.Core.Installer
{
    public class AutoMapperInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            services.AddAutoMapper(typeof(GeneralDTOObjectProfile));

            services.AddAutoMapper(typeof(MaintenancePlanProfile));

            services.AddAutoMapper(typeof(ScheduleProfile));

            services.AddAutoMapper(typeof(CatalogoProfile));

            services.AddAutoMapper(typeof(ReportTechnicalProfile));

            services.AddAutoMapper(typeof(DocumentWorkorderProfile));

            services.AddAutoMapper(typeof(DocumentProfile));
        }
    }
}
