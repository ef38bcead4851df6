/*
 * Run at startup by InstallServiceAssembly, which finds this public, non-abstract installer by
 * reflection and creates it through its implicit parameterless constructor; each AddHttpClient
 * call ties one typed client to its base address.
 */
using CYDEVEX.Transverse.ExternalServices;

namespace CYDEVEX.Core.Installer
{
    /// <summary>
    /// Registers the typed clients of the services Core calls, each on the BaseRoute of its
    /// ProjectSettings:CYDEVEXMicroservices section.
    /// </summary>
    public class HttpClientInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            // A missing key falls back to an empty string, and new Uri then throws; the lambda
            // runs when a client is created, not during registration, so that error surfaces on
            // first use.
            services.AddHttpClient<DataBaseHttpService>(client =>
                client.BaseAddress = new Uri(configuration["ProjectSettings:CYDEVEXMicroservices:DataBase:BaseRoute"] ?? string.Empty));
            services.AddHttpClient<CustomDataHttpService>(client =>
                client.BaseAddress = new Uri(configuration["ProjectSettings:CYDEVEXMicroservices:CustomData:BaseRoute"] ?? string.Empty));
            services.AddHttpClient<AuthenticationHttpService>(client =>
                client.BaseAddress = new Uri(configuration["ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute"] ?? string.Empty));
        }
    }
}
