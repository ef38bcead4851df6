/*
 * Registers two typed HTTP clients, DataBaseHttpService and CustomDataHttpService, each with its
 * own base address from ProjectSettings. Each uses a primary handler limited to TLS 1.2 that picks
 * client certificates automatically and sends credentials preemptively.
 */
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Transverse.ExternalServices;
using System;
using System.Security.Authentication;

namespace CYDEVEX.Authentication.Installer
{
    public class HttpClientInstaller : IInstaller
    {
        public void InstallServices(IServiceCollection services, IConfiguration configuration)
        {
            services.AddHttpClient<DataBaseHttpService>("CYDEVEX.DataBase", client =>
            {
                // The lambda runs when the client is created; if the BaseRoute setting is missing,
                // new Uri receives an empty string and throws UriFormatException at that point.
                client.BaseAddress = new Uri(configuration.GetSection("ProjectSettings:CYDEVEXMicroservices:DataBase:BaseRoute")?.Value ?? string.Empty);
            })
            .ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler()
            {
                SslProtocols = SslProtocols.Tls12,
                ClientCertificateOptions = ClientCertificateOption.Automatic,
                PreAuthenticate = true
            });

            // Same setup as above, under its own client name and base route.
            services.AddHttpClient<CustomDataHttpService>("CYDEVEX.CustomData", client =>
            {
                client.BaseAddress = new Uri(configuration.GetSection("ProjectSettings:CYDEVEXMicroservices:CustomData:BaseRoute")?.Value ?? string.Empty);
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
