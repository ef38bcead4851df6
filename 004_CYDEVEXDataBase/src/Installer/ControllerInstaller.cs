using CYDEVEX.DataBase.Utility;

namespace CYDEVEX.DataBase.Installer;

/// <summary>
/// Registers MVC, the request-scoped Global and the helper the identifier filter checks tokens with.
/// </summary>
public class ControllerInstaller : IInstaller
{
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        services.AddControllers();

        services.AddHttpContextAccessor();
        // Global is scoped, so the caller the filters put in it lasts only for one request.
        services.AddScoped<Global>();
        services.AddTransient<AuthenticationHelper>();
    }
}
