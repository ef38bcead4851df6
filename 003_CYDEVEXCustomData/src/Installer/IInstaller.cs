/*
 * Declares a single method that takes the service collection and the application configuration.
 */
namespace CYDEVEX.CustomData.Installer
{
    public interface IInstaller
    {
        void InstallServices(IServiceCollection services, IConfiguration configuration);
    }
}
