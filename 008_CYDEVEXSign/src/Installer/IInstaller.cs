/*
 * Contract that each service-registration module implements, discovered and run by
 * ExtensionsInstaller.
 */
namespace CYDEVEX.Sign.Installer;

public interface IInstaller
{
    void InstallServices(IServiceCollection services, IConfiguration configuration);
}
