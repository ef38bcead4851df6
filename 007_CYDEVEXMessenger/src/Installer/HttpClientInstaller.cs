/*
 * Registers three typed HTTP clients. Two are bound to named clients whose base address comes from
 * configured microservice routes. The third has no base address and is used for absolute URLs.
 * Each client gets its own primary handler limited to TLS 1.2, with automatic client certificate
 * selection and pre-authentication.
 */
using CYDEVEX.Transverse.ExternalServices;
using System.Security.Authentication;

namespace CYDEVEX.Messenger.Installer
{
    public class HttpClientInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            // The typed client is registered under this name, so this configuration applies to the
            // client injected into DataBaseHttpService.
            _ = services.AddHttpClient<DataBaseHttpService>("CYDEVEX.DataBase", c =>
            {
                // A missing route becomes an empty string, which the Uri constructor rejects, so
                // this setting must be present before the client is first created.
                c.BaseAddress = new Uri(configuration.GetSection("ProjectSettings:CYDEVEXMicroservices:DataBase:BaseRoute")?.Value ?? string.Empty);
            })
            .ConfigurePrimaryHttpMessageHandler(() =>
            {
                return new HttpClientHandler
                {
                    SslProtocols = SslProtocols.Tls12,
                    ClientCertificateOptions = ClientCertificateOption.Automatic,
                    //Definimos pre authenticate para evitar unauthorized accesses
                    PreAuthenticate = true
                };
            });

            _ = services.AddHttpClient<AuthenticationHttpService>("CYDEVEX.Authentication", c =>
            {
                c.BaseAddress = new Uri(configuration.GetSection("ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute")?.Value ?? string.Empty);
            })
            .ConfigurePrimaryHttpMessageHandler(() =>
            {
                return new HttpClientHandler
                {
                    SslProtocols = SslProtocols.Tls12,
                    ClientCertificateOptions = ClientCertificateOption.Automatic,
                    //Definimos pre authenticate para evitar unauthorized accesses
                    PreAuthenticate = true
                };
            });

            // No base address is set, so callers such as ExternalRepository must pass complete
            // URLs.
            _ = services.AddHttpClient<ExternalHttpService>()
            .ConfigurePrimaryHttpMessageHandler(() =>
            {
                return new HttpClientHandler
                {
                    SslProtocols = SslProtocols.Tls12,
                    ClientCertificateOptions = ClientCertificateOption.Automatic,
                    //Definimos pre authenticate para evitar unauthorized accesses
                    PreAuthenticate = true
                };
            });
        }
    }
}
