/*
 * Registers what Sign's controllers need: bound ProjectSettings, controllers with
 * FluentValidationFilter applied to every action, the helper the identifier filter resolves, the
 * repository and signature service, and a per-request Global.
 */
using CYDEVEX.Sign.Repository;
using CYDEVEX.Sign.Services.Implementations;
using CYDEVEX.Sign.Services.Interfaces;
using CYDEVEX.Sign.Utility;
using CYDEVEX.Sign.Utility.SettingsFiles;
using CYDEVEX.Transverse.Filters;
using CYDEVEX.Transverse.Helpers;
using Microsoft.AspNetCore.Mvc;

namespace CYDEVEX.Sign.Installer;

public class ControllerInstaller : IInstaller
{
    public void InstallServices(IServiceCollection services, IConfiguration configuration)
    {
        services.Configure<ProjectSettings>(configuration.GetSection("ProjectSettings"));

        services.AddControllers(options => options.Filters.Add(typeof(FluentValidationFilter)));
        // Turning off the automatic 400 lets an invalid model reach FluentValidationFilter, which
        // answers in the project's envelope.
        services.Configure<ApiBehaviorOptions>(options => options.SuppressModelStateInvalidFilter = true);

        // BaseIdentifierFilterAttribute resolves AuthenticationHelper from the request's services,
        // so it has to be registered here.
        services.AddTransient<AuthenticationHelper>();

        // Scoped like Global, because the repository reads Global's authorization headers in its
        // constructor.
        services.AddScoped<DataBaseRepository>();
        services.AddScoped<ISignatureService, SignatureService>();

        services.AddHttpContextAccessor();

        // Global is one instance per request, read from the request's items.
        services.AddScoped<Global>();
    }
}
