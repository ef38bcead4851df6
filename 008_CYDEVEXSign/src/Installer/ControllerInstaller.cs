using CYDEVEX.Sign.Repository;
using CYDEVEX.Sign.Services.Implementations;
using CYDEVEX.Sign.Services.Interfaces;
using CYDEVEX.Sign.Utility;
using CYDEVEX.Sign.Utility.SettingsFiles;
using CYDEVEX.Transverse.Helpers;

namespace CYDEVEX.Sign.Installer;

public class ControllerInstaller : IInstaller
{
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        services.Configure<ProjectSettings>(configuration.GetSection("ProjectSettings"));

        services.AddControllers();

        services.AddTransient<AuthenticationHelper>();

        services.AddScoped<DataBaseRepository>();
        services.AddScoped<ISignatureService, SignatureService>();

        services.AddHttpContextAccessor();

        // Global is one instance per request, read from the request's items.
        services.AddScoped<Global>();
    }
}
