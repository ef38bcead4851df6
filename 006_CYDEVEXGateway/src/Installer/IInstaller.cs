/*
 * The contract each gateway installer implements to add its services at start-up.
 */
namespace CYDEVEX.Gateway.Installer
{
    public interface IInstaller
    {
        void InstallServices(IServiceCollection services, IConfiguration configuration);
    }
}
