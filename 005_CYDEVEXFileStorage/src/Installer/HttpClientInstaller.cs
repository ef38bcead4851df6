/*
 * Registers typed HttpClients for the DataBase and Authentication services. Each client takes its
 * base address from ProjectSettings and uses a handler limited to TLS 1.2.
 */
using CYDEVEX.Transverse.ExternalServices;
using System.Security.Authentication;

namespace CYDEVEX.FileStorage.Installer
{
    public class HttpClientInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            services.AddHttpClient<DataBaseHttpService>("CYDEVEX.DataBase", client =>
            {
                // A missing BaseRoute falls back to an empty string, and new Uri throws
                // UriFormatException on it when a client is first created rather than at start-up.
                client.BaseAddress = new Uri(configuration.GetSection("ProjectSettings:CYDEVEXMicroservices:DataBase:BaseRoute")?.Value ?? string.Empty);
            })
            .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler()
            {
                SslProtocols = SslProtocols.Tls12,
                ClientCertificateOptions = ClientCertificateOption.Automatic,
                PreAuthenticate = true
            });

            // This client is set up the same way as the DataBase client, so a change to the TLS or
            // certificate options has to be made in both handlers.
            services.AddHttpClient<AuthenticationHttpService>("CYDEVEX.Authentication", client =>
            {
                client.BaseAddress = new Uri(configuration.GetSection("ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute")?.Value ?? string.Empty);
            })
            .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler()
            {
                SslProtocols = SslProtocols.Tls12,
                ClientCertificateOptions = ClientCertificateOption.Automatic,
                PreAuthenticate = true
            });
        }
    }
}
