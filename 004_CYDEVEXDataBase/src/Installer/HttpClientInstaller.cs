using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using CYDEVEX.Transverse.ExternalServices;

namespace CYDEVEX.DataBase.Installer;

/// <summary>
/// Http installer
/// </summary>
public class HttpClientInstaller : IInstaller
{
    /// <summary>
    /// Registers a typed client for AuthenticationHttpService under the name
    /// "CYDEVEX.Authentication", with its own primary handler.
    /// </summary>
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        // Http client creation
        services.AddHttpClient<AuthenticationHttpService>("CYDEVEX.Authentication", client =>
        {
            // A missing key yields an empty string, and new Uri of an empty string throws when the
            // client is created, not at startup.
            client.BaseAddress = new Uri(configuration.GetSection("ProjectSettings:CYDEVEXMicroservices:Authentication:BaseRoute")?.Value ?? string.Empty);
        }).ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler()
        {
            SslProtocols = System.Security.Authentication.SslProtocols.Tls12,
            ClientCertificateOptions = ClientCertificateOption.Automatic,
            PreAuthenticate = true
        });
    }
}
