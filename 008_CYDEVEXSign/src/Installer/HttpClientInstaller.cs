/*
 * Registers typed HTTP clients for the DataBase and Authentication services, each with an absolute
 * base address read from configuration.
 */
using CYDEVEX.Transverse.ExternalServices;

namespace CYDEVEX.Sign.Installer;

public class HttpClientInstaller : IInstaller
{
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        // Both clients read BaseRoute from ProjectSettings:CYDEVEXMicroservices.<name>.
        services.AddHttpClient<DataBaseHttpService>("CYDEVEX.DataBase", client =>
        {
            // This lambda runs whenever a client is built, so a missing or malformed BaseRoute
            // makes the Uri constructor throw at that point rather than at startup.
            client.BaseAddress = new Uri(
                configuration
                    .GetSection($"ProjectSettings:CYDEVEXMicroservices:DataBase:BaseRoute")
                    ?.Value ?? string.Empty);
        });

        // The client name keeps this configuration apart from the DataBase client's.
        services.AddHttpClient<AuthenticationHttpService>("CYDEVEX.Authentication", client =>
        {
            client.BaseAddress = new Uri(
                configuration
                    .GetSection($"ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute")
                    ?.Value ?? string.Empty);
        });
    }
}
