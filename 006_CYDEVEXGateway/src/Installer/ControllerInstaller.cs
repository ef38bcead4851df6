/*
 * Registers the gateway's own pieces: the ProjectSettings section bound as options, MVC
 * controllers, HttpContext access, and the record-request and authentication services with their
 * helper and repository.
 */
using CYDEVEX.Gateway.Repository;
using CYDEVEX.Gateway.Services.Implementations;
using CYDEVEX.Gateway.Services.Interfaces;
using CYDEVEX.Gateway.Utility.SettingsFiles;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Gateway.Installer
{
    public class ControllerInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration) 
        {
            services.Configure<ProjectSettings>(configuration.GetSection("ProjectSettings"));
            services.AddControllers();

            services.AddTransient<AuthenticationHelper>();
            services.AddHttpContextAccessor();

            // Singletons are created once for the application's lifetime, while the transient
            // helper and repository are built anew on each resolution.
            services.AddSingleton<IRecordRequestService, RecordRequestService>();
            services.AddSingleton<IAuthenticationService, AuthenticationService>();

            services.AddTransient<RecordRequestRepository>();
        }
    }
}
