/*
 * Registers four typed HTTP clients for the database, authentication, file storage and signing
 * services, each under its own logical name. Each client takes its base address from
 * configuration. Each uses a primary handler limited to TLS 1.2 that chooses client certificates
 * automatically and pre-authenticates requests. The typed service classes receive their configured
 * HttpClient through dependency injection, and IHttpClientFactory pools the handlers.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Authentication.Utility.SettingsFiles;
using CYDEVEX.Transverse.ExternalServices;
using CYDEVEX.Transverse.Utility;
using static CYDEVEX.CustomData.Models.Table.GetDataTable.Output;

namespace CYDEVEX.CustomData.Installer
{
    public class HttpClientInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            // All four clients read BaseRoute from ProjectSettings:CYDEVEXMicroservices.<name>;
            // when it is missing the empty fallback makes new Uri throw at registration.
            services.AddHttpClient<DataBaseHttpService>("CYDEVEX.DataBase", client =>
            {
                // Relative request paths resolve against BaseAddress by URI rules, so a route
                // ending in /api sends items to /items, while a route ending in /api/ sends it to
                // /api/items.
                client.BaseAddress = new Uri(
                    configuration
                        .GetSection($"ProjectSettings:CYDEVEXMicroservices:DataBase:BaseRoute")
                        ?.Value ?? string.Empty);
            }).ConfigurePrimaryHttpMessageHandler(() =>
            {
                // Pinning SslProtocols to Tls12 means a server that accepts only another protocol
                // version fails the handshake. PreAuthenticate sends credentials on later requests
                // without waiting for a challenge once authentication has succeeded.
                return new HttpClientHandler
                {
                    SslProtocols = System.Security.Authentication.SslProtocols.Tls12,
                    ClientCertificateOptions = ClientCertificateOption.Automatic,
                    PreAuthenticate = true
                };
            });

            // Uses the same BaseRoute pattern and handler as the database client; changing a
            // handler setting means editing all four blocks.
            services.AddHttpClient<AuthenticationHttpService>("CYDEVEX.Authentication", client =>
            {
                client.BaseAddress = new Uri(
                    configuration
                        .GetSection($"ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute")
                        ?.Value ?? string.Empty);
            }).ConfigurePrimaryHttpMessageHandler(() =>
            {
                return new HttpClientHandler
                {
                    SslProtocols = System.Security.Authentication.SslProtocols.Tls12,
                    ClientCertificateOptions = ClientCertificateOption.Automatic,
                    PreAuthenticate = true
                };
            });
            services.AddHttpClient<FileStorageHttpService>("CYDEVEX.FileStorage", client =>
            {
                client.BaseAddress = new Uri(
                    configuration
                        .GetSection($"ProjectSettings:CYDEVEXMicroservices:FileStorage:BaseRoute")
                        ?.Value ?? string.Empty);
            }).ConfigurePrimaryHttpMessageHandler(() =>
            {
                return new HttpClientHandler
                {
                    SslProtocols = System.Security.Authentication.SslProtocols.Tls12,
                    ClientCertificateOptions = ClientCertificateOption.Automatic,
                    PreAuthenticate = true
                };
            });
            // IHttpClientFactory uses the logical name given here to look up this client's
            // configuration.
            services.AddHttpClient<SignHttpService>("CYDEVEX.Sign", client =>
            {
                client.BaseAddress = new Uri(
                    configuration
                        .GetSection($"ProjectSettings:CYDEVEXMicroservices:Sign:BaseRoute")
                        ?.Value ?? string.Empty);
            }).ConfigurePrimaryHttpMessageHandler(() =>
            {
                return new HttpClientHandler
                {
                    SslProtocols = System.Security.Authentication.SslProtocols.Tls12,
                    ClientCertificateOptions = ClientCertificateOption.Automatic,
                    PreAuthenticate = true
                };
            });
        }
    }
}
