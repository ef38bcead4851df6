/*
 * Registers typed HTTP clients for the Log and Authentication microservices, each under its own
 * client name, with a base route read from configuration and a primary handler built by the client
 * factory.
 */
using CYDEVEX.Transverse.ExternalServices;
using System.Security.Authentication;

namespace CYDEVEX.Gateway.Installer
{
    public class HttpClientInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            // Each typed client uses TLS 1.2 only, and its base address comes from
            // ProjectSettings:CYDEVEXMicroservices.
            services.AddHttpClient<LogHttpService>("CYDEVEX.Log", client =>
            {
                // This lambda runs when a client is created, not at registration; if the BaseRoute
                // setting is absent, the empty string reaches new Uri and throws
                // UriFormatException.
                client.BaseAddress = new Uri(configuration.GetSection("ProjectSettings:CYDEVEXMicroservices:Log:BaseRoute")?.Value ?? string.Empty);
            })
            .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler
            {
                SslProtocols = SslProtocols.Tls12,
                ClientCertificateOptions = ClientCertificateOption.Automatic,
                PreAuthenticate = true
            });

            services.AddHttpClient<AuthenticationHttpService>("CYDEVEX.Authentication", client =>
            {
                client.BaseAddress = new Uri(configuration.GetSection("ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute")?.Value ?? string.Empty);
            })
            .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler
            {
                SslProtocols = SslProtocols.Tls12,
                ClientCertificateOptions = ClientCertificateOption.Automatic,
                PreAuthenticate = true
            });
        }
    }
}
