/*
 * Lets each implementing class register its services into the container, using settings from
 * configuration.
 */
namespace CYDEVEX.FileStorage.Installer
{
    public interface IInstaller
    {
        void InstallServices(IServiceCollection services, IConfiguration configuration);
    }
}
