using CYDEVEX.DataBase.Utility.Profiles;

namespace CYDEVEX.DataBase.Installer;

/// <summary>
/// Registers the AutoMapper profiles; the marker type's assembly holds every profile of the service.
/// </summary>
public class AutoMapperInstaller : IInstaller
{
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        services.AddAutoMapper(typeof(GeneralEntityProfile));
    }
}
