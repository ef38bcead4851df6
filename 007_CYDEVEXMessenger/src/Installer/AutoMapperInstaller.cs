/*
 * Registers AutoMapper by scanning the assembly that holds NotificationProfile, so every profile
 * in that assembly is loaded.
 */
using CYDEVEX.Messenger.Utility.Profiles;

namespace CYDEVEX.Messenger.Installer
{
    public class AutoMapperInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            // AutoMapper
            _ = services.AddAutoMapper(typeof(NotificationProfile));
        }
    }
}
