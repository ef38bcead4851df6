/*
 * Contract for a unit that registers its services into the container, using configuration.
 */
namespace CYDEVEX.Core.Installer
{
    public interface IInstaller
    {

        void InstallServices(IServiceCollection services, IConfiguration configuration);

    }
}
