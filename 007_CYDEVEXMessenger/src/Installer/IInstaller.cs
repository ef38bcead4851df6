/*
 * Contract for a unit that registers services into the dependency container using configuration.
 */
namespace CYDEVEX.Messenger.Installer;

public interface IInstaller
{
    void InstallServices(IServiceCollection services, IConfiguration configuration);
}
