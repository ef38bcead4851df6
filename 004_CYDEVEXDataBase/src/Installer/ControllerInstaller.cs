using Microsoft.AspNetCore.Mvc;
using CYDEVEX.DataBase.Utility;
using CYDEVEX.Transverse.Filters;

namespace CYDEVEX.DataBase.Installer;

/// <summary>
/// Registers MVC, the request-scoped Global and the helper the identifier filter checks tokens with.
/// </summary>
public class ControllerInstaller : IInstaller
{
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        // Optional fields of the shared models are written as non-nullable strings; only the
        // validators and required members decide what a request must carry.
        services.AddControllers(options =>
        {
            options.Filters.Add(typeof(FluentValidationFilter));
            options.SuppressImplicitRequiredAttributeForNonNullableReferenceTypes = true;
        });
        services.Configure<ApiBehaviorOptions>(options => options.SuppressModelStateInvalidFilter = true);

        services.AddHttpContextAccessor();
        // Global is scoped, so the caller the filters put in it lasts only for one request.
        services.AddScoped<Global>();
        services.AddTransient<AuthenticationHelper>();
    }
}
